/*
 * Turns arrays of three record types into DataTables whose columns follow the GLMstRepConfig,
 * GLMstRepDataSource and GLMstRepField tables, and points a CLDbSqlBulkCopy at the first two of
 * those tables with same-name column mappings. Each converter builds a fresh table. It passes
 * every element through CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl and copies the
 * returned object's values into one row by position. The overloads taking updttm, uppc and upstaff
 * ignore the records' own audit values and write the caller's values into both the update and
 * creation columns, with UpSeq set to 0. The methods keep no state, so each converter's column
 * names and its mapping list must be kept in step by hand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// 一括登録用のユーティリティです。
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        #region CLDataGLMstRepConfig

        /// <summary>
        /// CLDataGLMstRepConfig配列からDataTableに変換して返します。（一括登録用プログラム）
        /// </summary>
        /// <param name="databuff">変換元データ配列</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新PC</param>
        /// <param name="upstaff">更新者</param>
        /// <returns>DataTable</returns>
        public static DataTable ToDataTableForBulkInsert( this CLDataGLMstRepConfig[] databuff, DateTime updttm, int uppc, int upstaff )
        {
            // ブランクを作成します。
            DataTable dt = new DataTable( "GLMstRepConfig" );

            // カラムを作成します。
            dt.Columns.Add( new DataColumn( "RepTyp", typeof( System.String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 } );
            // This column and those through DefSeq, like RepTyp above, disallow DBNull, so a
            // record whose value for any of them comes out null makes Rows.Add throw
            // NoNullAllowedException instead of producing a row without that value.
            dt.Columns.Add( new DataColumn( "RepCD", typeof( System.String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 } );
            dt.Columns.Add( new DataColumn( "RepSeq", typeof( System.Int32 ) ) { AllowDBNull = false, AutoIncrement = false } );
            // MaxLength makes the DataTable reject longer strings: a 65-character Category makes
            // Rows.Add throw ArgumentException, so string values must already fit their limits
            // when they reach the row.
            dt.Columns.Add( new DataColumn( "Category", typeof( System.String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 64 } );
            dt.Columns.Add( new DataColumn( "DefNM", typeof( System.String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 64 } );
            dt.Columns.Add( new DataColumn( "DefSeq", typeof( System.Int32 ) ) { AllowDBNull = false, AutoIncrement = false } );
            // Can, Setting, Description and every later column accept DBNull, so a null from the
            // record is stored as DBNull rather than stopping the row.
            dt.Columns.Add( new DataColumn( "Can", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            // Setting is capped at 128 characters here, while the GLMstRepDataSource converters
            // give their Setting column no cap at all.
            dt.Columns.Add( new DataColumn( "Setting", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 } );
            dt.Columns.Add( new DataColumn( "Description", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 } );
            // UpSeq through MakeStaff are the audit columns; this converter fills them from its
            // parameters, not from the record, as the row below shows.
            dt.Columns.Add( new DataColumn( "UpSeq", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "UpDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "UpPC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "UpStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "MakeDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "MakePC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "MakeStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );

            // 文字項目のサイズをチェックします。
            foreach ( CLDataGLMstRepConfig o in databuff )
            {
                // Only x is read after this call, so the values written to the row are the ones
                // the size check returns for o.
                CLDataGLMstRepConfig x = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl( o );

                // The array is matched to the columns by position, so its 16 entries must keep the
                // order of the definitions above. The audit tail is 0 followed by updttm, uppc and
                // upstaff twice, which makes the creation and update stamps equal. For example,
                // uppc 5 and upstaff 12 give UpSeq 0, UpPC 5, UpStaff 12, MakePC 5 and MakeStaff
                // 12, with UpDTTM and MakeDTTM both set to updttm.
                dt.Rows.Add( new Object[] { x.RepTyp, x.RepCD, x.RepSeq, x.Category, x.DefNM, x.DefSeq, x.Can, x.Setting, x.Description, 0, updttm, uppc, upstaff, updttm, uppc, upstaff } );
            }

            // An empty array returns a table with all 16 columns and no rows; a null array fails
            // before this point, because foreach over a null array throws NullReferenceException.
            return dt;
        }

        /// <summary>
        /// CLDbSqlBulkCopyに登録テーブルとカラムマッピングを設定します。
        /// </summary>
        /// <param name="databuff">databuff</param>
        /// <param name="bulkcopy">CLDbSqlBulkCopy</param>
        public static void SetBulkCopyColumnMapping( this CLDataGLMstRepConfig[] databuff, CLDbSqlBulkCopy bulkcopy )
        {
            // The extension form lets the array's element type choose the mapping. The work is
            // done by SetBulkCopyColumnMappingForGLMstRepConfig, which takes only the bulk copy
            // object.
            SetBulkCopyColumnMappingForGLMstRepConfig( bulkcopy );
        }

        /// <summary>
        ///  CLDbSqlBulkCopyに登録テーブルとカラムマッピングを設定します。
        /// </summary>
        /// <param name="bulkcopy">CLDbSqlBulkCopy</param>
        public static void SetBulkCopyColumnMappingForGLMstRepConfig( CLDbSqlBulkCopy bulkcopy )
        {
            // This name equals the one given to the DataTable in ToDataTableForBulkInsert, so a
            // table built there and this copier refer to the same table.
            bulkcopy.DestinationTableName = "GLMstRepConfig";

            // Each of the 16 pairs maps a source column to the destination column of the same
            // name, in the order the converter defines them. Renaming a column in
            // ToDataTableForBulkInsert needs the same rename here for the two to line up.
            bulkcopy.SetBulkCopyColumnMapping( new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string,string>("RepTyp","RepTyp")
                    ,new KeyValuePair<string,string>("RepCD","RepCD")
                    ,new KeyValuePair<string,string>("RepSeq","RepSeq")
                    ,new KeyValuePair<string,string>("Category","Category")
                    ,new KeyValuePair<string,string>("DefNM","DefNM")
                    ,new KeyValuePair<string,string>("DefSeq","DefSeq")
                    ,new KeyValuePair<string,string>("Can","Can")
                    ,new KeyValuePair<string,string>("Setting","Setting")
                    ,new KeyValuePair<string,string>("Description","Description")
                    ,new KeyValuePair<string,string>("UpSeq","UpSeq")
                    ,new KeyValuePair<string,string>("UpDTTM","UpDTTM")
                    ,new KeyValuePair<string,string>("UpPC","UpPC")
                    ,new KeyValuePair<string,string>("UpStaff","UpStaff")
                    ,new KeyValuePair<string,string>("MakeDTTM","MakeDTTM")
                    ,new KeyValuePair<string,string>("MakePC","MakePC")
                    ,new KeyValuePair<string,string>("MakeStaff","MakeStaff")
                } );
        }

        #endregion

        #region CLDataGLMstRepDataSource

        /// <summary>
        /// CLDataGLMstRepDataSource配列からDataTableに変換して返します。（一括登録用プログラム）
        /// </summary>
        /// <param name="databuff">変換元データ配列</param>
        /// <returns>DataTable</returns>
        public static DataTable ToDataTableForBulkInsert( this CLDataGLMstRepDataSource[] databuff )
        {
            // ブランクを作成します。
            DataTable dt = new DataTable( "GLMstRepDataSource" );

            // カラムを作成します。
            dt.Columns.Add( new DataColumn( "RecID", typeof( System.Int32 ) ) { AllowDBNull = false, AutoIncrement = true } );
            // Unlike GLMstRepConfig, every column after RecID allows DBNull, so null values from
            // the record are stored as DBNull rather than making Rows.Add throw.
            dt.Columns.Add( new DataColumn( "Can", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            dt.Columns.Add( new DataColumn( "Ver", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 } );
            dt.Columns.Add( new DataColumn( "DefDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            // Setting has no MaxLength, so the DataTable puts no length limit on it. Ver and Rsv1
            // are capped at 10 characters and Description at 256, and longer values make Rows.Add
            // throw ArgumentException.
            dt.Columns.Add( new DataColumn( "Setting", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "Description", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 } );
            dt.Columns.Add( new DataColumn( "Rsv1", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 } );
            // UpSeq through MakeStaff are the audit columns; this overload copies them from each
            // record, while the overload with updttm, uppc and upstaff overwrites them.
            dt.Columns.Add( new DataColumn( "UpSeq", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "UpDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "UpPC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "UpStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "MakeDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "MakePC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "MakeStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );

            // 文字項目のサイズをチェックします。
            foreach ( CLDataGLMstRepDataSource o in databuff )
            {
                // Each element goes through the field-size step before any of its values are read,
                // and only the returned x supplies the row.
                CLDataGLMstRepDataSource x = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl( o );

                // All 14 fields are copied by position, including RecID and the audit values taken
                // from x; the order must match the 14 columns defined above.
                dt.Rows.Add( new Object[] { x.RecID, x.Can, x.Ver, x.DefDTTM, x.Setting, x.Description, x.Rsv1, x.UpSeq, x.UpDTTM, x.UpPC, x.UpStaff, x.MakeDTTM, x.MakePC, x.MakeStaff } );
            }

            // Empty input gives a 14-column table with no rows. No audit values are filled in
            // here, so any null stamp on a record is stored as DBNull.
            return dt;
        }

        /// <summary>
        /// CLDataGLMstRepDataSource配列からDataTableに変換して返します。（一括登録用プログラム）
        /// </summary>
        /// <param name="databuff">変換元データ配列</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新PC</param>
        /// <param name="upstaff">更新者</param>
        /// <returns>DataTable</returns>
        public static DataTable ToDataTableForBulkInsert( this CLDataGLMstRepDataSource[] databuff, DateTime updttm, int uppc, int upstaff )
        {
            // ブランクを作成します。
            DataTable dt = new DataTable( "GLMstRepDataSource" );

            // カラムを作成します。
            dt.Columns.Add( new DataColumn( "RecID", typeof( System.Int32 ) ) { AllowDBNull = false, AutoIncrement = true } );
            // These 14 definitions repeat the plain overload exactly, so both overloads produce
            // tables that fit the one mapping in SetBulkCopyColumnMappingForGLMstRepDataSource. A
            // change to one list needs the same change in the other.
            dt.Columns.Add( new DataColumn( "Can", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            dt.Columns.Add( new DataColumn( "Ver", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 } );
            dt.Columns.Add( new DataColumn( "DefDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            // As in the plain overload, Setting has no MaxLength, so only the size check bounds
            // it.
            dt.Columns.Add( new DataColumn( "Setting", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "Description", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 } );
            dt.Columns.Add( new DataColumn( "Rsv1", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 } );
            // UpSeq to MakeStaff are filled from the method parameters in the row below rather
            // than from the record.
            dt.Columns.Add( new DataColumn( "UpSeq", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "UpDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "UpPC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "UpStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "MakeDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "MakePC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "MakeStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );

            // 文字項目のサイズをチェックします。
            foreach ( CLDataGLMstRepDataSource o in databuff )
            {
                // The check runs before the row is built, and only its result x is read.
                CLDataGLMstRepDataSource x = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl( o );

                // The first seven values, RecID included, come from the record; the last seven are
                // 0, then updttm, uppc and upstaff twice. With uppc 3 and upstaff 40, the row ends
                // 0, updttm, 3, 40, updttm, 3, 40, so the creation and update stamps are equal.
                dt.Rows.Add( new Object[] { x.RecID, x.Can, x.Ver, x.DefDTTM, x.Setting, x.Description, x.Rsv1, 0, updttm, uppc, upstaff, updttm, uppc, upstaff } );
            }

            // A new table is returned on each call, and nothing is written back to the input array
            // here.
            return dt;
        }

        /// <summary>
        /// CLDbSqlBulkCopyに登録テーブルとカラムマッピングを設定します。
        /// </summary>
        /// <param name="databuff">databuff</param>
        /// <param name="bulkcopy">CLDbSqlBulkCopy</param>
        public static void SetBulkCopyColumnMapping( this CLDataGLMstRepDataSource[] databuff, CLDbSqlBulkCopy bulkcopy )
        {
            // This uses the same forwarding pattern as the GLMstRepConfig form: the array's
            // element type selects SetBulkCopyColumnMappingForGLMstRepDataSource.
            SetBulkCopyColumnMappingForGLMstRepDataSource( bulkcopy );
        }

        /// <summary>
        ///  CLDbSqlBulkCopyに登録テーブルとカラムマッピングを設定します。
        /// </summary>
        /// <param name="bulkcopy">CLDbSqlBulkCopy</param>
        public static void SetBulkCopyColumnMappingForGLMstRepDataSource( CLDbSqlBulkCopy bulkcopy )
        {
            // This matches the DataTable name "GLMstRepDataSource" used by both converters above.
            bulkcopy.DestinationTableName = "GLMstRepDataSource";

            // There are 14 same-name pairs, one for each column both converters build, so the
            // RecID value placed in the table is passed on as a mapped column like the rest.
            bulkcopy.SetBulkCopyColumnMapping( new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string,string>("RecID","RecID")
                    ,new KeyValuePair<string,string>("Can","Can")
                    ,new KeyValuePair<string,string>("Ver","Ver")
                    ,new KeyValuePair<string,string>("DefDTTM","DefDTTM")
                    ,new KeyValuePair<string,string>("Setting","Setting")
                    ,new KeyValuePair<string,string>("Description","Description")
                    ,new KeyValuePair<string,string>("Rsv1","Rsv1")
                    ,new KeyValuePair<string,string>("UpSeq","UpSeq")
                    ,new KeyValuePair<string,string>("UpDTTM","UpDTTM")
                    ,new KeyValuePair<string,string>("UpPC","UpPC")
                    ,new KeyValuePair<string,string>("UpStaff","UpStaff")
                    ,new KeyValuePair<string,string>("MakeDTTM","MakeDTTM")
                    ,new KeyValuePair<string,string>("MakePC","MakePC")
                    ,new KeyValuePair<string,string>("MakeStaff","MakeStaff")
            } );
        }

        #endregion

        #region CLDataGLMstRepField

        /// <summary>
        /// CLDataGLMstRepField配列からDataTableに変換して返します。（一括登録用プログラム）
        /// </summary>
        /// <param name="databuff">変換元データ配列</param>
        /// <returns>DataTable</returns>
        public static DataTable ToDataTableForBulkInsert( this CLDataGLMstRepField[] databuff )
        {
            // ブランクを作成します。
            DataTable dt = new DataTable( "GLMstRepField" );

            // カラムを作成します。
            dt.Columns.Add( new DataColumn( "RepTyp", typeof( System.String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 } );
            // RepTyp, RepCD, RepSeq, SectTyp, NM and NMIndex disallow DBNull, and a null in any of
            // them makes Rows.Add throw NoNullAllowedException; every later column accepts DBNull.
            dt.Columns.Add( new DataColumn( "RepCD", typeof( System.String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 } );
            dt.Columns.Add( new DataColumn( "RepSeq", typeof( System.Int32 ) ) { AllowDBNull = false, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "SectTyp", typeof( System.Int32 ) ) { AllowDBNull = false, AutoIncrement = false } );
            // NM is capped at 32 characters. As with every MaxLength here, a longer string makes
            // Rows.Add throw ArgumentException, so values must fit once the size check has run.
            dt.Columns.Add( new DataColumn( "NM", typeof( System.String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 } );
            dt.Columns.Add( new DataColumn( "NMIndex", typeof( System.Int32 ) ) { AllowDBNull = false, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "Can", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            dt.Columns.Add( new DataColumn( "ItemGr", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "DataSource", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 } );
            dt.Columns.Add( new DataColumn( "DataFmt", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 } );
            dt.Columns.Add( new DataColumn( "DataFmtEx", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 } );
            dt.Columns.Add( new DataColumn( "DataFmEx2", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 } );
            dt.Columns.Add( new DataColumn( "TextLen", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "FieldTyp", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "FieldNM", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 } );
            // The position, margin and size columns are Decimal. Values from x are converted to
            // that type when the row is added, and a value that cannot be converted makes Rows.Add
            // throw.
            dt.Columns.Add( new DataColumn( "FieldLeft", typeof( System.Decimal ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "FieldTop", typeof( System.Decimal ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "FieldWidth", typeof( System.Decimal ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "FieldHeight", typeof( System.Decimal ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "MarginLeft", typeof( System.Decimal ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "MarginRight", typeof( System.Decimal ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "MarginTop", typeof( System.Decimal ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "MarginBottom", typeof( System.Decimal ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "Text", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 } );
            dt.Columns.Add( new DataColumn( "Fmt", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 } );
            dt.Columns.Add( new DataColumn( "Align", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "Anchor", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "WordWrap", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "ForeColID", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "BackColID", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "BackStyle", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "BorderCol", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "BorderStyle", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "LineSlant", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "LineWidth", typeof( System.Decimal ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "FontNM", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 } );
            dt.Columns.Add( new DataColumn( "FontSize", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "FontBold", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "FontItalic", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "ImgFilePath", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 } );
            dt.Columns.Add( new DataColumn( "ImgAlign", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "Calculated", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            dt.Columns.Add( new DataColumn( "CanGrow", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            dt.Columns.Add( new DataColumn( "CanShrink", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            dt.Columns.Add( new DataColumn( "ChkBox", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "ForcePageBreak", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            // Subreport is a string column capped at 4 characters, not a numeric one.
            dt.Columns.Add( new DataColumn( "Subreport", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 } );
            dt.Columns.Add( new DataColumn( "Visible", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "BarTyp", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "BarHeight", typeof( System.Decimal ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "BarWidth", typeof( System.Decimal ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "BarRate", typeof( System.Decimal ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "VerticalAlign", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "FreeFmt", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 } );
            dt.Columns.Add( new DataColumn( "Rsv", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            // This converter copies the audit columns from UpSeq onward straight from the record;
            // it takes no updttm, uppc or upstaff to stamp them.
            dt.Columns.Add( new DataColumn( "UpSeq", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "UpDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "UpPC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "UpStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "MakeDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "MakePC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            dt.Columns.Add( new DataColumn( "MakeStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );

            // 文字項目のサイズをチェックします。
            foreach ( CLDataGLMstRepField o in databuff )
            {
                // Each record passes through the size check first, and only the returned x is read
                // for the 62 values.
                CLDataGLMstRepField x = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl( o );

                // The 62 values are positional and must stay in the exact order of the column
                // definitions above. Adding a column in one place and not the other shifts every
                // later value into the wrong column, or makes Rows.Add throw when a value cannot
                // convert to the shifted column's type.
                dt.Rows.Add( new Object[] { x.RepTyp, x.RepCD, x.RepSeq, x.SectTyp, x.NM, x.NMIndex, x.Can, x.ItemGr, x.DataSource, x.DataFmt, x.DataFmtEx, x.DataFmEx2, x.TextLen, x.FieldTyp, x.FieldNM, x.FieldLeft, x.FieldTop, x.FieldWidth, x.FieldHeight, x.MarginLeft, x.MarginRight, x.MarginTop, x.MarginBottom, x.Text, x.Fmt, x.Align, x.Anchor, x.WordWrap, x.ForeColID, x.BackColID, x.BackStyle, x.BorderCol, x.BorderStyle, x.LineSlant, x.LineWidth, x.FontNM, x.FontSize, x.FontBold, x.FontItalic, x.ImgFilePath, x.ImgAlign, x.Calculated, x.CanGrow, x.CanShrink, x.ChkBox, x.ForcePageBreak, x.Subreport, x.Visible, x.BarTyp, x.BarHeight, x.BarWidth, x.BarRate, x.VerticalAlign, x.FreeFmt, x.Rsv, x.UpSeq, x.UpDTTM, x.UpPC, x.UpStaff, x.MakeDTTM, x.MakePC, x.MakeStaff } );
            }

            // An empty array gives a 62-column table named GLMstRepField with no rows, and these
            // column names are the ones any mapping for this table has to use.
            return dt;
        }

        #endregion
    }
}
