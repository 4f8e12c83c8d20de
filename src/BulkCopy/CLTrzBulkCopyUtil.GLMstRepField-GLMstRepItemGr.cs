/*
 * Turns arrays of report-definition records into DataTable objects shaped for bulk insertion, and
 * gives a bulk-copy object its destination table and column mappings. Each
 * ToDataTableForBulkInsert overload first builds a fixed schema column by column. It then adds one
 * row per input record, reading the values from the object that ToMakeDBFieldSizeStringTbl returns
 * for that record. Two overloads fill every row's update and creation audit columns from
 * caller-supplied values, not from the record. The mapping methods pair each DataTable column with
 * a same-named table column, so names in the schemas and the mapping lists must stay identical.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Talnovan.LRP;
using Talnovan.LRP.DB;

using Talnovan.LRP.Trz;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// GLMstRepField用BulkCopy補助メソッド
    /// </summary>
    /// <remarks>
    /// DataTable型はLRP.DB.Clsが提供しているメソッドが利用できないため。
    /// </remarks>
    public static partial class CLTrzBulkCopyUtil
    {

        /// <summary>
        /// GLMstRepField、DataTable生成（一括登録用・帳票定義ごとの一括登録利用のため）
        /// </summary>
        /// <returns>
        /// DataTable
        /// </returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstRepField[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
        {

            //DataTable
            DataTable dt;
            //DataColumn
            DataColumn dc;

            //DataTable生成
            dt = new DataTable("GLMstRepField");
            //列追加
            //主キー項目 Required=true
            // パラメータ：列名、型タイプ
            dc = new DataColumn("RepTyp", typeof(System.String));
            //未使用にセットしてはいけないフィールドにセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            // RepCD is capped at 3 characters. A three-character code fits, but a four-character
            // one makes the DataColumn throw an ArgumentException when the row is added, so the
            // whole Rows.Add call for that record fails.
            dc = new DataColumn("RepCD", typeof(System.String));
            //Nullに設定してはいけない項目にセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 3;
            //列追加
            dt.Columns.Add(dc);

            // RepSeq is typed Int32, so the value placed in this position of the row array is
            // converted to Int32 when the row is added. A value that cannot be converted throws
            // instead of being stored.
            dc = new DataColumn("RepSeq", typeof(System.Int32));
            //Nullに設定してはいけない項目にセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // SectTyp is the fourth of the six columns that refuse DBNull. A row arriving with
            // DBNull here is rejected by the DataTable itself, before anything reaches the
            // database.
            dc = new DataColumn("SectTyp", typeof(System.Int32));
            //Nullに設定してはいけない項目にセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // NM is both a key column and text, so a row needs a value that is present and no
            // longer than 32 characters. Thirty-two characters are accepted, thirty-three are
            // rejected.
            dc = new DataColumn("NM", typeof(System.String));
            //Nullに設定してはいけない項目にセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 32;
            //列追加
            dt.Columns.Add(dc);

            // NMIndex closes the group of six non-null key columns. No PrimaryKey is set on the
            // DataTable, so two records with the same six key values are both accepted here, and
            // any uniqueness check happens only at the destination table.
            dc = new DataColumn("NMIndex", typeof(System.Int32));
            //Nullに設定してはいけない項目にセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);


            //主キー項目 Required=false
            dc = new DataColumn("Can", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            // ItemGr is nullable in this table, unlike the ItemGr column of GLMstRepItemGr further
            // down, which refuses DBNull. The two schemas must not be copied into each other
            // without adjusting AllowDBNull.
            dc = new DataColumn("ItemGr", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // DataSource allows up to 256 characters, the widest limit in this schema, shared with
            // ImgFilePath and FreeFmt. Nullable columns still enforce MaxLength whenever a
            // non-null string is supplied.
            dc = new DataColumn("DataSource", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 256;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("DataFmt", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 32;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("DataFmtEx", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 32;
            //列追加
            dt.Columns.Add(dc);

            // DataFmEx2 is used with exactly this spelling for the column, the source property and
            // the mapping pair below. Renaming it in one place only would break the positional row
            // array or the name-based mapping.
            dc = new DataColumn("DataFmEx2", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 32;
            //列追加
            dt.Columns.Add(dc);

            // TextLen and the following integer columns have no range check in the DataTable. Any
            // Int32 value, including zero or negative numbers, passes through to the bulk copy
            // unchanged.
            dc = new DataColumn("TextLen", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("FieldTyp", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("FieldNM", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 32;
            //列追加
            dt.Columns.Add(dc);

            // Decimal columns such as FieldLeft carry no precision or scale in the DataTable. The
            // definition of the destination column is therefore the only limit on these values.
            dc = new DataColumn("FieldLeft", typeof(System.Decimal));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("FieldTop", typeof(System.Decimal));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("FieldWidth", typeof(System.Decimal));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("FieldHeight", typeof(System.Decimal));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // The four margin columns follow the same nullable Decimal pattern as the field
            // position and size columns before them. Their order here is also the order their
            // values must take in the row array.
            dc = new DataColumn("MarginLeft", typeof(System.Decimal));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("MarginRight", typeof(System.Decimal));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("MarginTop", typeof(System.Decimal));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("MarginBottom", typeof(System.Decimal));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // Text is limited to 64 characters, wider than the 32 used by NM, FieldNM and Fmt. A
            // 65-character value is rejected when its row is added.
            dc = new DataColumn("Text", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 64;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("Fmt", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 32;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("Align", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("Anchor", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("WordWrap", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // ForeColID and BackColID are plain Int32 columns. The DataTable does not check them
            // against any other table, so a value with no match elsewhere is still accepted here.
            dc = new DataColumn("ForeColID", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("BackColID", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("BackStyle", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("BorderCol", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("BorderStyle", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("LineSlant", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // LineWidth is the only Decimal column in the line and border group. The neighbouring
            // LineSlant, BorderCol and BorderStyle columns are Int32.
            dc = new DataColumn("LineWidth", typeof(System.Decimal));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // FontNM allows 128 characters, the same limit as TitleFontNM in the GLMstRepItemGr
            // schema below.
            dc = new DataColumn("FontNM", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 128;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("FontSize", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("FontBold", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("FontItalic", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("ImgFilePath", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 256;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("ImgAlign", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // Calculated, CanGrow and CanShrink are one-character string columns, as are Can and
            // Rsv. A two-character value such as "10" in any of them makes Rows.Add throw.
            dc = new DataColumn("Calculated", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("CanGrow", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("CanShrink", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("ChkBox", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("ForcePageBreak", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // Subreport is a string column capped at 4 characters. Five characters exceed it and
            // fail on row add.
            dc = new DataColumn("Subreport", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 4;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("Visible", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // The bar-related columns follow: BarTyp is Int32, while BarHeight, BarWidth and
            // BarRate are Decimal, so values in those positions of the row array must convert to
            // these types.
            dc = new DataColumn("BarTyp", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("BarHeight", typeof(System.Decimal));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("BarWidth", typeof(System.Decimal));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("BarRate", typeof(System.Decimal));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("VerticalAlign", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // FreeFmt shares the 256-character limit of DataSource and ImgFilePath.
            dc = new DataColumn("FreeFmt", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 256;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("Rsv", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            // UpSeq is nullable in the schema, but this overload writes the literal 0 into it for
            // every row, whatever the record holds.
            dc = new DataColumn("UpSeq", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // UpDTTM, UpPC and UpStaff receive updttm, uppc and upstaff for every row, so all rows
            // of one call carry the same update stamp.
            dc = new DataColumn("UpDTTM", typeof(System.DateTime));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("UpPC", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("UpStaff", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // MakeDTTM, MakePC and MakeStaff receive the same three parameters as the update
            // columns. A row built by this overload therefore shows identical creation and update
            // stamps, for example the same updttm value in both UpDTTM and MakeDTTM.
            dc = new DataColumn("MakeDTTM", typeof(System.DateTime));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("MakePC", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("MakeStaff", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // One variable is reused across all iterations. Each pass overwrites it with the
            // object returned for the current record before any value is read.
            CLDataGLMstRepField _tmpdata;

            // An empty array produces a DataTable with all 62 columns and no rows. A null array
            // makes the foreach throw a NullReferenceException before any row is added.
            foreach (CLDataGLMstRepField row in databuff)
            {

                // Values are read from the object returned by ToMakeDBFieldSizeStringTbl, not from
                // the input record, so whatever that method changes is what the DataTable stores.
                _tmpdata = row.ToMakeDBFieldSizeStringTbl();

                // Rows.Add assigns the array values to columns by position. The first 55 come from
                // the record, RepTyp through Rsv in column order, and the last 7 are 0 plus the
                // audit parameters twice, giving 62 values for 62 columns. Adding or moving a
                // column means moving its value to the same position here, or values land in the
                // wrong columns or fail conversion.
                dt.Rows.Add(new object[]{
                    _tmpdata.RepTyp,
_tmpdata.RepCD,
_tmpdata.RepSeq,
_tmpdata.SectTyp,
_tmpdata.NM,
_tmpdata.NMIndex,
_tmpdata.Can,
_tmpdata.ItemGr,
_tmpdata.DataSource,
_tmpdata.DataFmt,
_tmpdata.DataFmtEx,
_tmpdata.DataFmEx2,
_tmpdata.TextLen,
_tmpdata.FieldTyp,
_tmpdata.FieldNM,
_tmpdata.FieldLeft,
_tmpdata.FieldTop,
_tmpdata.FieldWidth,
_tmpdata.FieldHeight,
_tmpdata.MarginLeft,
_tmpdata.MarginRight,
_tmpdata.MarginTop,
_tmpdata.MarginBottom,
_tmpdata.Text,
_tmpdata.Fmt,
_tmpdata.Align,
_tmpdata.Anchor,
_tmpdata.WordWrap,
_tmpdata.ForeColID,
_tmpdata.BackColID,
_tmpdata.BackStyle,
_tmpdata.BorderCol,
_tmpdata.BorderStyle,
_tmpdata.LineSlant,
_tmpdata.LineWidth,
_tmpdata.FontNM,
_tmpdata.FontSize,
_tmpdata.FontBold,
_tmpdata.FontItalic,
_tmpdata.ImgFilePath,
_tmpdata.ImgAlign,
_tmpdata.Calculated,
_tmpdata.CanGrow,
_tmpdata.CanShrink,
_tmpdata.ChkBox,
_tmpdata.ForcePageBreak,
_tmpdata.Subreport,
_tmpdata.Visible,
_tmpdata.BarTyp,
_tmpdata.BarHeight,
_tmpdata.BarWidth,
_tmpdata.BarRate,
_tmpdata.VerticalAlign,
_tmpdata.FreeFmt,
_tmpdata.Rsv,
0,
updttm,
uppc,
upstaff,
updttm,
uppc,
upstaff
                });
            }

            // The filled DataTable is returned to the caller without being disposed here. Its
            // TableName is GLMstRepField, but the bulk copy's destination is set separately by the
            // mapping method.
            return dt;

        }

        /// <summary>
        /// CLDataGLMstRepField配列 SqlBulkCopy用列マッピング設定
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstRepField[] databuff, Talnovan.LRP.DB.CLDbSqlBulkCopy bulkcopy)
        {

            // databuff is never read. The array's type only selects this overload, which delegates
            // to the method that takes just the bulk-copy object.
            SetBulkCopyColumnMappingForGLMstRepField(bulkcopy);

        }

        /// <summary>
        /// This public method can be called without a record array, for example when a DataTable
        /// built elsewhere is copied to the same table.
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLMstRepField(Talnovan.LRP.DB.CLDbSqlBulkCopy bulkcopy)
        {

            // The destination name is written separately from the DataTable name, so renaming one
            // does not rename the other.
            bulkcopy.DestinationTableName = "GLMstRepField";

            // Each of the 62 pairs maps a DataTable column to the table column of the same name.
            // Because the pairing is by name, the DataTable's column order does not need to match
            // the table's. A column added to the schema above needs its own pair here to be
            // mapped.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<String, String>[] { 
                new KeyValuePair<String, String>("RepTyp", "RepTyp"), 
                new KeyValuePair<String, String>("RepCD", "RepCD"), 
                new KeyValuePair<String, String>("RepSeq", "RepSeq"), 
                new KeyValuePair<String, String>("SectTyp", "SectTyp"), 
                new KeyValuePair<String, String>("NM", "NM"), 
                new KeyValuePair<String, String>("NMIndex", "NMIndex"), 
                new KeyValuePair<String, String>("Can", "Can"), 
                new KeyValuePair<String, String>("ItemGr", "ItemGr"), 
                new KeyValuePair<String, String>("DataSource", "DataSource"), 
                new KeyValuePair<String, String>("DataFmt", "DataFmt"), 
                new KeyValuePair<String, String>("DataFmtEx", "DataFmtEx"), 
                new KeyValuePair<String, String>("DataFmEx2", "DataFmEx2"), 
                new KeyValuePair<String, String>("TextLen", "TextLen"), 
                new KeyValuePair<String, String>("FieldTyp", "FieldTyp"), 
                new KeyValuePair<String, String>("FieldNM", "FieldNM"), 
                new KeyValuePair<String, String>("FieldLeft", "FieldLeft"), 
                new KeyValuePair<String, String>("FieldTop", "FieldTop"), 
                new KeyValuePair<String, String>("FieldWidth", "FieldWidth"), 
                new KeyValuePair<String, String>("FieldHeight", "FieldHeight"), 
                new KeyValuePair<String, String>("MarginLeft", "MarginLeft"), 
                new KeyValuePair<String, String>("MarginRight", "MarginRight"), 
                new KeyValuePair<String, String>("MarginTop", "MarginTop"), 
                new KeyValuePair<String, String>("MarginBottom", "MarginBottom"), 
                new KeyValuePair<String, String>("Text", "Text"), 
                new KeyValuePair<String, String>("Fmt", "Fmt"), 
                new KeyValuePair<String, String>("Align", "Align"), 
                new KeyValuePair<String, String>("Anchor", "Anchor"), 
                new KeyValuePair<String, String>("WordWrap", "WordWrap"), 
                new KeyValuePair<String, String>("ForeColID", "ForeColID"), 
                new KeyValuePair<String, String>("BackColID", "BackColID"), 
                new KeyValuePair<String, String>("BackStyle", "BackStyle"), 
                new KeyValuePair<String, String>("BorderCol", "BorderCol"), 
                new KeyValuePair<String, String>("BorderStyle", "BorderStyle"), 
                new KeyValuePair<String, String>("LineSlant", "LineSlant"), 
                new KeyValuePair<String, String>("LineWidth", "LineWidth"), 
                new KeyValuePair<String, String>("FontNM", "FontNM"), 
                new KeyValuePair<String, String>("FontSize", "FontSize"), 
                new KeyValuePair<String, String>("FontBold", "FontBold"), 
                new KeyValuePair<String, String>("FontItalic", "FontItalic"), 
                new KeyValuePair<String, String>("ImgFilePath", "ImgFilePath"), 
                new KeyValuePair<String, String>("ImgAlign", "ImgAlign"), 
                new KeyValuePair<String, String>("Calculated", "Calculated"), 
                new KeyValuePair<String, String>("CanGrow", "CanGrow"), 
                new KeyValuePair<String, String>("CanShrink", "CanShrink"), 
                new KeyValuePair<String, String>("ChkBox", "ChkBox"), 
                new KeyValuePair<String, String>("ForcePageBreak", "ForcePageBreak"), 
                new KeyValuePair<String, String>("Subreport", "Subreport"), 
                new KeyValuePair<String, String>("Visible", "Visible"), 
                new KeyValuePair<String, String>("BarTyp", "BarTyp"), 
                new KeyValuePair<String, String>("BarHeight", "BarHeight"), 
                new KeyValuePair<String, String>("BarWidth", "BarWidth"), 
                new KeyValuePair<String, String>("BarRate", "BarRate"), 
                new KeyValuePair<String, String>("VerticalAlign", "VerticalAlign"), 
                new KeyValuePair<String, String>("FreeFmt", "FreeFmt"), 
                new KeyValuePair<String, String>("Rsv", "Rsv"), 
                new KeyValuePair<String, String>("UpSeq", "UpSeq"), 
                new KeyValuePair<String, String>("UpDTTM", "UpDTTM"), 
                new KeyValuePair<String, String>("UpPC", "UpPC"), 
                new KeyValuePair<String, String>("UpStaff", "UpStaff"), 
                new KeyValuePair<String, String>("MakeDTTM", "MakeDTTM"), 
                new KeyValuePair<String, String>("MakePC", "MakePC"), 
                new KeyValuePair<String, String>("MakeStaff", "MakeStaff")
            });

        }



        /// <summary>
        /// GLMstRepFmt、DataTable生成（一括登録用）
        /// </summary>
        /// <returns>
        /// DataTable
        /// </returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstRepFmt[] databuff)
        {

            //DataTable
            DataTable dt;
            //DataColumn
            DataColumn dc;

            //DataTable生成
            dt = new DataTable("GLMstRepFmt");
            //列追加
            //主キー項目 Required=true
            // パラメータ：列名、型タイプ
            dc = new DataColumn("Category", typeof(System.String));
            //未使用にセットしてはいけないフィールドにセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 32;
            //列追加
            dt.Columns.Add(dc);

            // ParamID joins Category and Seq as the three columns of this table that refuse
            // DBNull. Both string key columns are capped at 32 characters.
            dc = new DataColumn("ParamID", typeof(System.String));
            //Nullに設定してはいけない項目にセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 32;
            //列追加
            dt.Columns.Add(dc);

            // Seq is a non-null Int32 key here, whereas the Seq column of GLMstRepItemGr is
            // nullable. Each schema has its own rules despite the shared name.
            dc = new DataColumn("Seq", typeof(System.Int32));
            //Nullに設定してはいけない項目にセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);


            //主キー項目 Required=false
            dc = new DataColumn("Can", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            // Style is a nullable Int32. A record without a value for it is accepted as DBNull.
            dc = new DataColumn("Style", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // Setting and ParamNM each allow 128 characters. Description below allows 256, so the
            // same text can fit Description but not Setting.
            dc = new DataColumn("Setting", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 128;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("ParamNM", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 128;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("Description", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 256;
            //列追加
            dt.Columns.Add(dc);

            // Rsv1 holds at most one character, like Can.
            dc = new DataColumn("Rsv1", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            // In this overload UpSeq and all six audit columns are filled from each record's own
            // values, not from parameters, so stamps can differ from row to row.
            dc = new DataColumn("UpSeq", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("UpDTTM", typeof(System.DateTime));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("UpPC", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("UpStaff", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("MakeDTTM", typeof(System.DateTime));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("MakePC", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("MakeStaff", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // The variable is overwritten at the start of every iteration, so no value carries
            // over from one record to the next.
            CLDataGLMstRepFmt _tmpdata;

            // An empty array returns a table with 16 columns and no rows. A null array throws in
            // the foreach.
            foreach (CLDataGLMstRepFmt row in databuff)
            {

                // As in the GLMstRepField overload, the stored values come from the object
                // ToMakeDBFieldSizeStringTbl returns.
                _tmpdata = row.ToMakeDBFieldSizeStringTbl();

                // All 16 values are taken from the record, in exactly the order the columns were
                // added above. A record with DBNull in Category, ParamID or Seq makes this call
                // throw.
                dt.Rows.Add(new object[]{
                    _tmpdata.Category,
_tmpdata.ParamID,
_tmpdata.Seq,
_tmpdata.Can,
_tmpdata.Style,
_tmpdata.Setting,
_tmpdata.ParamNM,
_tmpdata.Description,
_tmpdata.Rsv1,
_tmpdata.UpSeq,
_tmpdata.UpDTTM,
_tmpdata.UpPC,
_tmpdata.UpStaff,
_tmpdata.MakeDTTM,
_tmpdata.MakePC,
_tmpdata.MakeStaff
                });
            }

            // Returns the table for a caller to pass to the bulk copy along with the mapping set
            // by SetBulkCopyColumnMappingForGLMstRepFmt.
            return dt;

        }

        /// <summary>
        /// GLMstRepFmt、DataTable生成（一括登録用・帳票定義ごとの一括登録利用のため）
        /// </summary>
        /// <returns>
        /// DataTable
        /// </returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstRepFmt[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
        {

            //DataTable
            DataTable dt;
            //DataColumn
            DataColumn dc;

            //DataTable生成
            dt = new DataTable("GLMstRepFmt");
            //列追加
            //主キー項目 Required=true
            // パラメータ：列名、型タイプ
            dc = new DataColumn("Category", typeof(System.String));
            //未使用にセットしてはいけないフィールドにセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 32;
            //列追加
            dt.Columns.Add(dc);

            // The schema is repeated from the overload without parameters. A change to a column's
            // type, length or nullability must be made in both overloads to keep them producing
            // the same shape.
            dc = new DataColumn("ParamID", typeof(System.String));
            //Nullに設定してはいけない項目にセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 32;
            //列追加
            dt.Columns.Add(dc);

            // Seq is again the third and last non-null key column, matching the other GLMstRepFmt
            // overload.
            dc = new DataColumn("Seq", typeof(System.Int32));
            //Nullに設定してはいけない項目にセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);


            //主キー項目 Required=false
            dc = new DataColumn("Can", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("Style", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("Setting", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 128;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("ParamNM", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 128;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("Description", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 256;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("Rsv1", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            // As in the GLMstRepField overload, UpSeq is declared nullable but receives the
            // literal 0 in every row built here.
            dc = new DataColumn("UpSeq", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // UpDTTM shares its value with MakeDTTM in this overload, both taken from updttm.
            dc = new DataColumn("UpDTTM", typeof(System.DateTime));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("UpPC", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("UpStaff", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // MakeDTTM, MakePC and MakeStaff get the same parameters as the update columns. The
            // two GLMstRepFmt overloads therefore differ only in where the last seven values come
            // from.
            dc = new DataColumn("MakeDTTM", typeof(System.DateTime));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("MakePC", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("MakeStaff", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // The per-record copy is held here only long enough to read its nine data values.
            CLDataGLMstRepFmt _tmpdata;

            // With an empty array the result has the full 16-column schema and no rows. A null
            // array throws.
            foreach (CLDataGLMstRepFmt row in databuff)
            {

                // The first nine row values come from this returned object. Its own UpSeq and
                // audit fields are not used in this overload.
                _tmpdata = row.ToMakeDBFieldSizeStringTbl();

                // Nine record values, Category through Rsv1, are followed by 0, updttm, uppc,
                // upstaff, updttm, uppc and upstaff. That makes 16 values for 16 columns;
                // reordering the columns above would misassign them.
                dt.Rows.Add(new object[]{
                    _tmpdata.Category,
_tmpdata.ParamID,
_tmpdata.Seq,
_tmpdata.Can,
_tmpdata.Style,
_tmpdata.Setting,
_tmpdata.ParamNM,
_tmpdata.Description,
_tmpdata.Rsv1,
0,
updttm,
uppc,
upstaff,
updttm,
uppc,
upstaff
                });
            }

            // The returned table has the same columns as the overload without parameters, so the
            // same mapping method fits both.
            return dt;

        }

        /// <summary>
        /// CLDataGLMstRepFmt配列 SqlBulkCopy用列マッピング設定
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstRepFmt[] databuff, Talnovan.LRP.DB.CLDbSqlBulkCopy bulkcopy)
        {

            // databuff is not read; its type only picks this overload, which delegates to the
            // method below.
            SetBulkCopyColumnMappingForGLMstRepFmt(bulkcopy);

        }

        /// <summary>
        /// This method can be called without an array of records and only touches the bulk-copy
        /// object it is given.
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLMstRepFmt(Talnovan.LRP.DB.CLDbSqlBulkCopy bulkcopy)
        {

            // The destination is set to GLMstRepFmt, matching the TableName used when the
            // DataTables were built.
            bulkcopy.DestinationTableName = "GLMstRepFmt";

            // All 16 columns map to table columns of identical names. The mapping works by name,
            // so it fits both GLMstRepFmt overloads, whose column order is the same anyway.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<String, String>[] { 
                new KeyValuePair<String, String>("Category", "Category"), 
                new KeyValuePair<String, String>("ParamID", "ParamID"), 
                new KeyValuePair<String, String>("Seq", "Seq"), 
                new KeyValuePair<String, String>("Can", "Can"), 
                new KeyValuePair<String, String>("Style", "Style"), 
                new KeyValuePair<String, String>("Setting", "Setting"), 
                new KeyValuePair<String, String>("ParamNM", "ParamNM"), 
                new KeyValuePair<String, String>("Description", "Description"), 
                new KeyValuePair<String, String>("Rsv1", "Rsv1"), 
                new KeyValuePair<String, String>("UpSeq", "UpSeq"), 
                new KeyValuePair<String, String>("UpDTTM", "UpDTTM"), 
                new KeyValuePair<String, String>("UpPC", "UpPC"), 
                new KeyValuePair<String, String>("UpStaff", "UpStaff"), 
                new KeyValuePair<String, String>("MakeDTTM", "MakeDTTM"), 
                new KeyValuePair<String, String>("MakePC", "MakePC"), 
                new KeyValuePair<String, String>("MakeStaff", "MakeStaff")
            });

        }



        /// <summary>
        /// GLMstRepItemGr、DataTable生成（一括登録用）
        /// </summary>
        /// <returns>
        /// DataTable
        /// </returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstRepItemGr[] databuff)
        {

            //DataTable
            DataTable dt;
            //DataColumn
            DataColumn dc;

            //DataTable生成
            dt = new DataTable("GLMstRepItemGr");
            //列追加
            //主キー項目 Required=true
            // パラメータ：列名、型タイプ
            dc = new DataColumn("RepTyp", typeof(System.String));
            //未使用にセットしてはいけないフィールドにセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            // RepCD has the same 3-character limit as in GLMstRepField, so a report code that fits
            // one table fits the other.
            dc = new DataColumn("RepCD", typeof(System.String));
            //Nullに設定してはいけない項目にセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 3;
            //列追加
            dt.Columns.Add(dc);

            // RepSeq is non-null here as well, the third of six columns in this schema that refuse
            // DBNull.
            dc = new DataColumn("RepSeq", typeof(System.Int32));
            //Nullに設定してはいけない項目にセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // ItemGr refuses DBNull in this table, although the GLMstRepField schema above
            // declares a column of the same name as nullable. A record without an ItemGr value
            // makes Rows.Add throw here.
            dc = new DataColumn("ItemGr", typeof(System.Int32));
            //Nullに設定してはいけない項目にセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // ItemCD is capped at 6 characters. A seven-character item code is rejected when its
            // row is added.
            dc = new DataColumn("ItemCD", typeof(System.String));
            //Nullに設定してはいけない項目にセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 6;
            //列追加
            dt.Columns.Add(dc);

            // MstKindCD, limited to 3 characters, is the last of the six non-null key columns. As
            // with the other tables, no PrimaryKey is set, so duplicates are not caught in the
            // DataTable.
            dc = new DataColumn("MstKindCD", typeof(System.String));
            //Nullに設定してはいけない項目にセット
            dc.AllowDBNull = false;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 3;
            //列追加
            dt.Columns.Add(dc);


            //主キー項目 Required=false
            dc = new DataColumn("Can", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            // Seq is nullable here, unlike the key Seq column of GLMstRepFmt.
            dc = new DataColumn("Seq", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // ItemGrNM allows 32 characters, the same limit as NM in GLMstRepField.
            dc = new DataColumn("ItemGrNM", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 32;
            //列追加
            dt.Columns.Add(dc);

            // Rtn, Asp, Emg and TitlePrint are one-character string columns. Any two-character
            // value in them fails on row add.
            dc = new DataColumn("Rtn", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("Asp", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("Emg", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("TitlePrint", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            // TitleFontNM matches FontNM of GLMstRepField at 128 characters.
            dc = new DataColumn("TitleFontNM", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 128;
            //列追加
            dt.Columns.Add(dc);

            // TitleX is a Decimal with no precision set in the DataTable, so only the destination
            // column limits it.
            dc = new DataColumn("TitleX", typeof(System.Decimal));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("Rsv1", typeof(System.String));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //文字列なら文字数制限を設定
            dc.MaxLength = 1;
            //列追加
            dt.Columns.Add(dc);

            // Only an overload without audit parameters is written for this table, so UpSeq and
            // all audit columns always come from each record.
            dc = new DataColumn("UpSeq", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("UpDTTM", typeof(System.DateTime));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("UpPC", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("UpStaff", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("MakeDTTM", typeof(System.DateTime));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("MakePC", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            dc = new DataColumn("MakeStaff", typeof(System.Int32));
            //Nullにセットしてはいけない項目にセットしないように
            dc.AllowDBNull = true;
            //自動連番ではない
            dc.AutoIncrement = false;
            //列追加
            dt.Columns.Add(dc);

            // The variable is overwritten per record and read only within the same iteration.
            CLDataGLMstRepItemGr _tmpdata;

            // An empty array returns the 23-column schema with no rows. A null array throws in the
            // foreach.
            foreach (CLDataGLMstRepItemGr row in databuff)
            {

                // The row values come from the object ToMakeDBFieldSizeStringTbl returns, as in
                // the other overloads.
                _tmpdata = row.ToMakeDBFieldSizeStringTbl();

                // The record supplies all 23 values: the six keys, ten data columns from Can to
                // Rsv1, and then UpSeq and the six audit fields, in the same order the columns
                // were added.
                dt.Rows.Add(new object[]{
                    _tmpdata.RepTyp,
_tmpdata.RepCD,
_tmpdata.RepSeq,
_tmpdata.ItemGr,
_tmpdata.ItemCD,
_tmpdata.MstKindCD,
_tmpdata.Can,
_tmpdata.Seq,
_tmpdata.ItemGrNM,
_tmpdata.Rtn,
_tmpdata.Asp,
_tmpdata.Emg,
_tmpdata.TitlePrint,
_tmpdata.TitleFontNM,
_tmpdata.TitleX,
_tmpdata.Rsv1,
_tmpdata.UpSeq,
_tmpdata.UpDTTM,
_tmpdata.UpPC,
_tmpdata.UpStaff,
_tmpdata.MakeDTTM,
_tmpdata.MakePC,
_tmpdata.MakeStaff
                });
            }

            // Returns a table named GLMstRepItemGr. Any bulk copy of it still needs its
            // destination and mappings set by the caller.
            return dt;

        }

    }
}
