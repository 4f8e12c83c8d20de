/*
 * Turns arrays of CLDataGLWSOnlItem and CLDataGLWSOnlPic records into DataTables shaped like the
 * GLWSOnlItem and GLWSOnlPic tables, and sets up a CLDbSqlBulkCopy with the matching destination
 * table and column-name pairs. Each record type has two table builders. One copies every field
 * from the object that ToMakeDBFieldSizeStringTbl returns. The other copies only the business
 * fields and fills the seven audit columns from the caller's time, PC and staff values. The column
 * definitions carry type, nullability and string MaxLength, so a value that does not fit is
 * refused when its row is added. The builders and the mapping setters share only the column names,
 * which must stay identical in both places.
 */
using System;
using System.Collections.Generic;
using Talnovan.LRP.Log;
using Talnovan.LRP.DB;

using System.Data;//DataTable

namespace Talnovan.LRP.Trz.BulkCopy
{
    public static partial class CLTrzBulkCopyUtil
    {
        #region インポートデータトリム＆変換関数
            /// <summary>
            /// SqlClient.SqlBulkCopyで使うためにCLDataGLWSOnlItemのデータをトリム文字列フィールドをDATABASE上のフィールド長でトリムしDataTableに変換して返す
            /// </summary>
            /// <param name="databuff">SqlClient.SqlBulkCopyで使う、GLWSOnlItemのデータ</param>
            /// <returns>SqlClient.SqlBulkCopyで使うための、GLWSOnlItemのデータDataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLWSOnlItem[] databuff)
        {
            // The table is named after the destination table that
            // SetBulkCopyColumnMappingForGLWSOnlItem sets. The brace block that follows only
            // groups the 41 column definitions and has no other effect.
            DataTable dt = new DataTable("GLWSOnlItem");
            {
                // RID, ItemCD and ReexmSeq are the only columns here with AllowDBNull false. If a
                // record has null or DBNull for any of them, Rows.Add throws and the whole
                // conversion stops partway, with earlier rows already in the table.
                dt.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
                // Because of MaxLength, the DataTable refuses a longer string when the row is set.
                // For example, a seven-character ItemCD against this limit of 6 makes Rows.Add
                // throw an ArgumentException, so values must already fit these lengths when they
                // arrive in the loop below.
                dt.Columns.Add(new DataColumn("ItemCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
                // Value-type columns have no MaxLength. The row value must be storable as the
                // declared type (int here, long for RID), otherwise Rows.Add throws.
                dt.Columns.Add(new DataColumn("ReexmSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("OnlSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("AddComCD1", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
                dt.Columns.Add(new DataColumn("AddComCD2", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
                dt.Columns.Add(new DataColumn("ChkStd", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ChkWarn", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ChkPanic", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ChkPast", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
                dt.Columns.Add(new DataColumn("ChkPair", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ChkZone", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ChkZoneDetail", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
                // ChkAna and ChkEx allow 128 characters, while the other Chk flags allow 1 to 3.
                // If a database field size changes, it must be changed here as well, or valid rows
                // may be refused locally.
                dt.Columns.Add(new DataColumn("ChkAna", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
                dt.Columns.Add(new DataColumn("ChkReexm", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ChkCluster", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ChkEx", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
                dt.Columns.Add(new DataColumn("AnaCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
                dt.Columns.Add(new DataColumn("AnaSeq", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
                dt.Columns.Add(new DataColumn("AnaErrView", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
                // AnaErr at 1024 and AnaMsg at 2048 characters are the widest string columns in
                // this table. Rslt follows them at 512.
                dt.Columns.Add(new DataColumn("AnaErr", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1024 });
                dt.Columns.Add(new DataColumn("AnaMsg", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2048 });
                // The DateTime columns allow DBNull, so a record can leave a timestamp empty
                // without Rows.Add failing.
                dt.Columns.Add(new DataColumn("AssyDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("Rslt", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
                dt.Columns.Add(new DataColumn("RsltCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("FloatCom", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
                // FloatRslt is typed Decimal, so the value supplied for it must be storable as
                // Decimal when the row is added.
                dt.Columns.Add(new DataColumn("FloatRslt", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("ValidChk", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ValidChkDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("ValidQCReal", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ValidQCRealDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("ValidStaff", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("WSCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
                // The seven columns from UpSeq to MakeStaff are the audit block. The overload that
                // takes updttm, uppc and upstaff ignores the record's own values for all seven.
                dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            }
            // A null databuff throws as soon as enumeration starts. An empty array returns a table
            // that has all 41 columns and no rows.
            foreach (var data in databuff)
            {
                // Each row is built from the object that ToMakeDBFieldSizeStringTbl returns, not
                // from data itself. So whatever that call produces, rather than the raw record, is
                // what lands in the table.
                var tmppara = data.ToMakeDBFieldSizeStringTbl();
                // Rows.Add(object[]) assigns values by position, so this array must hold exactly
                // 41 values in the same order as the columns above. Two swapped entries of
                // compatible types would go into each other's columns without any error, while a
                // type or length mismatch throws.
                dt.Rows.Add(new object[]{
                  tmppara.RID, tmppara.ItemCD, tmppara.ReexmSeq, tmppara.Can, tmppara.OnlSeq, tmppara.AddComCD1, tmppara.AddComCD2, tmppara.ChkStd, tmppara.ChkWarn, tmppara.ChkPanic, tmppara.ChkPast, tmppara.ChkPair, tmppara.ChkZone, tmppara.ChkZoneDetail, tmppara.ChkAna, tmppara.ChkReexm, tmppara.ChkCluster, tmppara.ChkEx, tmppara.AnaCD, tmppara.AnaSeq, tmppara.AnaErrView, tmppara.AnaErr, tmppara.AnaMsg, tmppara.AssyDTTM, tmppara.Rslt, tmppara.RsltCD, tmppara.FloatCom, tmppara.FloatRslt, tmppara.ValidChk, tmppara.ValidChkDTTM, tmppara.ValidQCReal, tmppara.ValidQCRealDTTM, tmppara.ValidStaff, tmppara.WSCD, tmppara.UpSeq, tmppara.UpDTTM, tmppara.UpPC, tmppara.UpStaff, tmppara.MakeDTTM, tmppara.MakePC, tmppara.MakeStaff});
            }
            // Nothing is sent to the database here. The returned table only holds the converted
            // rows for a later bulk copy.
            return dt;
        }

        /// <summary>
        /// SqlClient.SqlBulkCopyで使うためにCLDataGLWSOnlItemのデータをトリム文字列フィールドをDATABASE上のフィールド長でトリム同時にマスタ作成日時などをシステム情報を付加して
        /// DataTableに変換して返す。但し渡されたCLDataGLWSOnlItemのデータの中の対象フィールドが
        /// 初期値nullだったタイプはnullのまま
        /// </summary>
        /// <param name="databuff">SqlClient.SqlBulkCopyで使う、GLWSOnlItemのデータ</param>
        /// <returns>SqlClient.SqlBulkCopyで使うための、GLWSOnlItemのデータDataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLWSOnlItem[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // This defines the same 41-column schema as the one-argument overload, but as a
            // separate copy. A column change must be made in both builders and in the mapping list
            // below.
            DataTable dt = new DataTable("GLWSOnlItem");
            {
                dt.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("ItemCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
                dt.Columns.Add(new DataColumn("ReexmSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("OnlSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("AddComCD1", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
                dt.Columns.Add(new DataColumn("AddComCD2", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
                dt.Columns.Add(new DataColumn("ChkStd", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ChkWarn", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ChkPanic", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ChkPast", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
                dt.Columns.Add(new DataColumn("ChkPair", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ChkZone", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ChkZoneDetail", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
                dt.Columns.Add(new DataColumn("ChkAna", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
                dt.Columns.Add(new DataColumn("ChkReexm", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ChkCluster", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ChkEx", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
                dt.Columns.Add(new DataColumn("AnaCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
                dt.Columns.Add(new DataColumn("AnaSeq", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
                dt.Columns.Add(new DataColumn("AnaErrView", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
                dt.Columns.Add(new DataColumn("AnaErr", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1024 });
                dt.Columns.Add(new DataColumn("AnaMsg", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2048 });
                dt.Columns.Add(new DataColumn("AssyDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("Rslt", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
                dt.Columns.Add(new DataColumn("RsltCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("FloatCom", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
                dt.Columns.Add(new DataColumn("FloatRslt", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("ValidChk", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ValidChkDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("ValidQCReal", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("ValidQCRealDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("ValidStaff", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("WSCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
                dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            }
            // Null and empty input behave as in the other overload: a null array throws on
            // enumeration, and an empty one yields a table with columns only.
            foreach (var data in databuff)
            {
                // The business fields still come from the ToMakeDBFieldSizeStringTbl result. Its
                // audit fields are never read in this overload.
                var tmppara = data.ToMakeDBFieldSizeStringTbl();
                // The first 34 values come from tmppara and the last seven are fixed by the call.
                // UpSeq becomes the int literal 0, matching its int column. Both the Up triple and
                // the Make triple get the caller's values. With time T, uppc 3 and upstaff 7,
                // every row ends 0, T, 3, 7, T, 3, 7, so creation and update stamps are identical.
                dt.Rows.Add(new object[]{
                  tmppara.RID, tmppara.ItemCD, tmppara.ReexmSeq, tmppara.Can, tmppara.OnlSeq, tmppara.AddComCD1, tmppara.AddComCD2, tmppara.ChkStd, tmppara.ChkWarn, tmppara.ChkPanic, tmppara.ChkPast, tmppara.ChkPair, tmppara.ChkZone, tmppara.ChkZoneDetail, tmppara.ChkAna, tmppara.ChkReexm, tmppara.ChkCluster, tmppara.ChkEx, tmppara.AnaCD, tmppara.AnaSeq, tmppara.AnaErrView, tmppara.AnaErr, tmppara.AnaMsg, tmppara.AssyDTTM, tmppara.Rslt, tmppara.RsltCD, tmppara.FloatCom, tmppara.FloatRslt, tmppara.ValidChk, tmppara.ValidChkDTTM, tmppara.ValidQCReal, tmppara.ValidQCRealDTTM, tmppara.ValidStaff, tmppara.WSCD, 0, updttm, uppc, upstaff, updttm, uppc, upstaff});
            }
            // All rows in this table share one audit stamp, because updttm, uppc and upstaff are
            // parameters fixed for the whole call rather than taken per record.
            return dt;
        }
        #endregion

        #region SqlClient.SqlBulkCopyで使うための、カラムのマッピングを設定（なんたって記述量が多いからね）

        /// <summary>
        /// SqlClient.SqlBulkCopyで使うための、カラムのマッピングを設定
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(this CLDataGLWSOnlItem[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The array's element type selects this overload, so a caller with CLDataGLWSOnlItem[]
            // gets the GLWSOnlItem mapping through the same method name used for GLWSOnlPic. The
            // static method below does the work and can also be called without an array.
            SetBulkCopyColumnMappingForGLWSOnlItem(bulkcopy);
        }


            /// <summary>
            /// SqlClient.SqlBulkCopyで使うための、カラムのマッピングを設定
            /// </summary>
            /// <param name="bulkcopy"></param>
            public static void SetBulkCopyColumnMappingForGLWSOnlItem(CLDbSqlBulkCopy bulkcopy)
            {
                // This sets the target table on the passed bulk copy object. It must name the
                // table whose columns the pairs below describe.
                bulkcopy.DestinationTableName = "GLWSOnlItem";
                // Each pair gives a source column name and a destination column name, identical
                // here. The source names are exactly the 41 column names the GLWSOnlItem table
                // builders create, so a column added or renamed there needs a matching pair here.
                bulkcopy.SetBulkCopyColumnMapping(
                    new KeyValuePair<string, string>[]{        new KeyValuePair<string, string>("RID", "RID"),
                                                               new KeyValuePair<string, string>("ItemCD", "ItemCD"),
                                                               new KeyValuePair<string, string>("ReexmSeq", "ReexmSeq"),
                                                               new KeyValuePair<string, string>("Can", "Can"),
                                                               new KeyValuePair<string, string>("OnlSeq", "OnlSeq"),
                                                               new KeyValuePair<string, string>("AddComCD1", "AddComCD1"),
                                                               new KeyValuePair<string, string>("AddComCD2", "AddComCD2"),
                                                               new KeyValuePair<string, string>("ChkStd", "ChkStd"),
                                                               new KeyValuePair<string, string>("ChkWarn", "ChkWarn"),
                                                               new KeyValuePair<string, string>("ChkPanic", "ChkPanic"),
                                                               new KeyValuePair<string, string>("ChkPast", "ChkPast"),
                                                               new KeyValuePair<string, string>("ChkPair", "ChkPair"),
                                                               new KeyValuePair<string, string>("ChkZone", "ChkZone"),
                                                               new KeyValuePair<string, string>("ChkZoneDetail", "ChkZoneDetail"),
                                                               new KeyValuePair<string, string>("ChkAna", "ChkAna"),
                                                               new KeyValuePair<string, string>("ChkReexm", "ChkReexm"),
                                                               new KeyValuePair<string, string>("ChkCluster", "ChkCluster"),
                                                               new KeyValuePair<string, string>("ChkEx", "ChkEx"),
                                                               new KeyValuePair<string, string>("AnaCD", "AnaCD"),
                                                               new KeyValuePair<string, string>("AnaSeq", "AnaSeq"),
                                                               new KeyValuePair<string, string>("AnaErrView", "AnaErrView"),
                                                               new KeyValuePair<string, string>("AnaErr", "AnaErr"),
                                                               new KeyValuePair<string, string>("AnaMsg", "AnaMsg"),
                                                               new KeyValuePair<string, string>("AssyDTTM", "AssyDTTM"),
                                                               new KeyValuePair<string, string>("Rslt", "Rslt"),
                                                               new KeyValuePair<string, string>("RsltCD", "RsltCD"),
                                                               new KeyValuePair<string, string>("FloatCom", "FloatCom"),
                                                               new KeyValuePair<string, string>("FloatRslt", "FloatRslt"),
                                                               new KeyValuePair<string, string>("ValidChk", "ValidChk"),
                                                               new KeyValuePair<string, string>("ValidChkDTTM", "ValidChkDTTM"),
                                                               new KeyValuePair<string, string>("ValidQCReal", "ValidQCReal"),
                                                               new KeyValuePair<string, string>("ValidQCRealDTTM", "ValidQCRealDTTM"),
                                                               new KeyValuePair<string, string>("ValidStaff", "ValidStaff"),
                                                               new KeyValuePair<string, string>("WSCD", "WSCD"),
                                                               new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                                                               new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                                                               new KeyValuePair<string, string>("UpPC", "UpPC"),
                                                               new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                                                               new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                                                               new KeyValuePair<string, string>("MakePC", "MakePC"),
                                                               new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
                    }
                );
            }
            #endregion

        #region インポートデータトリム＆変換関数 GLWSOnlPic
            /// <summary>
            /// SqlClient.SqlBulkCopyで使うためにCLDataGLWSOnlPicのデータをトリム文字列フィールドをDATABASE上のフィールド長でトリムしDataTableに変換して返す
            /// </summary>
            /// <param name="databuff">SqlClient.SqlBulkCopyで使う、GLWSOnlPicのデータ</param>
            /// <returns>SqlClient.SqlBulkCopyで使うための、GLWSOnlPicのデータDataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLWSOnlPic[] databuff)
        {
            // GLWSOnlPic rows use 24 columns. Compared with GLWSOnlItem, this table adds Seq and
            // the file and comment fields, drops the check and analysis fields, and keeps the same
            // seven audit columns at the end.
            DataTable dt = new DataTable("GLWSOnlPic");
            {
                // RID, ItemCD, Seq and ReexmSeq are the non-nullable columns of this table. A null
                // in any of them makes Rows.Add throw for that record.
                dt.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("ItemCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
                // Seq is the third column, between ItemCD and ReexmSeq. Every positional value
                // array and the mapping list for this table follow that order.
                dt.Columns.Add(new DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("ReexmSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("OnlSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("WSCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
                // FileExt is limited to 16 characters and ImgFilePath to 256. A longer string is
                // refused at Rows.Add, not cut down here.
                dt.Columns.Add(new DataColumn("FileExt", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
                dt.Columns.Add(new DataColumn("ImgFilePath", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
                // Com1 through Com6 all share the same 256-character limit.
                dt.Columns.Add(new DataColumn("Com1", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
                dt.Columns.Add(new DataColumn("Com2", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
                dt.Columns.Add(new DataColumn("Com3", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
                dt.Columns.Add(new DataColumn("Com4", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
                dt.Columns.Add(new DataColumn("Com5", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
                dt.Columns.Add(new DataColumn("Com6", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
                // Rep and Strage are one-character columns, so any longer value for them is
                // refused when the row is added.
                dt.Columns.Add(new DataColumn("Rep", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("Strage", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            }
            // A null array throws here on enumeration. An empty array returns the 24-column table
            // with no rows.
            foreach (var data in databuff)
            {
                // Row values are read from the ToMakeDBFieldSizeStringTbl result for each record,
                // not from the record directly.
                var tmppara = data.ToMakeDBFieldSizeStringTbl();
                // The values are positional, as in the GLWSOnlItem builder: 24 values in column
                // order, with Seq third and ReexmSeq fourth. Moving a column in the definitions
                // above without moving its value here breaks the row.
                dt.Rows.Add(new object[]{
                  tmppara.RID, tmppara.ItemCD, tmppara.Seq, tmppara.ReexmSeq, tmppara.Can, tmppara.OnlSeq, tmppara.WSCD, tmppara.FileExt, tmppara.ImgFilePath, tmppara.Com1, tmppara.Com2, tmppara.Com3, tmppara.Com4, tmppara.Com5, tmppara.Com6, tmppara.Rep, tmppara.Strage, tmppara.UpSeq, tmppara.UpDTTM, tmppara.UpPC, tmppara.UpStaff, tmppara.MakeDTTM, tmppara.MakePC, tmppara.MakeStaff});
            }
            // The table is returned with one row per input record, in input order.
            return dt;
        }

        /// <summary>
        /// SqlClient.SqlBulkCopyで使うためにCLDataGLWSOnlPicのデータをトリム文字列フィールドをDATABASE上のフィールド長でトリム同時にマスタ作成日時などをシステム情報を付加して
        /// DataTableに変換して返す。但し渡されたCLDataGLWSOnlPicのデータの中の対象フィールドが
        /// 初期値nullだったタイプはnullのまま
        /// </summary>
        /// <param name="databuff">SqlClient.SqlBulkCopyで使う、GLWSOnlPicのデータ</param>
        /// <returns>SqlClient.SqlBulkCopyで使うための、GLWSOnlPicのデータDataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLWSOnlPic[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // This repeats the same 24-column definition as the one-argument GLWSOnlPic overload.
            // Both copies and the mapping list must be kept in step.
            DataTable dt = new DataTable("GLWSOnlPic");
            {
                dt.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("ItemCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
                dt.Columns.Add(new DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("ReexmSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("OnlSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("WSCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
                dt.Columns.Add(new DataColumn("FileExt", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
                dt.Columns.Add(new DataColumn("ImgFilePath", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
                dt.Columns.Add(new DataColumn("Com1", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
                dt.Columns.Add(new DataColumn("Com2", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
                dt.Columns.Add(new DataColumn("Com3", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
                dt.Columns.Add(new DataColumn("Com4", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
                dt.Columns.Add(new DataColumn("Com5", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
                dt.Columns.Add(new DataColumn("Com6", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
                dt.Columns.Add(new DataColumn("Rep", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("Strage", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
                dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
                dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            }
            // A null array throws when enumeration starts. An empty array gives a table with
            // columns and no rows.
            foreach (var data in databuff)
            {
                // Only the first 17 values, RID through Strage, are read from this object. The
                // seven audit values come from the method's parameters.
                var tmppara = data.ToMakeDBFieldSizeStringTbl();
                // The audit block is filled exactly as for GLWSOnlItem. With time T, uppc 5 and
                // upstaff 12, each row ends 0, T, 5, 12, T, 5, 12, whatever audit values the
                // record held.
                dt.Rows.Add(new object[]{
                  tmppara.RID, tmppara.ItemCD, tmppara.Seq, tmppara.ReexmSeq, tmppara.Can, tmppara.OnlSeq, tmppara.WSCD, tmppara.FileExt, tmppara.ImgFilePath, tmppara.Com1, tmppara.Com2, tmppara.Com3, tmppara.Com4, tmppara.Com5, tmppara.Com6, tmppara.Rep, tmppara.Strage, 0, updttm, uppc, upstaff, updttm, uppc, upstaff});
            }
            // Every row returned carries the same UpSeq 0 and the same stamp for both update and
            // creation.
            return dt;
        }
        #endregion

        #region SqlClient.SqlBulkCopyで使うための、カラムのマッピングを設定（なんたって記述量が多いからね）

        /// <summary>
        /// SqlClient.SqlBulkCopyで使うための、カラムのマッピングを設定
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(this CLDataGLWSOnlPic[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The CLDataGLWSOnlPic[] element type selects this overload, which passes straight to
            // the GLWSOnlPic mapping setter below.
            SetBulkCopyColumnMappingForGLWSOnlPic(bulkcopy);
        }


            /// <summary>
            /// SqlClient.SqlBulkCopyで使うための、カラムのマッピングを設定
            /// </summary>
            /// <param name="bulkcopy"></param>
            public static void SetBulkCopyColumnMappingForGLWSOnlPic(CLDbSqlBulkCopy bulkcopy)
            {
                // The destination table name must match the table whose columns the pairs below
                // list.
                bulkcopy.DestinationTableName = "GLWSOnlPic";
                // Each of these 24 pairs maps a GLWSOnlPic DataTable column to the database column
                // of the same name, including Seq. The list must stay in step with the column
                // names in both GLWSOnlPic table builders.
                bulkcopy.SetBulkCopyColumnMapping(
                    new KeyValuePair<string, string>[]{        new KeyValuePair<string, string>("RID", "RID"),
                                                               new KeyValuePair<string, string>("ItemCD", "ItemCD"),
                                                               new KeyValuePair<string, string>("Seq", "Seq"),
                                                               new KeyValuePair<string, string>("ReexmSeq", "ReexmSeq"),
                                                               new KeyValuePair<string, string>("Can", "Can"),
                                                               new KeyValuePair<string, string>("OnlSeq", "OnlSeq"),
                                                               new KeyValuePair<string, string>("WSCD", "WSCD"),
                                                               new KeyValuePair<string, string>("FileExt", "FileExt"),
                                                               new KeyValuePair<string, string>("ImgFilePath", "ImgFilePath"),
                                                               new KeyValuePair<string, string>("Com1", "Com1"),
                                                               new KeyValuePair<string, string>("Com2", "Com2"),
                                                               new KeyValuePair<string, string>("Com3", "Com3"),
                                                               new KeyValuePair<string, string>("Com4", "Com4"),
                                                               new KeyValuePair<string, string>("Com5", "Com5"),
                                                               new KeyValuePair<string, string>("Com6", "Com6"),
                                                               new KeyValuePair<string, string>("Rep", "Rep"),
                                                               new KeyValuePair<string, string>("Strage", "Strage"),
                                                               new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                                                               new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                                                               new KeyValuePair<string, string>("UpPC", "UpPC"),
                                                               new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                                                               new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                                                               new KeyValuePair<string, string>("MakePC", "MakePC"),
                                                               new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
                    }
                );
            }
            #endregion

    }
}
