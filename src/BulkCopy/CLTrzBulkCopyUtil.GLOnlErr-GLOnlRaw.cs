/*
 * Turns arrays of CLDataGLOnlErr and CLDataGLOnlRaw records into DataTables shaped like the
 * GLOnlErr and GLOnlRaw tables, and sets up a CLDbSqlBulkCopy with the matching destination table
 * and column mappings. Each table has two builders that share one column schema. One copies every
 * field from the records. The other fills the update and creation columns from its arguments
 * instead. Before a row is added, every record goes through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl. The DataTable column names, the
 * positional row arrays and the mapping pairs must all agree, so adding or renaming a column means
 * editing all of them for that table.
 */
namespace Talnovan.LRP.Trz.BulkCopy
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using Talnovan.LRP.DB;

    /// <summary>
    /// SqlBulkCopyで利用するユーティリティ
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        #region GLOnlErr

        /// <summary>
        /// GLOnlErrテーブルのSqlBulkInsertで利用するDataTableオブジェクトを作成します
        /// </summary>
        /// <param name="databuff">GLOnlErrテーブルの挿入データのDataTableオブジェクト</param>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLOnlErr[] databuff)
        {
            // Builds the GLOnlErr table with 27 columns, then adds one row per array element in
            // input order. Every value, including ID and the update and creation audit fields,
            // comes from the checked record. An empty array gives a table with all columns and no
            // rows; a null array throws when the foreach starts.
            System.Data.DataTable tbl = new System.Data.DataTable("GLOnlErr");
            // ID is the only column here marked AutoIncrement and non-nullable, yet each row still
            // passes dataOrg.ID in this first slot, and the ID pair is also in the GLOnlErr
            // bulk-copy mapping.
            tbl.Columns.Add(new System.Data.DataColumn("ID", typeof(int)) { AllowDBNull = false, AutoIncrement = true });
            // The DataTable enforces MaxLength when a value is stored, so a string longer than the
            // limit makes Rows.Add throw. Whatever ToMakeDBFieldSizeStringTbl returns must fit
            // every limit set below.
            tbl.Columns.Add(new System.Data.DataColumn("WSCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("AnaCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("AnaSeq", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new System.Data.DataColumn("OnlErrDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("ErrTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("ErrKey", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new System.Data.DataColumn("ErrLv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("MatKey", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new System.Data.DataColumn("Confflg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("ConfPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("ConfStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MatFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("MatPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MatStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // RcvDT is held as an 8-character string rather than a DateTime, unlike OnlErrDTTM
            // above.
            tbl.Columns.Add(new System.Data.DataColumn("RcvDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new System.Data.DataColumn("RcvSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // Msg has the widest limit in this table, 256 characters; ErrKey and MatKey allow 64.
            tbl.Columns.Add(new System.Data.DataColumn("Msg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new System.Data.DataColumn("KeyAddInf", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new System.Data.DataColumn("Snd", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // UpSeq through MakeStaff are the audit columns; this overload copies them from the
            // record, while the overload taking updttm, uppc and upstaff overwrites them.
            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // Declared once outside the loop and reassigned on every pass, so it only ever holds
            // the current element's checked copy.
            CLDataGLOnlErr dataOrg;
            foreach (CLDataGLOnlErr data in databuff)
            {
                // Rows are built from the value returned here, not from the raw element, so
                // anything this call changes is what reaches the DataTable.
                dataOrg = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // Rows.Add fills columns by position, so this array must list values in exactly
                // the order the columns were added above. For example, the 21st value is UpSeq;
                // swapping two entries would put data in the wrong column or fail on a type
                // mismatch.
                tbl.Rows.Add(new object[] { 
                    dataOrg.ID,
                    dataOrg.WSCD,
                    dataOrg.AnaCD,
                    dataOrg.AnaSeq,
                    dataOrg.OnlErrDTTM,
                    dataOrg.ErrTyp,
                    dataOrg.ErrKey,
                    dataOrg.ErrLv,
                    dataOrg.MatKey,
                    dataOrg.Confflg,
                    dataOrg.ConfPC,
                    dataOrg.ConfStaff,
                    dataOrg.MatFlg,
                    dataOrg.MatPC,
                    dataOrg.MatStaff,
                    dataOrg.RcvDT,
                    dataOrg.RcvSeq,
                    dataOrg.Msg,
                    dataOrg.KeyAddInf,
                    dataOrg.Snd,
                    dataOrg.UpSeq,
                    dataOrg.UpDTTM,
                    dataOrg.UpPC,
                    dataOrg.UpStaff,
                    dataOrg.MakeDTTM,
                    dataOrg.MakePC,
                    dataOrg.MakeStaff});
            }

            // The table is returned unattached to any connection; the caller passes it to the bulk
            // copy after setting up mappings with SetBulkCopyColumnMapping.
            return tbl;
        }

        /// <summary>
        /// GLOnlErrテーブルのSqlBulkInsertで利用するDataTableオブジェクトを作成します
        /// 更新日時,更新者,作成日時,作成者をSqlBulkCopy実行時に設定する場合に利用する
        /// </summary>
        /// <param name="databuff">GLOnlErrテーブルの挿入データのDataTableオブジェクト</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新者PC</param>
        /// <param name="upstaff">更新者</param>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLOnlErr[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // Same schema and row loop as the parameterless overload, but the seven audit values
            // are fixed for the whole batch. UpSeq becomes 0, updttm goes into both UpDTTM and
            // MakeDTTM, uppc into UpPC and MakePC, and upstaff into UpStaff and MakeStaff.
            // Whatever audit values the records hold are not used.
            System.Data.DataTable tbl = new System.Data.DataTable("GLOnlErr");
            // This column list repeats the one in the other GLOnlErr overload line for line; a
            // schema change has to be made in both, or the two builders produce differently shaped
            // tables for the same mapping.
            tbl.Columns.Add(new System.Data.DataColumn("ID", typeof(int)) { AllowDBNull = false, AutoIncrement = true });
            tbl.Columns.Add(new System.Data.DataColumn("WSCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("AnaCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("AnaSeq", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new System.Data.DataColumn("OnlErrDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("ErrTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("ErrKey", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new System.Data.DataColumn("ErrLv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("MatKey", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new System.Data.DataColumn("Confflg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("ConfPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("ConfStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MatFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("MatPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MatStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("RcvDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new System.Data.DataColumn("RcvSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("Msg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new System.Data.DataColumn("KeyAddInf", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new System.Data.DataColumn("Snd", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // Holds the checked copy for the current element only.
            CLDataGLOnlErr dataOrg;
            // An empty array returns an empty table with the full schema; every row added shares
            // the same audit values.
            foreach (CLDataGLOnlErr data in databuff)
            {
                // The checked copy supplies the first twenty values; the remaining seven come from
                // the method arguments.
                dataOrg = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // Positions 21 to 27 come from the arguments, not the record. For example, with
                // uppc = 5 and upstaff = 12, every row gets UpPC = 5, MakePC = 5, UpStaff = 12,
                // MakeStaff = 12, and UpSeq = 0.
                tbl.Rows.Add(new object[] { 
                    dataOrg.ID,
                    dataOrg.WSCD,
                    dataOrg.AnaCD,
                    dataOrg.AnaSeq,
                    dataOrg.OnlErrDTTM,
                    dataOrg.ErrTyp,
                    dataOrg.ErrKey,
                    dataOrg.ErrLv,
                    dataOrg.MatKey,
                    dataOrg.Confflg,
                    dataOrg.ConfPC,
                    dataOrg.ConfStaff,
                    dataOrg.MatFlg,
                    dataOrg.MatPC,
                    dataOrg.MatStaff,
                    dataOrg.RcvDT,
                    dataOrg.RcvSeq,
                    dataOrg.Msg,
                    dataOrg.KeyAddInf,
                    dataOrg.Snd,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff});
            }
            // The returned table pairs with the same GLOnlErr mapping as the other overload,
            // because both use identical column names.
            return tbl;
        }

        /// <summary>
        /// GLOnlErrテーブルのSqlBulkInsertで利用するBulkCopyのTableMappingの設定をします
        /// </summary>
        /// <param name="bulkcopy">設定を行うCLDbSqlBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLOnlErr[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The CLDataGLOnlErr[] receiver selects this overload by element type; the destination
            // name and mappings come entirely from SetBulkCopyColumnMappingForGLOnlErr, which
            // callers without an array can call directly.
            SetBulkCopyColumnMappingForGLOnlErr(bulkcopy);
        }

        /// <summary>
        /// GLOnlErrテーブルのSqlBulkInsertで利用するBulkCopyのTableMappingの設定をします
        /// </summary>
        /// <param name="bulkcopy">設定を行うCLDbSqlBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMappingForGLOnlErr(CLDbSqlBulkCopy bulkcopy)
        {
            // The destination is set here, separately from the DataTable name, so both builders'
            // tables land in GLOnlErr as long as this method has run on the bulk copy first.
            bulkcopy.DestinationTableName = "GLOnlErr";

            //BulkCopyColumnMappingを設定します
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                new KeyValuePair<string,string>("ID", "ID"),
                new KeyValuePair<string,string>("WSCD", "WSCD"),
                new KeyValuePair<string,string>("AnaCD", "AnaCD"),
                new KeyValuePair<string,string>("AnaSeq", "AnaSeq"),
                new KeyValuePair<string,string>("OnlErrDTTM", "OnlErrDTTM"),
                new KeyValuePair<string,string>("ErrTyp", "ErrTyp"),
                new KeyValuePair<string,string>("ErrKey", "ErrKey"),
                new KeyValuePair<string,string>("ErrLv", "ErrLv"),
                new KeyValuePair<string,string>("MatKey", "MatKey"),
                new KeyValuePair<string,string>("Confflg", "Confflg"),
                new KeyValuePair<string,string>("ConfPC", "ConfPC"),
                new KeyValuePair<string,string>("ConfStaff", "ConfStaff"),
                new KeyValuePair<string,string>("MatFlg", "MatFlg"),
                new KeyValuePair<string,string>("MatPC", "MatPC"),
                new KeyValuePair<string,string>("MatStaff", "MatStaff"),
                new KeyValuePair<string,string>("RcvDT", "RcvDT"),
                new KeyValuePair<string,string>("RcvSeq", "RcvSeq"),
                new KeyValuePair<string,string>("Msg", "Msg"),
                new KeyValuePair<string,string>("KeyAddInf", "KeyAddInf"),
                new KeyValuePair<string,string>("Snd", "Snd"),
                new KeyValuePair<string,string>("UpSeq", "UpSeq"),
                new KeyValuePair<string,string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string,string>("UpPC", "UpPC"),
                new KeyValuePair<string,string>("UpStaff", "UpStaff"),
                new KeyValuePair<string,string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string,string>("MakePC", "MakePC"),
                new KeyValuePair<string,string>("MakeStaff", "MakeStaff"),
            });
        }

        #endregion
        #region GLOnlRaw

        /// <summary>
        /// GLOnlRawテーブルのSqlBulkInsertで利用するDataTableオブジェクトを作成します
        /// </summary>
        /// <param name="databuff">GLOnlRawテーブルの挿入データのDataTableオブジェクト</param>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLOnlRaw[] databuff)
        {
            // Builds the 31-column GLOnlRaw table and adds one row per element, taking every
            // value, including the audit fields, from the checked record. The structure matches
            // the GLOnlErr builder, but there is no ID column and the first four columns cannot be
            // null.
            System.Data.DataTable tbl = new System.Data.DataTable("GLOnlRaw");
            // AnaCD, AnaSeq, RcvDT and RcvSeq have AllowDBNull false, so a record with null in any
            // of them makes Rows.Add throw rather than produce a partial row.
            tbl.Columns.Add(new System.Data.DataColumn("AnaCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("AnaSeq", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            // RcvDT, AssyDT, AnaDT and RDTYMD are all 8-character strings, not DateTime columns;
            // only RcvDTTM and MatDTTM use DateTime.
            tbl.Columns.Add(new System.Data.DataColumn("RcvDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new System.Data.DataColumn("RcvSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("RcvDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("WSCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("MatFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("MatDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MatTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("AssyDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new System.Data.DataColumn("WSSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("SeqSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("AnaDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new System.Data.DataColumn("AnaNO", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("SID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            // RID is the only 64-bit column in either table, so the record's RID value must
            // convert to long.
            tbl.Columns.Add(new System.Data.DataColumn("RID", typeof(long)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("RDTYMD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new System.Data.DataColumn("RNO", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("InContSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("ContCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new System.Data.DataColumn("RackID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            tbl.Columns.Add(new System.Data.DataColumn("RackPos", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("KeyAddInf", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            // FreeArea allows up to 512 characters, the largest limit in this file; longer text
            // fails on Rows.Add.
            tbl.Columns.Add(new System.Data.DataColumn("FreeArea", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            // The audit columns again end the schema; this overload copies them from the record.
            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // Reused across iterations; holds only the current element's checked copy.
            CLDataGLOnlRaw dataOrg;
            // Input order becomes row order; a null array throws here, and an empty one leaves
            // only the schema.
            foreach (CLDataGLOnlRaw data in databuff)
            {
                // As in the GLOnlErr builders, the row is built from the checked copy, and its
                // strings must already fit the MaxLength limits above.
                dataOrg = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // Values are matched to columns by position, so this list must follow the 31
                // columns in order; for example, position 16 is RID and must hold a value the long
                // column accepts.
                tbl.Rows.Add(new object[]{
                    dataOrg.AnaCD,
                    dataOrg.AnaSeq,
                    dataOrg.RcvDT,
                    dataOrg.RcvSeq,
                    dataOrg.RcvDTTM,
                    dataOrg.WSCD,
                    dataOrg.MatFlg,
                    dataOrg.MatDTTM,
                    dataOrg.MatTyp,
                    dataOrg.AssyDT,
                    dataOrg.WSSeq,
                    dataOrg.SeqSeq,
                    dataOrg.AnaDT,
                    dataOrg.AnaNO,
                    dataOrg.SID,
                    dataOrg.RID,
                    dataOrg.RDTYMD,
                    dataOrg.RNO,
                    dataOrg.InContSeq,
                    dataOrg.ContCD,
                    dataOrg.RackID,
                    dataOrg.RackPos,
                    dataOrg.KeyAddInf,
                    dataOrg.FreeArea,
                    dataOrg.UpSeq,
                    dataOrg.UpDTTM,
                    dataOrg.UpPC,
                    dataOrg.UpStaff,
                    dataOrg.MakeDTTM,
                    dataOrg.MakePC,
                    dataOrg.MakeStaff});
            }
            // The result is meant to go with SetBulkCopyColumnMappingForGLOnlRaw, whose names
            // match these columns one for one.
            return tbl;
        }

        /// <summary>
        /// GLOnlRawテーブルのSqlBulkInsertで利用するDataTableオブジェクトを作成します
        /// 更新日時,更新者,作成日時,作成者をSqlBulkCopy実行時に設定する場合に利用する
        /// </summary>
        /// <param name="databuff">GLOnlRawテーブルの挿入データのDataTableオブジェクト</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新者PC</param>
        /// <param name="upstaff">更新者</param>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLOnlRaw[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // GLOnlRaw version of the batch-audit builder: the first 24 values come from each
            // checked record, while UpSeq is 0 and the update and creation date, PC and staff
            // columns all take updttm, uppc and upstaff.
            System.Data.DataTable tbl = new System.Data.DataTable("GLOnlRaw");
            // This schema repeats the other GLOnlRaw overload exactly, including the four
            // non-nullable key columns; keep both in step when columns change.
            tbl.Columns.Add(new System.Data.DataColumn("AnaCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("AnaSeq", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new System.Data.DataColumn("RcvDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new System.Data.DataColumn("RcvSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("RcvDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("WSCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("MatFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("MatDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MatTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("AssyDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new System.Data.DataColumn("WSSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("SeqSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("AnaDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new System.Data.DataColumn("AnaNO", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("SID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new System.Data.DataColumn("RID", typeof(long)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("RDTYMD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new System.Data.DataColumn("RNO", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("InContSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("ContCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new System.Data.DataColumn("RackID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            tbl.Columns.Add(new System.Data.DataColumn("RackPos", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("KeyAddInf", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new System.Data.DataColumn("FreeArea", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // Holds the checked copy of the element being added.
            CLDataGLOnlRaw dataOrg;
            // Every row added here receives the same seven audit values.
            foreach (CLDataGLOnlRaw data in databuff)
            {
                // Key columns still come from the checked record, so a null key throws just as in
                // the other overload.
                dataOrg = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // After FreeArea at position 24, the last seven slots take the arguments. For
                // example, with updttm = T, rows get UpSeq 0 and both UpDTTM and MakeDTTM equal to
                // T.
                tbl.Rows.Add(new object[]{
                    dataOrg.AnaCD,
                    dataOrg.AnaSeq,
                    dataOrg.RcvDT,
                    dataOrg.RcvSeq,
                    dataOrg.RcvDTTM,
                    dataOrg.WSCD,
                    dataOrg.MatFlg,
                    dataOrg.MatDTTM,
                    dataOrg.MatTyp,
                    dataOrg.AssyDT,
                    dataOrg.WSSeq,
                    dataOrg.SeqSeq,
                    dataOrg.AnaDT,
                    dataOrg.AnaNO,
                    dataOrg.SID,
                    dataOrg.RID,
                    dataOrg.RDTYMD,
                    dataOrg.RNO,
                    dataOrg.InContSeq,
                    dataOrg.ContCD,
                    dataOrg.RackID,
                    dataOrg.RackPos,
                    dataOrg.KeyAddInf,
                    dataOrg.FreeArea,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                });
            }
            // Both GLOnlRaw builders return tables with identical column names and order, so
            // either one works with the same mapping.
            return tbl;
        }

        /// <summary>
        /// GLOnlRawテーブルのSqlBulkInsertで利用するBulkCopyのTableMappingの設定をします
        /// </summary>
        /// <param name="bulkcopy">設定を行うCLDbSqlBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLOnlRaw[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The CLDataGLOnlRaw[] receiver only selects this overload; all configuration is done
            // by SetBulkCopyColumnMappingForGLOnlRaw.
            SetBulkCopyColumnMappingForGLOnlRaw(bulkcopy);
        }

        /// <summary>
        /// GLOnlRawテーブルのSqlBulkInsertで利用するBulkCopyのTableMappingの設定をします
        /// </summary>
        /// <param name="bulkcopy">設定を行うCLDbSqlBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMappingForGLOnlRaw(CLDbSqlBulkCopy bulkcopy)
        {
            // Sets the target table for this bulk copy; it must run before the bulk write so
            // GLOnlRaw rows are not sent to a previously set destination.
            bulkcopy.DestinationTableName = "GLOnlRaw";

            //BulkCopyColumnMappingを設定します
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                new KeyValuePair<string,string>("AnaCD", "AnaCD"),
                new KeyValuePair<string,string>("AnaSeq", "AnaSeq"),
                new KeyValuePair<string,string>("RcvDT", "RcvDT"),
                new KeyValuePair<string,string>("RcvSeq", "RcvSeq"),
                new KeyValuePair<string,string>("RcvDTTM", "RcvDTTM"),
                new KeyValuePair<string,string>("WSCD", "WSCD"),
                new KeyValuePair<string,string>("MatFlg", "MatFlg"),
                new KeyValuePair<string,string>("MatDTTM", "MatDTTM"),
                new KeyValuePair<string,string>("MatTyp", "MatTyp"),
                new KeyValuePair<string,string>("AssyDT", "AssyDT"),
                new KeyValuePair<string,string>("WSSeq", "WSSeq"),
                new KeyValuePair<string,string>("SeqSeq", "SeqSeq"),
                new KeyValuePair<string,string>("AnaDT", "AnaDT"),
                new KeyValuePair<string,string>("AnaNO", "AnaNO"),
                new KeyValuePair<string,string>("SID", "SID"),
                new KeyValuePair<string,string>("RID", "RID"),
                new KeyValuePair<string,string>("RDTYMD", "RDTYMD"),
                new KeyValuePair<string,string>("RNO", "RNO"),
                new KeyValuePair<string,string>("InContSeq", "InContSeq"),
                new KeyValuePair<string,string>("ContCD", "ContCD"),
                new KeyValuePair<string,string>("RackID", "RackID"),
                new KeyValuePair<string,string>("RackPos", "RackPos"),
                new KeyValuePair<string,string>("KeyAddInf", "KeyAddInf"),
                new KeyValuePair<string,string>("FreeArea", "FreeArea"),
                new KeyValuePair<string,string>("UpSeq", "UpSeq"),
                new KeyValuePair<string,string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string,string>("UpPC", "UpPC"),
                new KeyValuePair<string,string>("UpStaff", "UpStaff"),
                new KeyValuePair<string,string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string,string>("MakePC", "MakePC"),
                new KeyValuePair<string,string>("MakeStaff", "MakeStaff"),
            });
        }

        #endregion
    }
}
