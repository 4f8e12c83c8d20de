/*
 * Turns arrays of CLDataGLMstWS and CLDataGLMstWSBatContPos records into in-memory DataTables
 * shaped like the GLMstWS and GLMstWSBatContPos tables, and registers column mappings on a
 * CLDbSqlBulkCopy so those tables can be bulk-written. Each ToDataTableForBulkInsert overload
 * declares its columns in a fixed order, passes every element through ToMakeDBFieldSizeStringTbl,
 * and adds one row per element, with the values in that same order. The overloads that take
 * updttm, uppc and upstaff stamp every row with those values for both the update and the creation
 * audit columns, and they set UpSeq to 0. The mapping methods set the destination table name and
 * pair each DataTable column with the database column of the same name, so the column names here
 * and in the mappings must change together.
 */
using System.Data;
using Talnovan.LRP.DB;
using System;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// Bulkコピー に関するユーティリティ処理
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        #region GLMstWS

        /// <summary>
        /// GLMstWS に登録する用のテーブルを作る
        /// DB定義：GLMstWS
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLMstWS[] databuff, System.DateTime updttm, int uppc, int upstaff)
        {
            // The name given here labels only the in-memory DataTable. The database table that
            // receives the rows is set by DestinationTableName in
            // SetBulkCopyColumnMappingForGLMstWS.
            DataTable tbl = new DataTable("GLMstWS");

            // Column order is positional, because the object array passed to Rows.Add below fills
            // columns by index. Inserting, removing or moving a column needs the same change in
            // that array, or values land in the wrong columns or fail type conversion. WSCD is the
            // only column in this table declared non-nullable, so a row without a WSCD value is
            // rejected when it is added.
            tbl.Columns.Add(new DataColumn("WSCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            // DataTable enforces MaxLength on string columns when a row is added. A Can value of
            // two characters therefore makes Rows.Add throw; it is not cut down to one character.
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("WSNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Mask", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ContGrCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("WsMakeTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("WSUnit", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("AutoWS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("AutoFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("LineCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("BatFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("BatTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("BatTGT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // BatSNO and BatENO are the widest of the batch columns at 13 characters. A longer
            // value from the record fails the row add in the same way as any other string column.
            tbl.Columns.Add(new DataColumn("BatSNO", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 13 });
            tbl.Columns.Add(new DataColumn("BatENO", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 13 });
            // Integer columns carry no MaxLength, because that limit applies only to string
            // columns. The record's BatTermPast value must be convertible to int, or adding the
            // row fails.
            tbl.Columns.Add(new DataColumn("BatTermPast", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("BatTermFuture", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("BatPrn", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("BarFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("BarTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("DispArea", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("DispTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("ViewPriority", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ViewMD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("WSViewCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("ReexmView", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ExecBarCDArr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ExecBarCDItemMask", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ExecBarCDPastVal", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("MatMakeWS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("PrnFmt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("PrnPastValCnt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemGrCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("LblCnt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("StoreDays", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("AutoRegist", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("RegistFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("RegistErrFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("QCAbnormalRegistFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("RegistErrUnit", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ReexmMat", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ReexmMatRule1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ReexmMatRule2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("WarnSTS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("QcWarnSTS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("MatSTS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("OverWrite", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("MatMask", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("QcRegist", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("QcCalc", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("QcMat", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("UserUp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("PastView", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("PastViewTerm", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("PastKindFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("PastDialyFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("PastOpeFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("PastChkTerm", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("AnaParam1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("AnaParam2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("AnaParam3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("AddItemReexm", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("QcBat", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("QcTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("QcTop", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("QcInterval1", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("QcInterval2", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("QcEnd", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("QcAlarmSound", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RegistErrUnitQc", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("InitEdit", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("InitCursor", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("AlarmSound", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("AfterNext", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // MarkItemCD allows up to 64 characters and Rsv1 up to 256, the two widest string
            // columns here. Any changes to the database column widths need to be mirrored in these
            // limits, or rows that the database would accept are rejected here first.
            tbl.Columns.Add(new DataColumn("MarkItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new DataColumn("CompareAddCom1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("CompareAddCom2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("OnlReexmMat", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("DoubleChk", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Dup", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("PastValViewOnlOdr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("AutoFlgExecBarCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("UseQCStartWSSeq", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("QCStartWSSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Rsv1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // The seven columns from UpSeq to MakeStaff are audit fields. In this overload they
            // are never read from the record: the row array fills them from the method arguments,
            // and UpSeq is given 0.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // UpDTTM and MakeDTTM are typed DateTime, so the updttm argument is stored as-is in
            // both columns of every row.
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // An empty array yields a table with all the columns declared above and no rows. A
            // null array throws at the foreach, before any row is added.
            foreach (CLDataGLMstWS data in databuff)
            {
                // Row values are read from the object returned by ToMakeDBFieldSizeStringTbl, not
                // from the loop element, so any change that call makes to field values reaches the
                // table. The MaxLength limits above still reject any string that ends up longer
                // than its column.
                CLDataGLMstWS dataT = data.ToMakeDBFieldSizeStringTbl();

                // The value order mirrors the column declarations one to one. The tail 0, updttm,
                // uppc, upstaff, updttm, uppc, upstaff fills UpSeq, then the three Up columns,
                // then the three Make columns, so the creation and update stamps are identical.
                // For example, with uppc 3 and upstaff 12, every row gets UpPC 3, MakePC 3,
                // UpStaff 12 and MakeStaff 12, whatever audit values the record held.
                tbl.Rows.Add(new object[]{
                dataT.WSCD, dataT.Can, dataT.WSNM, dataT.Mask, dataT.ContGrCD, dataT.WsMakeTyp, dataT.WSUnit, dataT.AutoWS, dataT.AutoFlg, dataT.LineCD, dataT.BatFlg, dataT.BatTyp, dataT.BatTGT, dataT.BatSNO, dataT.BatENO, dataT.BatTermPast, dataT.BatTermFuture, dataT.BatPrn, dataT.BarFlg, dataT.BarTyp, dataT.DispArea, dataT.DispTyp, dataT.ViewPriority, dataT.ViewMD, dataT.WSViewCD, dataT.ReexmView, dataT.ExecBarCDArr, dataT.ExecBarCDItemMask, dataT.ExecBarCDPastVal, dataT.MatMakeWS, dataT.PrnFmt, dataT.PrnPastValCnt, dataT.ItemGrCD, dataT.LblCnt, dataT.StoreDays, dataT.AutoRegist, dataT.RegistFlg, dataT.RegistErrFlg, dataT.QCAbnormalRegistFlg, dataT.RegistErrUnit, dataT.ReexmMat, dataT.ReexmMatRule1, dataT.ReexmMatRule2, dataT.WarnSTS, dataT.QcWarnSTS, dataT.MatSTS, dataT.OverWrite, dataT.MatMask, dataT.QcRegist, dataT.QcCalc, dataT.QcMat, dataT.UserUp, dataT.PastView, dataT.PastViewTerm, dataT.PastKindFlg, dataT.PastDialyFlg, dataT.PastOpeFlg, dataT.PastChkTerm, dataT.AnaParam1, dataT.AnaParam2, dataT.AnaParam3, dataT.AddItemReexm, dataT.QcBat, dataT.QcTyp, dataT.QcTop, dataT.QcInterval1, dataT.QcInterval2, dataT.QcEnd, dataT.QcAlarmSound, dataT.RegistErrUnitQc, dataT.InitEdit, dataT.InitCursor, dataT.AlarmSound, dataT.AfterNext, dataT.MarkItemCD, dataT.CompareAddCom1, dataT.CompareAddCom2, dataT.OnlReexmMat, dataT.DoubleChk, dataT.Dup, dataT.PastValViewOnlOdr, dataT.AutoFlgExecBarCD, dataT.UseQCStartWSSeq, dataT.QCStartWSSeq, dataT.Rsv1, 0, updttm, uppc, upstaff, updttm, uppc, upstaff
                });
            }
            // Only the in-memory table is filled at this point and nothing has been written to the
            // database. The mapping methods below supply the destination name and column pairs
            // needed to send it.
            return tbl;
        }

        /// <summary>
        /// GLMstWS に登録する用の、ColumnMapping を登録する
        /// DB定義：GLMstWS
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstWS[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The databuff array is not read. Its element type selects this overload, so a caller
            // holding a CLDataGLMstWS[] can configure the bulk copy with the same array it passed
            // to ToDataTableForBulkInsert. The work is done by SetBulkCopyColumnMappingForGLMstWS.
            SetBulkCopyColumnMappingForGLMstWS(bulkcopy);
        }

        // -----------------------------------------------------------------

        /// <summary>
        /// GLMstWS に登録する用の、ColumnMapping を登録する
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLMstWS(CLDbSqlBulkCopy bulkcopy)
        {
            // The destination is set inside the mapping method, so the bulk copy has no GLMstWS
            // target until this method has run. Calling another table's mapping method afterwards
            // on the same object replaces this name.
            bulkcopy.DestinationTableName = "GLMstWS";

            // Each pair maps a DataTable column to the database column of the same name, so
            // columns are matched by name rather than by position. Every string must be spelled
            // exactly as declared in ToDataTableForBulkInsert, for example the mixed-case
            // WsMakeTyp and QCStartWSSeq. The audit columns UpSeq through MakeStaff are included
            // so that the stamped values are written too; a table column left out of this list
            // would not be sent to its database column.
            bulkcopy.SetBulkCopyColumnMapping(new[] {
                new System.Collections.Generic.KeyValuePair<string,string>("WSCD","WSCD"),
                new System.Collections.Generic.KeyValuePair<string,string>("Can","Can"),
                new System.Collections.Generic.KeyValuePair<string,string>("WSNM","WSNM"),
                new System.Collections.Generic.KeyValuePair<string,string>("Mask","Mask"),
                new System.Collections.Generic.KeyValuePair<string,string>("ContGrCD","ContGrCD"),
                new System.Collections.Generic.KeyValuePair<string,string>("WsMakeTyp","WsMakeTyp"),
                new System.Collections.Generic.KeyValuePair<string,string>("WSUnit","WSUnit"),
                new System.Collections.Generic.KeyValuePair<string,string>("AutoWS","AutoWS"),
                new System.Collections.Generic.KeyValuePair<string,string>("AutoFlg","AutoFlg"),
                new System.Collections.Generic.KeyValuePair<string,string>("LineCD","LineCD"),
                new System.Collections.Generic.KeyValuePair<string,string>("BatFlg","BatFlg"),
                new System.Collections.Generic.KeyValuePair<string,string>("BatTyp","BatTyp"),
                new System.Collections.Generic.KeyValuePair<string,string>("BatTGT","BatTGT"),
                new System.Collections.Generic.KeyValuePair<string,string>("BatSNO","BatSNO"),
                new System.Collections.Generic.KeyValuePair<string,string>("BatENO","BatENO"),
                new System.Collections.Generic.KeyValuePair<string,string>("BatTermPast","BatTermPast"),
                new System.Collections.Generic.KeyValuePair<string,string>("BatTermFuture","BatTermFuture"),
                new System.Collections.Generic.KeyValuePair<string,string>("BatPrn","BatPrn"),
                new System.Collections.Generic.KeyValuePair<string,string>("BarFlg","BarFlg"),
                new System.Collections.Generic.KeyValuePair<string,string>("BarTyp","BarTyp"),
                new System.Collections.Generic.KeyValuePair<string,string>("DispArea","DispArea"),
                new System.Collections.Generic.KeyValuePair<string,string>("DispTyp","DispTyp"),
                new System.Collections.Generic.KeyValuePair<string,string>("ViewPriority","ViewPriority"),
                new System.Collections.Generic.KeyValuePair<string,string>("ViewMD","ViewMD"),
                new System.Collections.Generic.KeyValuePair<string,string>("WSViewCD","WSViewCD"),
                new System.Collections.Generic.KeyValuePair<string,string>("ReexmView","ReexmView"),
                new System.Collections.Generic.KeyValuePair<string,string>("ExecBarCDArr","ExecBarCDArr"),
                new System.Collections.Generic.KeyValuePair<string,string>("ExecBarCDItemMask","ExecBarCDItemMask"),
                new System.Collections.Generic.KeyValuePair<string,string>("ExecBarCDPastVal","ExecBarCDPastVal"),
                new System.Collections.Generic.KeyValuePair<string,string>("MatMakeWS","MatMakeWS"),
                new System.Collections.Generic.KeyValuePair<string,string>("PrnFmt","PrnFmt"),
                new System.Collections.Generic.KeyValuePair<string,string>("PrnPastValCnt","PrnPastValCnt"),
                new System.Collections.Generic.KeyValuePair<string,string>("ItemGrCD","ItemGrCD"),
                new System.Collections.Generic.KeyValuePair<string,string>("LblCnt","LblCnt"),
                new System.Collections.Generic.KeyValuePair<string,string>("StoreDays","StoreDays"),
                new System.Collections.Generic.KeyValuePair<string,string>("AutoRegist","AutoRegist"),
                new System.Collections.Generic.KeyValuePair<string,string>("RegistFlg","RegistFlg"),
                new System.Collections.Generic.KeyValuePair<string,string>("RegistErrFlg","RegistErrFlg"),
                new System.Collections.Generic.KeyValuePair<string,string>("QCAbnormalRegistFlg","QCAbnormalRegistFlg"),
                new System.Collections.Generic.KeyValuePair<string,string>("RegistErrUnit","RegistErrUnit"),
                new System.Collections.Generic.KeyValuePair<string,string>("ReexmMat","ReexmMat"),
                new System.Collections.Generic.KeyValuePair<string,string>("ReexmMatRule1","ReexmMatRule1"),
                new System.Collections.Generic.KeyValuePair<string,string>("ReexmMatRule2","ReexmMatRule2"),
                new System.Collections.Generic.KeyValuePair<string,string>("WarnSTS","WarnSTS"),
                new System.Collections.Generic.KeyValuePair<string,string>("QcWarnSTS","QcWarnSTS"),
                new System.Collections.Generic.KeyValuePair<string,string>("MatSTS","MatSTS"),
                new System.Collections.Generic.KeyValuePair<string,string>("OverWrite","OverWrite"),
                new System.Collections.Generic.KeyValuePair<string,string>("MatMask","MatMask"),
                new System.Collections.Generic.KeyValuePair<string,string>("QcRegist","QcRegist"),
                new System.Collections.Generic.KeyValuePair<string,string>("QcCalc","QcCalc"),
                new System.Collections.Generic.KeyValuePair<string,string>("QcMat","QcMat"),
                new System.Collections.Generic.KeyValuePair<string,string>("UserUp","UserUp"),
                new System.Collections.Generic.KeyValuePair<string,string>("PastView","PastView"),
                new System.Collections.Generic.KeyValuePair<string,string>("PastViewTerm","PastViewTerm"),
                new System.Collections.Generic.KeyValuePair<string,string>("PastKindFlg","PastKindFlg"),
                new System.Collections.Generic.KeyValuePair<string,string>("PastDialyFlg","PastDialyFlg"),
                new System.Collections.Generic.KeyValuePair<string,string>("PastOpeFlg","PastOpeFlg"),
                new System.Collections.Generic.KeyValuePair<string,string>("PastChkTerm","PastChkTerm"),
                new System.Collections.Generic.KeyValuePair<string,string>("AnaParam1","AnaParam1"),
                new System.Collections.Generic.KeyValuePair<string,string>("AnaParam2","AnaParam2"),
                new System.Collections.Generic.KeyValuePair<string,string>("AnaParam3","AnaParam3"),
                new System.Collections.Generic.KeyValuePair<string,string>("AddItemReexm","AddItemReexm"),
                new System.Collections.Generic.KeyValuePair<string,string>("QcBat","QcBat"),
                new System.Collections.Generic.KeyValuePair<string,string>("QcTyp","QcTyp"),
                new System.Collections.Generic.KeyValuePair<string,string>("QcTop","QcTop"),
                new System.Collections.Generic.KeyValuePair<string,string>("QcInterval1","QcInterval1"),
                new System.Collections.Generic.KeyValuePair<string,string>("QcInterval2","QcInterval2"),
                new System.Collections.Generic.KeyValuePair<string,string>("QcEnd","QcEnd"),
                new System.Collections.Generic.KeyValuePair<string,string>("QcAlarmSound","QcAlarmSound"),
                new System.Collections.Generic.KeyValuePair<string,string>("RegistErrUnitQc","RegistErrUnitQc"),
                new System.Collections.Generic.KeyValuePair<string,string>("InitEdit","InitEdit"),
                new System.Collections.Generic.KeyValuePair<string,string>("InitCursor","InitCursor"),
                new System.Collections.Generic.KeyValuePair<string,string>("AlarmSound","AlarmSound"),
                new System.Collections.Generic.KeyValuePair<string,string>("AfterNext","AfterNext"),
                new System.Collections.Generic.KeyValuePair<string,string>("MarkItemCD","MarkItemCD"),
                new System.Collections.Generic.KeyValuePair<string,string>("CompareAddCom1","CompareAddCom1"),
                new System.Collections.Generic.KeyValuePair<string,string>("CompareAddCom2","CompareAddCom2"),
                new System.Collections.Generic.KeyValuePair<string,string>("OnlReexmMat","OnlReexmMat"),
                new System.Collections.Generic.KeyValuePair<string,string>("DoubleChk","DoubleChk"),
                new System.Collections.Generic.KeyValuePair<string,string>("Dup","Dup"),
                new System.Collections.Generic.KeyValuePair<string,string>("PastValViewOnlOdr","PastValViewOnlOdr"),
                new System.Collections.Generic.KeyValuePair<string,string>("AutoFlgExecBarCD","AutoFlgExecBarCD"),
                new System.Collections.Generic.KeyValuePair<string,string>("UseQCStartWSSeq","UseQCStartWSSeq"),
                new System.Collections.Generic.KeyValuePair<string,string>("QCStartWSSeq","QCStartWSSeq"),
                new System.Collections.Generic.KeyValuePair<string,string>("Rsv1","Rsv1"),
                new System.Collections.Generic.KeyValuePair<string,string>("UpSeq","UpSeq"),
                new System.Collections.Generic.KeyValuePair<string,string>("UpDTTM","UpDTTM"),
                new System.Collections.Generic.KeyValuePair<string,string>("UpPC","UpPC"),
                new System.Collections.Generic.KeyValuePair<string,string>("UpStaff","UpStaff"),
                new System.Collections.Generic.KeyValuePair<string,string>("MakeDTTM","MakeDTTM"),
                new System.Collections.Generic.KeyValuePair<string,string>("MakePC","MakePC"),
                new System.Collections.Generic.KeyValuePair<string,string>("MakeStaff","MakeStaff")
            });
        }
        #endregion


        #region GLMstWSBatContPos

        /// <summary>
        /// GLMstWSBatContPos に登録する用のテーブルを作る
        /// DB定義：GLMstWSBatContPos
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLMstWSBatContPos[] databuff)
        {
            // This overload builds the same GLMstWSBatContPos table as the stamping overload
            // below, but copies UpSeq and the Up and Make audit values from each record instead of
            // taking them from arguments. Use it when records already carry their audit data.
            DataTable tbl = new DataTable("GLMstWSBatContPos");

            // WSCD and Pos are the two non-nullable columns in this table, so every record needs
            // both. WSCD is limited to four characters, as in GLMstWS, and ContCD to three.
            tbl.Columns.Add(new DataColumn("WSCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            // Pos is an integer column with no length limit. The record's Pos must convert to int,
            // and a missing value is rejected because nulls are not allowed here.
            tbl.Columns.Add(new DataColumn("Pos", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ContCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            // The audit columns are typed int and DateTime. Since this overload copies them from
            // the record, each record's values must convert to those types or adding the row
            // fails.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // Empty input gives a table with the eleven declared columns and no rows. A null array
            // throws at the foreach.
            foreach (CLDataGLMstWSBatContPos data in databuff)
            {
                // As in the GLMstWS overload, values come from the object returned by
                // ToMakeDBFieldSizeStringTbl, and the string MaxLength checks apply when the row
                // is added.
                CLDataGLMstWSBatContPos dataT = data.ToMakeDBFieldSizeStringTbl();

                // Values follow the column order exactly, and the audit fields come from the
                // record, so rows keep their existing stamps. For example, a record with UpSeq 5
                // is added with UpSeq 5, where the stamping overload would write 0.
                tbl.Rows.Add(new object[]{
                dataT.WSCD, dataT.Pos, dataT.Can, dataT.ContCD, dataT.UpSeq, dataT.UpDTTM, dataT.UpPC, dataT.UpStaff, dataT.MakeDTTM, dataT.MakePC, dataT.MakeStaff
                });
            }
            // The table is returned unsent. The bulk copy still needs its destination and mappings
            // set through SetBulkCopyColumnMapping for this element type.
            return tbl;
        }

        /// <summary>
        /// GLMstWSBatContPos に登録する用のテーブルを作る
        /// DB定義：GLMstWSBatContPos
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLMstWSBatContPos[] databuff, System.DateTime updttm, int uppc, int upstaff)
        {
            // This stamping overload declares the same columns as the overload above but fills the
            // audit columns from updttm, uppc and upstaff.
            DataTable tbl = new DataTable("GLMstWSBatContPos");

            // These column declarations duplicate those in the overload above. A schema change
            // must be made in both, and in the column mapping used for this table, or the two
            // tables built here diverge.
            tbl.Columns.Add(new DataColumn("WSCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("Pos", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ContCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            // UpSeq is kept as a column even though this overload always writes 0 into it, so the
            // table shape matches the overload that copies audit values.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // Empty input gives an empty table with the eleven columns. A null array throws at the
            // foreach before any row is built.
            foreach (CLDataGLMstWSBatContPos data in databuff)
            {
                // Only WSCD, Pos, Can and ContCD are read from the returned object. Its audit
                // properties are ignored in this overload.
                CLDataGLMstWSBatContPos dataT = data.ToMakeDBFieldSizeStringTbl();

                // Four values come from the record, then 0 fills UpSeq, and updttm, uppc and
                // upstaff fill the Up and then the Make columns. For example, with upstaff 7, a
                // record whose UpSeq is 5 and whose MakeStaff is 2 is added with UpSeq 0, UpStaff
                // 7 and MakeStaff 7.
                tbl.Rows.Add(new object[]{
                dataT.WSCD, dataT.Pos, dataT.Can, dataT.ContCD, 0, updttm, uppc, upstaff, updttm, uppc, upstaff
                });
            }
            // The returned table holds one row per input element, in input order, and nothing has
            // been written to the database yet.
            return tbl;
        }

        /// <summary>
        /// GLMstWSBatContPos に登録する用の、ColumnMapping を登録する
        /// DB定義：GLMstWSBatContPos
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstWSBatContPos[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The databuff array is not read; its element type picks this overload over the
            // GLMstWS one, so the same call shape works for both tables. The configuration itself
            // is passed on to SetBulkCopyColumnMappingForGLMstWSBatContPos with the given bulk
            // copy.
            SetBulkCopyColumnMappingForGLMstWSBatContPos(bulkcopy);
        }
        #endregion

    }


}
