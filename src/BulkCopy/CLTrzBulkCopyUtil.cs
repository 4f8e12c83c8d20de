/*
 * Turns arrays of per-table record structs into System.Data.DataTable objects shaped for bulk
 * insertion, and sets up a CLDbSqlBulkCopy with the destination table name and column mapping for
 * the same tables. Each table section follows one pattern. A builder defines typed columns with
 * nullability and string length limits, passes every record through ToMakeDBFieldSizeStringTbl,
 * and adds one row per record in column order. For ActiveServer and AuInfo, a second builder
 * overload writes a caller-supplied timestamp, PC ID and, where the table has one, staff ID into
 * the update and creation columns instead of the record's own values. The mapping methods repeat
 * the builders' column names, so both sides must change together.
 */
using System.Data;

using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// 一括のインサート時に必要な各種便利処理の拡張機能
    /// </summary>
    /// <remarks>
    /// ツールで自動生成するため手動修正しないでください。
    /// </remarks>
    public static partial class CLTrzBulkCopyUtil
    {

#region データテーブル作成
        /// <summary>
        /// ActiveServer テーブルの内容(配列)からデータテーブルを作成します。
        /// </summary>
        /// <param name="databuff">作成するデータテーブルの元となるACTIVESERVERレコード(CLDataActiveServer構造体)の配列</param>
        /// <returns>作成したデータテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataActiveServer[] databuff)
        {
            //テーブル名は"ActiveServer"
            System.Data.DataTable retbl = new System.Data.DataTable("ActiveServer");
            // Columns are added in the same order as the values in the Rows.Add array below,
            // because Rows.Add(object[]) assigns values by position, not by name. ID is the only
            // ActiveServer column that rejects DBNull; a row whose ID is DBNull makes Rows.Add
            // throw NoNullAllowedException.
            retbl.Columns.Add(new DataColumn("ID", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // MaxLength = 1 makes the DataTable itself reject any ActiveFlg string longer than one
            // character with an ArgumentException when the row is added, before anything reaches
            // the database: "1" passes, "10" fails.
            retbl.Columns.Add(new DataColumn("ActiveFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // DateTime and int columns carry no length limit; a value that cannot be converted to
            // the column type makes Rows.Add throw instead of storing it.
            retbl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // In this overload the Make columns, like the Up columns, take whatever the record
            // holds.
            retbl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //型・サイズ・Null可否のチェック
            foreach (var data in databuff)
            {
                // The row values are read from what ToMakeDBFieldSizeStringTbl returns, not from
                // data itself, so the column limits above are checked against that result.
                var chkdata = data.ToMakeDBFieldSizeStringTbl();
            
                // If any record fails a column check, the exception leaves the loop and the
                // method, and the partly filled table is never returned, so a caller gets either
                // every record converted or nothing.
                retbl.Rows.Add(new object[] { chkdata.ID
            , chkdata.ActiveFlg
            , chkdata.UpDTTM
            , chkdata.UpPC
            , chkdata.MakeDTTM
            , chkdata.MakePC});
            }
            // An empty array yields the six-column table with zero rows; a null array makes the
            // foreach throw NullReferenceException before any row exists.
            return retbl;
        }


        /// <summary>
        /// 指定した更新日時・PC名・操作者名を埋め込んで、ActiveServer テーブルの内容(配列)からデータテーブルを作成します。
        /// </summary>
        /// <param name="databuff">作成するデータテーブルの元となるACTIVESERVERレコード(CLDataActiveServer構造体)の配列</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">PC名ID</param>
        /// <param name="upstaff">操作者ID</param>
        /// <returns>作成したデータテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataActiveServer[] databuff, System.DateTime updttm, int uppc, int upstaff)
        {
            //テーブル名は"ActiveServer"
            System.Data.DataTable retbl = new System.Data.DataTable("ActiveServer");
            // The six columns are defined again here rather than shared with the unstamped
            // overload, so a column change must be made in both builders and in
            // SetBulkCopyColumnMappingForActiveServer.
            retbl.Columns.Add(new DataColumn("ID", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("ActiveFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            retbl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //型・サイズ・Null可否のチェック
            foreach (var data in databuff)
            {
                // The record still goes through ToMakeDBFieldSizeStringTbl, but only its ID and
                // ActiveFlg reach the row.
                var chkdata = data.ToMakeDBFieldSizeStringTbl();
            
                // The four audit columns are filled from the arguments: UpDTTM and MakeDTTM both
                // get updttm, and UpPC and MakePC both get uppc. Example: three records converted
                // with timestamp T and uppc 5 give three rows that all show T and 5 in both pairs,
                // whatever the records held.
                retbl.Rows.Add(new object[] { chkdata.ID
            , chkdata.ActiveFlg
            , updttm
            , uppc
            , updttm
            , uppc});
            }
            // The returned table has one row per input record in input order; this method keeps no
            // reference to it.
            return retbl;
        }
        

        /// <summary>
        /// 想定した列名のデータテーブルとCSharp構造体の各列名のマッピングを行います。
        /// </summary>
        /// <param name="databuff">マッピングするデータテーブルの元となるACTIVESERVERレコード(CLDataActiveServer構造体)の配列</param>
        /// <param name="bulkcopy">現在作業中のBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMapping(this CLDataActiveServer[] databuff, DB.CLDbSqlBulkCopy bulkcopy)
        {
            // The array's contents are not read; its element type only selects this overload, so
            // the ActiveServer mapping is reached through the same call shape as every other
            // record type.
            SetBulkCopyColumnMappingForActiveServer(bulkcopy);
        }
        
        /// <summary>
        /// 想定した列名のデータテーブルとCSharp構造体の各列名のマッピングを行います。
        /// </summary>
        /// <param name="bulkcopy">現在作業中のBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMappingForActiveServer(DB.CLDbSqlBulkCopy bulkcopy)
        {
            // DestinationTableName matches the name given to the DataTable in both builders, and
            // the six pairs that follow repeat the builders' column names, so renaming a column
            // means renaming it in both builders and here together.
            bulkcopy.DestinationTableName = "ActiveServer";

            //テーブル差異がある場合はコードを修正してください
            bulkcopy.SetBulkCopyColumnMapping(new System.Collections.Generic.KeyValuePair<string, string>[]
                    {
                        new System.Collections.Generic.KeyValuePair<string,string>("ID", "ID"),
                        new System.Collections.Generic.KeyValuePair<string,string>("ActiveFlg", "ActiveFlg"),
                        new System.Collections.Generic.KeyValuePair<string,string>("UpDTTM", "UpDTTM"),
                        new System.Collections.Generic.KeyValuePair<string,string>("UpPC", "UpPC"),
                        new System.Collections.Generic.KeyValuePair<string,string>("MakeDTTM", "MakeDTTM"),
                        new System.Collections.Generic.KeyValuePair<string,string>("MakePC", "MakePC")
                    });
        }
#endregion データテーブル作成

        #region データテーブル作成
        /// <summary>
        /// AuInfo テーブルの内容(配列)からデータテーブルを作成します。
        /// </summary>
        /// <param name="databuff">作成するデータテーブルの元となるAUINFOレコード(CLDataAuInfo構造体)の配列</param>
        /// <returns>作成したデータテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataAuInfo[] databuff)
        {
            //テーブル名は"AuInfo"
            System.Data.DataTable retbl = new System.Data.DataTable("AuInfo");
            // AuthID is the only AuInfo column that rejects DBNull, and it allows up to 256
            // characters; a 257-character AuthID makes Rows.Add throw ArgumentException and stops
            // the whole conversion.
            retbl.Columns.Add(new DataColumn("AuthID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 256 });
            // Can is limited to one character, the same limit ActiveFlg has.
            retbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            retbl.Columns.Add(new DataColumn("UID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            // PrivateKey, PublicKey and Certification are capped at 1024, 512 and 750 characters;
            // the DataTable compares each string's length with its limit before accepting the row,
            // so an oversized value fails here rather than at the database.
            retbl.Columns.Add(new DataColumn("PrivateKey", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1024 });
            retbl.Columns.Add(new DataColumn("PublicKey", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            retbl.Columns.Add(new DataColumn("Certification", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 750 });
            // UpSeq is an int column; the stamped overload below writes 0 into it for every row
            // instead of the record's value.
            retbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // The Up and Make groups each hold a DateTime, a PC ID and a staff ID; the stamped
            // overload fills both groups from the same three arguments.
            retbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //型・サイズ・Null可否のチェック
            foreach (var data in databuff)
            {
                // Whatever ToMakeDBFieldSizeStringTbl returns for a record is what gets checked
                // against the thirteen column definitions.
                var chkdata = data.ToMakeDBFieldSizeStringTbl();
            
                // Thirteen values in column order. A value placed at the wrong position is
                // converted to that position's column type or rejected, and swapping UpPC and
                // UpStaff would silently swap the stored IDs because both are int.
                retbl.Rows.Add(new object[] { chkdata.AuthID
            , chkdata.Can
            , chkdata.UID
            , chkdata.PrivateKey
            , chkdata.PublicKey
            , chkdata.Certification
            , chkdata.UpSeq
            , chkdata.UpDTTM
            , chkdata.UpPC
            , chkdata.UpStaff
            , chkdata.MakeDTTM
            , chkdata.MakePC
            , chkdata.MakeStaff});
            }
            // Returns one row per record; for an empty array the table has the thirteen columns
            // and no rows.
            return retbl;
        }


        /// <summary>
        /// 指定した更新日時・PC名・操作者名を埋め込んで、AuInfo テーブルの内容(配列)からデータテーブルを作成します。
        /// </summary>
        /// <param name="databuff">作成するデータテーブルの元となるAUINFOレコード(CLDataAuInfo構造体)の配列</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">PC名ID</param>
        /// <param name="upstaff">操作者ID</param>
        /// <returns>作成したデータテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataAuInfo[] databuff, System.DateTime updttm, int uppc, int upstaff)
        {
            //テーブル名は"AuInfo"
            System.Data.DataTable retbl = new System.Data.DataTable("AuInfo");
            // The columns match the unstamped AuInfo builder exactly, so the same checks, such as
            // AuthID being required and at most 256 characters, apply to stamped rows.
            retbl.Columns.Add(new DataColumn("AuthID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 256 });
            retbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            retbl.Columns.Add(new DataColumn("UID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            retbl.Columns.Add(new DataColumn("PrivateKey", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1024 });
            retbl.Columns.Add(new DataColumn("PublicKey", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            retbl.Columns.Add(new DataColumn("Certification", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 750 });
            retbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //型・サイズ・Null可否のチェック
            foreach (var data in databuff)
            {
                // Only the first six fields of the returned value are used for the row; the
                // remaining seven come from this call.
                var chkdata = data.ToMakeDBFieldSizeStringTbl();
            
                // UpSeq is set to 0; UpDTTM and MakeDTTM both get updttm, UpPC and MakePC both get
                // uppc, and UpStaff and MakeStaff both get upstaff. Example: with uppc 7 and
                // upstaff 42, every row stores 7 in UpPC and MakePC and 42 in UpStaff and
                // MakeStaff, whatever the records held.
                retbl.Rows.Add(new object[] { chkdata.AuthID
            , chkdata.Can
            , chkdata.UID
            , chkdata.PrivateKey
            , chkdata.PublicKey
            , chkdata.Certification
            , 0
            , updttm
            , uppc
            , upstaff
            , updttm
            , uppc
            , upstaff});
            }
            // updttm is a single value, so every row in the returned table carries the same update
            // and creation timestamp.
            return retbl;
        }
        

        /// <summary>
        /// 想定した列名のデータテーブルとCSharp構造体の各列名のマッピングを行います。
        /// </summary>
        /// <param name="databuff">マッピングするデータテーブルの元となるAUINFOレコード(CLDataAuInfo構造体)の配列</param>
        /// <param name="bulkcopy">現在作業中のBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMapping(this CLDataAuInfo[] databuff, DB.CLDbSqlBulkCopy bulkcopy)
        {
            // Delegates to SetBulkCopyColumnMappingForAuInfo; the array only picks this overload
            // by its element type.
            SetBulkCopyColumnMappingForAuInfo(bulkcopy);
        }
        
        /// <summary>
        /// 想定した列名のデータテーブルとCSharp構造体の各列名のマッピングを行います。
        /// </summary>
        /// <param name="bulkcopy">現在作業中のBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMappingForAuInfo(DB.CLDbSqlBulkCopy bulkcopy)
        {
            // The thirteen pairs below follow the builders' column order and use identical names
            // on both sides, so adding a column to the AuInfo builders means adding a pair here as
            // well.
            bulkcopy.DestinationTableName = "AuInfo";

            //テーブル差異がある場合はコードを修正してください
            bulkcopy.SetBulkCopyColumnMapping(new System.Collections.Generic.KeyValuePair<string, string>[]
                    {
                        new System.Collections.Generic.KeyValuePair<string,string>("AuthID", "AuthID"),
                        new System.Collections.Generic.KeyValuePair<string,string>("Can", "Can"),
                        new System.Collections.Generic.KeyValuePair<string,string>("UID", "UID"),
                        new System.Collections.Generic.KeyValuePair<string,string>("PrivateKey", "PrivateKey"),
                        new System.Collections.Generic.KeyValuePair<string,string>("PublicKey", "PublicKey"),
                        new System.Collections.Generic.KeyValuePair<string,string>("Certification", "Certification"),
                        new System.Collections.Generic.KeyValuePair<string,string>("UpSeq", "UpSeq"),
                        new System.Collections.Generic.KeyValuePair<string,string>("UpDTTM", "UpDTTM"),
                        new System.Collections.Generic.KeyValuePair<string,string>("UpPC", "UpPC"),
                        new System.Collections.Generic.KeyValuePair<string,string>("UpStaff", "UpStaff"),
                        new System.Collections.Generic.KeyValuePair<string,string>("MakeDTTM", "MakeDTTM"),
                        new System.Collections.Generic.KeyValuePair<string,string>("MakePC", "MakePC"),
                        new System.Collections.Generic.KeyValuePair<string,string>("MakeStaff", "MakeStaff")
                    });
        }
#endregion データテーブル作成

        #region データテーブル作成
        /// <summary>
        /// GLCntArr テーブルの内容(配列)からデータテーブルを作成します。
        /// </summary>
        /// <param name="databuff">作成するデータテーブルの元となるGLCNTARRレコード(CLDataGLCntArr構造体)の配列</param>
        /// <returns>作成したデータテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLCntArr[] databuff)
        {
            //テーブル名は"GLCntArr"
            System.Data.DataTable retbl = new System.Data.DataTable("GLCntArr");
            // ArrDT and ContCD both reject DBNull and are capped at 8 and 3 characters; an ArrDT
            // of nine characters or a ContCD of four makes Rows.Add throw.
            retbl.Columns.Add(new DataColumn("ArrDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            retbl.Columns.Add(new DataColumn("ContCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            // ArrSeq is the only GLCntArr column that accepts DBNull.
            retbl.Columns.Add(new DataColumn("ArrSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //型・サイズ・Null可否のチェック
            foreach (var data in databuff)
            {
                // Each record's ToMakeDBFieldSizeStringTbl result supplies all three row values.
                var chkdata = data.ToMakeDBFieldSizeStringTbl();
            
                // Values must stay in the order the columns were added, because the row array is
                // matched by position.
                retbl.Rows.Add(new object[] { chkdata.ArrDT
            , chkdata.ContCD
            , chkdata.ArrSeq});
            }
            // An empty array returns the three-column table with no rows.
            return retbl;
        }


        /// <summary>
        /// 指定した更新日時・PC名・操作者名を埋め込んで、GLCntArr テーブルの内容(配列)からデータテーブルを作成します。
        /// </summary>
        /// <param name="databuff">作成するデータテーブルの元となるGLCNTARRレコード(CLDataGLCntArr構造体)の配列</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">PC名ID</param>
        /// <param name="upstaff">操作者ID</param>
        /// <returns>作成したデータテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLCntArr[] databuff, System.DateTime updttm, int uppc, int upstaff)
        {
            //テーブル名は"GLCntArr"
            System.Data.DataTable retbl = new System.Data.DataTable("GLCntArr");
            // Same limits as the unstamped builder: a record whose ContCD exceeds 3 characters
            // fails in either overload.
            retbl.Columns.Add(new DataColumn("ArrDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            retbl.Columns.Add(new DataColumn("ContCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            retbl.Columns.Add(new DataColumn("ArrSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //型・サイズ・Null可否のチェック
            foreach (var data in databuff)
            {
                // As in the unstamped builder, the row is built from the
                // ToMakeDBFieldSizeStringTbl result.
                var chkdata = data.ToMakeDBFieldSizeStringTbl();
            
                retbl.Rows.Add(new object[] { chkdata.ArrDT
            , chkdata.ContCD
            , chkdata.ArrSeq});
            }
            // Returns one row per record in input order.
            return retbl;
        }
        

        /// <summary>
        /// 想定した列名のデータテーブルとCSharp構造体の各列名のマッピングを行います。
        /// </summary>
        /// <param name="databuff">マッピングするデータテーブルの元となるGLCNTARRレコード(CLDataGLCntArr構造体)の配列</param>
        /// <param name="bulkcopy">現在作業中のBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLCntArr[] databuff, DB.CLDbSqlBulkCopy bulkcopy)
        {
            // Forwards to SetBulkCopyColumnMappingForGLCntArr; only the array's element type
            // matters here.
            SetBulkCopyColumnMappingForGLCntArr(bulkcopy);
        }
        
        /// <summary>
        /// 想定した列名のデータテーブルとCSharp構造体の各列名のマッピングを行います。
        /// </summary>
        /// <param name="bulkcopy">現在作業中のBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMappingForGLCntArr(DB.CLDbSqlBulkCopy bulkcopy)
        {
            // The destination name and the three pairs must match the GLCntArr builders' table
            // name and column names.
            bulkcopy.DestinationTableName = "GLCntArr";

            //テーブル差異がある場合はコードを修正してください
            bulkcopy.SetBulkCopyColumnMapping(new System.Collections.Generic.KeyValuePair<string, string>[]
                    {
                        new System.Collections.Generic.KeyValuePair<string,string>("ArrDT", "ArrDT"),
                        new System.Collections.Generic.KeyValuePair<string,string>("ContCD", "ContCD"),
                        new System.Collections.Generic.KeyValuePair<string,string>("ArrSeq", "ArrSeq")
                    });
        }
#endregion データテーブル作成

        #region データテーブル作成
        /// <summary>
        /// GLCntCont テーブルの内容(配列)からデータテーブルを作成します。
        /// </summary>
        /// <param name="databuff">作成するデータテーブルの元となるGLCNTCONTレコード(CLDataGLCntCont構造体)の配列</param>
        /// <returns>作成したデータテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLCntCont[] databuff)
        {
            //テーブル名は"GLCntCont"
            System.Data.DataTable retbl = new System.Data.DataTable("GLCntCont");
            // RDT and ContCD are required and capped at 8 and 3 characters, and ContSeq may be
            // DBNull. This table uses RDT where GLCntArr uses ArrDT, so names cannot be copied
            // between the two sections.
            retbl.Columns.Add(new DataColumn("RDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            retbl.Columns.Add(new DataColumn("ContCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            retbl.Columns.Add(new DataColumn("ContSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //型・サイズ・Null可否のチェック
            foreach (var data in databuff)
            {
                // The row values are taken from the ToMakeDBFieldSizeStringTbl result for the
                // record.
                var chkdata = data.ToMakeDBFieldSizeStringTbl();
            
                // Row values are positional: RDT, ContCD and ContSeq must stay in the order the
                // columns were added.
                retbl.Rows.Add(new object[] { chkdata.RDT
            , chkdata.ContCD
            , chkdata.ContSeq});
            }
            // Returns one row per record; a null array throws in the foreach before any row is
            // added.
            return retbl;
        }


        /// <summary>
        /// 指定した更新日時・PC名・操作者名を埋め込んで、GLCntCont テーブルの内容(配列)からデータテーブルを作成します。
        /// </summary>
        /// <param name="databuff">作成するデータテーブルの元となるGLCNTCONTレコード(CLDataGLCntCont構造体)の配列</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">PC名ID</param>
        /// <param name="upstaff">操作者ID</param>
        /// <returns>作成したデータテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLCntCont[] databuff, System.DateTime updttm, int uppc, int upstaff)
        {
            //テーブル名は"GLCntCont"
            System.Data.DataTable retbl = new System.Data.DataTable("GLCntCont");
            // Same three definitions as the unstamped GLCntCont builder, so the two builders must
            // be kept identical.
            retbl.Columns.Add(new DataColumn("RDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            retbl.Columns.Add(new DataColumn("ContCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            retbl.Columns.Add(new DataColumn("ContSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //型・サイズ・Null可否のチェック
            foreach (var data in databuff)
            {
                var chkdata = data.ToMakeDBFieldSizeStringTbl();
            
                // The row array follows the same column order as the unstamped builder.
                retbl.Rows.Add(new object[] { chkdata.RDT
            , chkdata.ContCD
            , chkdata.ContSeq});
            }
            // One row per record; an empty array yields an empty three-column table.
            return retbl;
        }
        

        /// <summary>
        /// 想定した列名のデータテーブルとCSharp構造体の各列名のマッピングを行います。
        /// </summary>
        /// <param name="databuff">マッピングするデータテーブルの元となるGLCNTCONTレコード(CLDataGLCntCont構造体)の配列</param>
        /// <param name="bulkcopy">現在作業中のBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLCntCont[] databuff, DB.CLDbSqlBulkCopy bulkcopy)
        {
            // Forwards to SetBulkCopyColumnMappingForGLCntCont through the array's element type.
            SetBulkCopyColumnMappingForGLCntCont(bulkcopy);
        }
        
        /// <summary>
        /// 想定した列名のデータテーブルとCSharp構造体の各列名のマッピングを行います。
        /// </summary>
        /// <param name="bulkcopy">現在作業中のBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMappingForGLCntCont(DB.CLDbSqlBulkCopy bulkcopy)
        {
            // The destination name and the three pairs repeat the GLCntCont builders' table and
            // column names.
            bulkcopy.DestinationTableName = "GLCntCont";

            //テーブル差異がある場合はコードを修正してください
            bulkcopy.SetBulkCopyColumnMapping(new System.Collections.Generic.KeyValuePair<string, string>[]
                    {
                        new System.Collections.Generic.KeyValuePair<string,string>("RDT", "RDT"),
                        new System.Collections.Generic.KeyValuePair<string,string>("ContCD", "ContCD"),
                        new System.Collections.Generic.KeyValuePair<string,string>("ContSeq", "ContSeq")
                    });
        }
#endregion データテーブル作成

        #region データテーブル作成
        /// <summary>
        /// GLCntLblDevice テーブルの内容(配列)からデータテーブルを作成します。
        /// </summary>
        /// <param name="databuff">作成するデータテーブルの元となるGLCNTLBLDEVICEレコード(CLDataGLCntLblDevice構造体)の配列</param>
        /// <returns>作成したデータテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLCntLblDevice[] databuff)
        {
            //テーブル名は"GLCntLblDevice"
            System.Data.DataTable retbl = new System.Data.DataTable("GLCntLblDevice");
            // Both GLCntLblDevice columns reject DBNull, so every record needs an OutDT of at most
            // 8 characters and an OutSeq; either one failing stops the conversion with an
            // exception.
            retbl.Columns.Add(new DataColumn("OutDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            retbl.Columns.Add(new DataColumn("OutSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });

            //型・サイズ・Null可否のチェック
            foreach (var data in databuff)
            {
                // Only OutDT and OutSeq of the ToMakeDBFieldSizeStringTbl result reach the row.
                var chkdata = data.ToMakeDBFieldSizeStringTbl();
            
                // Two values matching the two columns by position.
                retbl.Rows.Add(new object[] { chkdata.OutDT
            , chkdata.OutSeq});
            }
            // Returns one row per record, or none for an empty array.
            return retbl;
        }


        /// <summary>
        /// 指定した更新日時・PC名・操作者名を埋め込んで、GLCntLblDevice テーブルの内容(配列)からデータテーブルを作成します。
        /// </summary>
        /// <param name="databuff">作成するデータテーブルの元となるGLCNTLBLDEVICEレコード(CLDataGLCntLblDevice構造体)の配列</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">PC名ID</param>
        /// <param name="upstaff">操作者ID</param>
        /// <returns>作成したデータテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLCntLblDevice[] databuff, System.DateTime updttm, int uppc, int upstaff)
        {
            //テーブル名は"GLCntLblDevice"
            System.Data.DataTable retbl = new System.Data.DataTable("GLCntLblDevice");
            // The definitions repeat the unstamped GLCntLblDevice builder, including both columns
            // being required.
            retbl.Columns.Add(new DataColumn("OutDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            retbl.Columns.Add(new DataColumn("OutSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });

            //型・サイズ・Null可否のチェック
            foreach (var data in databuff)
            {
                var chkdata = data.ToMakeDBFieldSizeStringTbl();
            
                // Same positional order as the unstamped builder: OutDT, then OutSeq.
                retbl.Rows.Add(new object[] { chkdata.OutDT
            , chkdata.OutSeq});
            }
            // Returns one row per record in input order.
            return retbl;
        }
        

        /// <summary>
        /// 想定した列名のデータテーブルとCSharp構造体の各列名のマッピングを行います。
        /// </summary>
        /// <param name="databuff">マッピングするデータテーブルの元となるGLCNTLBLDEVICEレコード(CLDataGLCntLblDevice構造体)の配列</param>
        /// <param name="bulkcopy">現在作業中のBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLCntLblDevice[] databuff, DB.CLDbSqlBulkCopy bulkcopy)
        {
            // Forwards to SetBulkCopyColumnMappingForGLCntLblDevice by the array's element type.
            SetBulkCopyColumnMappingForGLCntLblDevice(bulkcopy);
        }
        
        /// <summary>
        /// 想定した列名のデータテーブルとCSharp構造体の各列名のマッピングを行います。
        /// </summary>
        /// <param name="bulkcopy">現在作業中のBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMappingForGLCntLblDevice(DB.CLDbSqlBulkCopy bulkcopy)
        {
            // Two pairs only, matching the two builder columns by name.
            bulkcopy.DestinationTableName = "GLCntLblDevice";

            //テーブル差異がある場合はコードを修正してください
            bulkcopy.SetBulkCopyColumnMapping(new System.Collections.Generic.KeyValuePair<string, string>[]
                    {
                        new System.Collections.Generic.KeyValuePair<string,string>("OutDT", "OutDT"),
                        new System.Collections.Generic.KeyValuePair<string,string>("OutSeq", "OutSeq")
                    });
        }
#endregion データテーブル作成

        #region データテーブル作成
        /// <summary>
        /// GLCntLblDeviceID テーブルの内容(配列)からデータテーブルを作成します。
        /// </summary>
        /// <param name="databuff">作成するデータテーブルの元となるGLCNTLBLDEVICEIDレコード(CLDataGLCntLblDeviceID構造体)の配列</param>
        /// <returns>作成したデータテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLCntLblDeviceID[] databuff)
        {
            //テーブル名は"GLCntLblDeviceID"
            System.Data.DataTable retbl = new System.Data.DataTable("GLCntLblDeviceID");
            // GLCntLblDeviceID shares OutDT with GLCntLblDevice but has ExecID in place of OutSeq;
            // both columns are required.
            retbl.Columns.Add(new DataColumn("OutDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            retbl.Columns.Add(new DataColumn("ExecID", typeof(int)) { AllowDBNull = false, AutoIncrement = false });

            //型・サイズ・Null可否のチェック
            foreach (var data in databuff)
            {
                // The ToMakeDBFieldSizeStringTbl result supplies both row values.
                var chkdata = data.ToMakeDBFieldSizeStringTbl();
            
                // OutDT comes before ExecID, matching the column order.
                retbl.Rows.Add(new object[] { chkdata.OutDT
            , chkdata.ExecID});
            }
            // Returns one row per record; a record with an OutDT over 8 characters prevents any
            // table from being returned.
            return retbl;
        }


        /// <summary>
        /// 指定した更新日時・PC名・操作者名を埋め込んで、GLCntLblDeviceID テーブルの内容(配列)からデータテーブルを作成します。
        /// </summary>
        /// <param name="databuff">作成するデータテーブルの元となるGLCNTLBLDEVICEIDレコード(CLDataGLCntLblDeviceID構造体)の配列</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">PC名ID</param>
        /// <param name="upstaff">操作者ID</param>
        /// <returns>作成したデータテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLCntLblDeviceID[] databuff, System.DateTime updttm, int uppc, int upstaff)
        {
            //テーブル名は"GLCntLblDeviceID"
            System.Data.DataTable retbl = new System.Data.DataTable("GLCntLblDeviceID");
            // Same definitions as the unstamped GLCntLblDeviceID builder.
            retbl.Columns.Add(new DataColumn("OutDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            retbl.Columns.Add(new DataColumn("ExecID", typeof(int)) { AllowDBNull = false, AutoIncrement = false });

            //型・サイズ・Null可否のチェック
            foreach (var data in databuff)
            {
                var chkdata = data.ToMakeDBFieldSizeStringTbl();
            
                // The row array follows the same two-column order as the unstamped builder.
                retbl.Rows.Add(new object[] { chkdata.OutDT
            , chkdata.ExecID});
            }
            // Returns one row per record in input order.
            return retbl;
        }
        

        /// <summary>
        /// 想定した列名のデータテーブルとCSharp構造体の各列名のマッピングを行います。
        /// </summary>
        /// <param name="databuff">マッピングするデータテーブルの元となるGLCNTLBLDEVICEIDレコード(CLDataGLCntLblDeviceID構造体)の配列</param>
        /// <param name="bulkcopy">現在作業中のBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLCntLblDeviceID[] databuff, DB.CLDbSqlBulkCopy bulkcopy)
        {
            // Forwards to SetBulkCopyColumnMappingForGLCntLblDeviceID by the array's element type.
            SetBulkCopyColumnMappingForGLCntLblDeviceID(bulkcopy);
        }
        
        /// <summary>
        /// 想定した列名のデータテーブルとCSharp構造体の各列名のマッピングを行います。
        /// </summary>
        /// <param name="bulkcopy">現在作業中のBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMappingForGLCntLblDeviceID(DB.CLDbSqlBulkCopy bulkcopy)
        {
            // The destination name and the two pairs must match the GLCntLblDeviceID builders.
            bulkcopy.DestinationTableName = "GLCntLblDeviceID";

            //テーブル差異がある場合はコードを修正してください
            bulkcopy.SetBulkCopyColumnMapping(new System.Collections.Generic.KeyValuePair<string, string>[]
                    {
                        new System.Collections.Generic.KeyValuePair<string,string>("OutDT", "OutDT"),
                        new System.Collections.Generic.KeyValuePair<string,string>("ExecID", "ExecID")
                    });
        }
#endregion データテーブル作成

        #region データテーブル作成
        /// <summary>
        /// GLCntNO テーブルの内容(配列)からデータテーブルを作成します。
        /// </summary>
        /// <param name="databuff">作成するデータテーブルの元となるGLCNTNOレコード(CLDataGLCntNO構造体)の配列</param>
        /// <returns>作成したデータテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLCntNO[] databuff)
        {
            //テーブル名は"GLCntNO"
            System.Data.DataTable retbl = new System.Data.DataTable("GLCntNO");
            // CntID comes first here, capped at 3 characters, followed by RDT at 8; GLCntCont puts
            // RDT first, so each section's row array must follow its own table's column order.
            retbl.Columns.Add(new DataColumn("CntID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            retbl.Columns.Add(new DataColumn("RDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            // RNOID is the only GLCntNO column that accepts DBNull.
            retbl.Columns.Add(new DataColumn("RNOID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //型・サイズ・Null可否のチェック
            foreach (var data in databuff)
            {
                // The row values come from the ToMakeDBFieldSizeStringTbl result, not from data
                // directly.
                var chkdata = data.ToMakeDBFieldSizeStringTbl();
            
                // CntID, RDT, RNOID by position; swapping the two strings would put an 8-character
                // RDT into the 3-character CntID column and throw.
                retbl.Rows.Add(new object[] { chkdata.CntID
            , chkdata.RDT
            , chkdata.RNOID});
            }
            // Returns one row per record, or an empty three-column table for an empty array.
            return retbl;
        }


        /// <summary>
        /// 指定した更新日時・PC名・操作者名を埋め込んで、GLCntNO テーブルの内容(配列)からデータテーブルを作成します。
        /// </summary>
        /// <param name="databuff">作成するデータテーブルの元となるGLCNTNOレコード(CLDataGLCntNO構造体)の配列</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">PC名ID</param>
        /// <param name="upstaff">操作者ID</param>
        /// <returns>作成したデータテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLCntNO[] databuff, System.DateTime updttm, int uppc, int upstaff)
        {
            //テーブル名は"GLCntNO"
            System.Data.DataTable retbl = new System.Data.DataTable("GLCntNO");
            // Same definitions and limits as the unstamped GLCntNO builder.
            retbl.Columns.Add(new DataColumn("CntID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            retbl.Columns.Add(new DataColumn("RDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            retbl.Columns.Add(new DataColumn("RNOID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //型・サイズ・Null可否のチェック
            foreach (var data in databuff)
            {
                var chkdata = data.ToMakeDBFieldSizeStringTbl();
            
                // Same positional order as the unstamped builder.
                retbl.Rows.Add(new object[] { chkdata.CntID
            , chkdata.RDT
            , chkdata.RNOID});
            }
            // Returns one row per record in input order.
            return retbl;
        }
        

        /// <summary>
        /// 想定した列名のデータテーブルとCSharp構造体の各列名のマッピングを行います。
        /// </summary>
        /// <param name="databuff">マッピングするデータテーブルの元となるGLCNTNOレコード(CLDataGLCntNO構造体)の配列</param>
        /// <param name="bulkcopy">現在作業中のBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLCntNO[] databuff, DB.CLDbSqlBulkCopy bulkcopy)
        {
            // Forwards to SetBulkCopyColumnMappingForGLCntNO by the array's element type.
            SetBulkCopyColumnMappingForGLCntNO(bulkcopy);
        }
        
        /// <summary>
        /// 想定した列名のデータテーブルとCSharp構造体の各列名のマッピングを行います。
        /// </summary>
        /// <param name="bulkcopy">現在作業中のBulkCopyオブジェクト</param>
        public static void SetBulkCopyColumnMappingForGLCntNO(DB.CLDbSqlBulkCopy bulkcopy)
        {
            // The destination name and the three pairs repeat the GLCntNO builders' names in
            // column order.
            bulkcopy.DestinationTableName = "GLCntNO";

            //テーブル差異がある場合はコードを修正してください
            bulkcopy.SetBulkCopyColumnMapping(new System.Collections.Generic.KeyValuePair<string, string>[]
                    {
                        new System.Collections.Generic.KeyValuePair<string,string>("CntID", "CntID"),
                        new System.Collections.Generic.KeyValuePair<string,string>("RDT", "RDT"),
                        new System.Collections.Generic.KeyValuePair<string,string>("RNOID", "RNOID")
                    });
        }
#endregion データテーブル作成

        #region データテーブル作成
        /// <summary>
        /// GLDatCom テーブルの内容(配列)からデータテーブルを作成します。
        /// </summary>
        /// <param name="databuff">作成するデータテーブルの元となるGLDATCOMレコード(CLDataGLDatCom構造体)の配列</param>
        /// <returns>作成したデータテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLDatCom[] databuff)
        {
            //テーブル名は"GLDatCom"
            System.Data.DataTable retbl = new System.Data.DataTable("GLDatCom");
            // RID is the only 64-bit column in the class. RID, ItemCD, Seq, ComTypCD and ComTypSeq
            // all reject DBNull, so a record missing any of them stops the conversion.
            retbl.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
            // ItemCD is required and capped at 6 characters.
            retbl.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            retbl.Columns.Add(new DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // ComExtTyp accepts DBNull and at most 2 characters.
            retbl.Columns.Add(new DataColumn("ComExtTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            // ComTypCD is required and allows up to 16 characters; ComTypSeq, next, is also
            // required.
            retbl.Columns.Add(new DataColumn("ComTypCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 16 });
            retbl.Columns.Add(new DataColumn("ComTypSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // Com has the largest limit in the class, 3072 characters; a 3073-character value is
            // rejected by the DataTable before any bulk insert.
            retbl.Columns.Add(new DataColumn("Com", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3072 });
            retbl.Columns.Add(new DataColumn("ComCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // ComSTS and Snd, like Can, accept only single-character strings.
            retbl.Columns.Add(new DataColumn("ComSTS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            retbl.Columns.Add(new DataColumn("Snd", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // UpSeq and the audit columns that follow are all taken from each record unchanged.
            retbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            retbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //型・サイズ・Null可否のチェック
            foreach (var data in databuff)
            {
                // All eighteen row values come from the ToMakeDBFieldSizeStringTbl result for the
                // record.
                var chkdata = data.ToMakeDBFieldSizeStringTbl();
            
                // Eighteen values in the same order as the eighteen columns. Inserting a new
                // column means inserting its value at the same index here; otherwise every later
                // value shifts one column. Example: leaving out Can would put ComExtTyp's value
                // into Can, where a two-character string fails the one-character limit.
                retbl.Rows.Add(new object[] { chkdata.RID
            , chkdata.ItemCD
            , chkdata.Seq
            , chkdata.Can
            , chkdata.ComExtTyp
            , chkdata.ComTypCD
            , chkdata.ComTypSeq
            , chkdata.Com
            , chkdata.ComCD
            , chkdata.ComSTS
            , chkdata.Snd
            , chkdata.UpSeq
            , chkdata.UpDTTM
            , chkdata.UpPC
            , chkdata.UpStaff
            , chkdata.MakeDTTM
            , chkdata.MakePC
            , chkdata.MakeStaff});
            }
            // Returns an eighteen-column table with one row per record, or zero rows for an empty
            // array.
            return retbl;
        }
#endregion データテーブル作成

    }
}
