/*
 * Builds in-memory DataTables and column mappings for loading arrays of CLDataSysDef and
 * CLDataSysDefDevice records into the SysDef and SysDefDevice tables through a CLDbSqlBulkCopy. It
 * also supplies a mapping for SndTbl. For each record type, one ToDataTableForBulkInsert overload
 * copies each record's own audit values, and the other stamps caller-supplied ones. Both overloads
 * declare the schema column by column, pass every record through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl, and add the result as a positional
 * row. The matching mapping methods set the destination table and pair each column with the same
 * name, so schema names, mapping names and row-value order must stay in step.
 */
using System;
using System.Collections.Generic;
using Talnovan.LRP.DB;
using System.Data;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// CLDbSqlBulkCopyクラスのインスタンスに対する
    /// 独自の拡張を行った拡張メソッドを定義するクラス
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        #region 送受信履歴テーブルの登録処理
        /// <summary>
        /// 送受信履歴テーブルの登録処理:列のマッピング設定
        /// </summary>
        /// <param name="bulkcopy">CLDbSqlBulkCopyクラスのインスタンス</param>
        public static void SetBulkCopyColumnMappingForSndTbl
            (CLDbSqlBulkCopy bulkcopy)
        {
            // Names the destination before any pair is registered. This string must equal the
            // database table name. The caller's source has to expose columns named exactly like
            // the sixteen keys below, because this method builds no source table itself.
            bulkcopy.DestinationTableName = 
                "SndTbl";

            // Each pair puts the same string on both sides, so a source column is tied to the
            // SndTbl column of identical name. The comments number the pairs 0 to 15, sixteen in
            // all. Renaming one column here without renaming it in the source data and in SndTbl
            // breaks that pair, because the names no longer agree on one side. Adding a column
            // means adding one more pair in this array.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                ////SndTbl
                //送信日(0)
                new KeyValuePair<string,string>(
                    "SndDate", 
                    "SndDate"),
                //その他システムNO(1)
                new KeyValuePair<string,string>(
                    "OtherSYS", 
                    "OtherSYS"),
                //電文種別(2)
                new KeyValuePair<string,string>(
                    "MsgTyp", 
                    "MsgTyp"),
                //電文SEQ(3)
                new KeyValuePair<string,string>(
                    "MsgSeq", 
                    "MsgSeq"),
                //出力フラグ(4)
                new KeyValuePair<string,string>(
                    "OutputFlg", 
                    "OutputFlg"),
                //端末機器-履歴件数(5)
                new KeyValuePair<string,string>(
                    "HisCD", 
                    "HisCD"),
                //送受信元チャンネル(6)
                new KeyValuePair<string,string>(
                    "SndCH", 
                    "SndCH"),
                //送受信日時(7)
                new KeyValuePair<string,string>(
                    "SndDateTime", 
                    "SndDateTime"),
                //電文作成日時(8)
                new KeyValuePair<string,string>(
                    "MakeDateTime", 
                    "MakeDateTime"),
                //圧縮済みフラグ(9)
                new KeyValuePair<string,string>(
                    "Com", 
                    "Com"),
                //電文サイズ(10)
                new KeyValuePair<string,string>(
                    "MsgSize", 
                    "MsgSize"),
                //電文データ(11)
                new KeyValuePair<string,string>(
                    "MsgData", 
                    "MsgData"),
                //リクエストID(12)
                new KeyValuePair<string,string>(
                    "RID", 
                    "RID"),
                //システムNO(13)
                new KeyValuePair<string,string>(
                    "SYS", 
                    "SYS"),
                //処理区分(14)
                new KeyValuePair<string,string>(
                    "Syori", 
                    "Syori"),
                //処理区分参照先(15)
                new KeyValuePair<string,string>(
                    "SyoriMsg", 
                    "SyoriMsg")});
        }
        #endregion

        #region SysDefテーブルの操作

        #region SysDefデータテーブルの作成
        /// <summary>
        /// SysDefデータテーブルの作成
        /// </summary>
        /// <param name="databuff">SysDef情報のPOCOクラスの配列</param>
        /// <returns>SysDefのSqlBulkCopy処理用のDataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataSysDef[] databuff)
        {
            // Declares the SysDef schema of eighteen columns in a fixed order, DeviceID at 0
            // through MakeStaff at 17. DeviceID, AppID, ParamID, Seq and SYS set AllowDBNull to
            // false, so a DBNull in any of them makes Rows.Add throw; the other thirteen accept
            // it. MaxLength makes DataTable reject longer strings with an ArgumentException, so an
            // AppID of 19 characters against the limit of 18 fails while the row is added in
            // memory. AutoIncrement is false everywhere, so every value, keys included, comes from
            // the record.
            DataTable sysdeftbl = new DataTable(
                "SysDef");
            //DeviceID(0)
            sysdeftbl.Columns.Add(
                  new DataColumn("DeviceID",
                   typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            //AppID(1)
            sysdeftbl.Columns.Add(
                  new DataColumn("AppID",
                   typeof(System.String))
                { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
            //ParamID(2)
            sysdeftbl.Columns.Add(
                  new DataColumn("ParamID",
                   typeof(System.String))
                   { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 });
            //Seq(3)
            sysdeftbl.Columns.Add(
                  new DataColumn("Seq",
                   typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            //SYS(4)
            sysdeftbl.Columns.Add(
                  new DataColumn("SYS",
                   typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            //Can(5)
            sysdeftbl.Columns.Add(
                  new DataColumn("Can",
                   typeof(System.String))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            //Category(6)
            sysdeftbl.Columns.Add(
                  new DataColumn("Category",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            //Setting(7)
            sysdeftbl.Columns.Add(
                  new DataColumn("Setting",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            //Owner(8)
            sysdeftbl.Columns.Add(
                  new DataColumn("Owner",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            //ParamNM(9)
            sysdeftbl.Columns.Add(
                  new DataColumn("ParamNM",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            //Description(10)
            sysdeftbl.Columns.Add(
                  new DataColumn("Description",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            //UpSeq(11)
            sysdeftbl.Columns.Add(
                  new DataColumn("UpSeq",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //UpDTTM(12)
            sysdeftbl.Columns.Add(
                  new DataColumn("UpDTTM",
                   typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            //UpPC(13)
            sysdeftbl.Columns.Add(
                  new DataColumn("UpPC",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //UpStaff(14)
            sysdeftbl.Columns.Add(
                  new DataColumn("UpStaff",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //MakeDTTM(15)
            sysdeftbl.Columns.Add(
                  new DataColumn("MakeDTTM",
                   typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            //MakePC(16)
            sysdeftbl.Columns.Add(
                  new DataColumn("MakePC",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //MakeStaff(17)
            sysdeftbl.Columns.Add(
                  new DataColumn("MakeStaff",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            //全角文字をDBのフィールドサイズに変換
            //DBのフィールドサイズ＊２を超える全角文字は渡せないといったチェックが可能となる
            CLDataSysDef wfxmldatacul;
            // Adds one row per array element, in array order. The DataTable has no primary key, so
            // repeated DeviceID, AppID, ParamID and Seq combinations are added as separate rows
            // and nothing here rejects them. An empty array yields a table with the full
            // eighteen-column schema and zero rows. A null array makes the foreach throw
            // NullReferenceException before any row is added.
            foreach (CLDataSysDef wfxmlrow in databuff)
            {
                // Takes the record returned by the conversion helper rather than wfxmlrow.
                // According to the comment above, full-width text is adjusted to the database
                // field size, which lets the MaxLength limits on the string columns catch values
                // the database could not hold. Every value in the Rows.Add call below is read from
                // this returned object, so whatever the helper changes is what ends up in the
                // table.
                wfxmldatacul = CLTrzStringFieldSizeCheckUtil
                                         .ToMakeDBFieldSizeStringTbl(wfxmlrow);
                
                // Rows.Add with a value list fills columns by position, so the eighteen values
                // must follow the column order declared above exactly. Swapping two values of the
                // same type, such as Can and Owner, silently stores data in the wrong column. A
                // value of the wrong type makes the DataTable attempt a conversion and throw if it
                // fails, and a list longer than the column count also throws. This overload copies
                // the record's UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC and MakeStaff as
                // they are.
                sysdeftbl.Rows.Add(
                        wfxmldatacul.DeviceID,
                        wfxmldatacul.AppID,
                        wfxmldatacul.ParamID,
                        wfxmldatacul.Seq,
                        wfxmldatacul.SYS,
                        wfxmldatacul.Can,
                        wfxmldatacul.Category,
                        wfxmldatacul.Setting,
                        wfxmldatacul.Owner,
                        wfxmldatacul.ParamNM,
                        wfxmldatacul.Description,
                        wfxmldatacul.UpSeq,
                        wfxmldatacul.UpDTTM,
                        wfxmldatacul.UpPC,
                        wfxmldatacul.UpStaff,
                        wfxmldatacul.MakeDTTM,
                        wfxmldatacul.MakePC,
                        wfxmldatacul.MakeStaff);
            }

            // The table is created anew on each call and is not kept here, so the caller owns it.
            // Its column names are the same strings that SetBulkCopyColumnMappingForSysDef
            // registers, which is what lets that mapping find every source column.
            return sysdeftbl;
        }

        /// <summary>
        /// Uses the same schema and conversion as the one-argument overload, but fills the audit
        /// columns from the parameters instead of the records. UpSeq is always 0. UpDTTM and
        /// MakeDTTM both get updttm, UpPC and MakePC both get uppc, and UpStaff and MakeStaff both
        /// get upstaff. For example, with uppc 3 and upstaff 42, every row carries 3 in UpPC and
        /// MakePC and 42 in UpStaff and MakeStaff, whatever the records held. The records' own
        /// audit properties are never read here.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataSysDef[] databuff,
                                                            DateTime updttm,
                                                            int uppc, int upstaff)
        {
            // Repeats the eighteen-column SysDef schema of the other overload. The two copies must
            // stay identical in names, order, types, nullability and MaxLength, because a single
            // mapping, SetBulkCopyColumnMappingForSysDef, serves the tables built by both.
            // Changing one copy without the other leaves one overload's table out of line with
            // that mapping, or with the values its own Rows.Add call supplies.
            DataTable sysdeftbl = new DataTable(
                "SysDef");
            //DeviceID(0)
            sysdeftbl.Columns.Add(
                  new DataColumn("DeviceID",
                   typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            //AppID(1)
            sysdeftbl.Columns.Add(
                  new DataColumn("AppID",
                   typeof(System.String))
                   { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
            //ParamID(2)
            sysdeftbl.Columns.Add(
                  new DataColumn("ParamID",
                   typeof(System.String))
                   { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 });
            //Seq(3)
            sysdeftbl.Columns.Add(
                  new DataColumn("Seq",
                   typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            //SYS(4)
            sysdeftbl.Columns.Add(
                  new DataColumn("SYS",
                   typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            //Can(5)
            sysdeftbl.Columns.Add(
                  new DataColumn("Can",
                   typeof(System.String))
                {AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            //Category(6)
            sysdeftbl.Columns.Add(
                  new DataColumn("Category",
                   typeof(System.String))
                  {AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            //Setting(7)
            sysdeftbl.Columns.Add(
                  new DataColumn("Setting",
                   typeof(System.String))
                  {AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            //Owner(8)
            sysdeftbl.Columns.Add(
                  new DataColumn("Owner",
                   typeof(System.String))
                  {AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            //ParamNM(9)
            sysdeftbl.Columns.Add(
                  new DataColumn("ParamNM",
                   typeof(System.String))
                  {AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            //Description(10)
            sysdeftbl.Columns.Add(
                  new DataColumn("Description",
                   typeof(System.String))
                  {AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            //UpSeq(11)
            sysdeftbl.Columns.Add(
                  new DataColumn("UpSeq",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //UpDTTM(12)
            sysdeftbl.Columns.Add(
                  new DataColumn("UpDTTM",
                   typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            //UpPC(13)
            sysdeftbl.Columns.Add(
                  new DataColumn("UpPC",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //UpStaff(14)
            sysdeftbl.Columns.Add(
                  new DataColumn("UpStaff",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //MakeDTTM(15)
            sysdeftbl.Columns.Add(
                  new DataColumn("MakeDTTM",
                   typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            //MakePC(16)
            sysdeftbl.Columns.Add(
                  new DataColumn("MakePC",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //MakeStaff(17)
            sysdeftbl.Columns.Add(
                  new DataColumn("MakeStaff",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            //全角文字をDBのフィールドサイズに変換
            //DBのフィールドサイズ＊２を超える全角文字は渡せないといったチェックが可能となる
            CLDataSysDef wfxmldatacul;
            // Adds one row per element, in array order; an empty array gives a schema with no
            // rows, and a null array throws NullReferenceException from the foreach. The same
            // updttm, uppc and upstaff go into every row, so a whole batch shares one creation and
            // update stamp, and creation and update values are equal within each row.
            foreach (CLDataSysDef wfxmlrow in databuff)
            {
                // The conversion helper runs on every record here too, so the descriptive string
                // columns pass through the same size handling as in the other overload. Only the
                // values from DeviceID through Description are read from the returned object. The
                // seven audit positions after them are taken from the parameters.
                wfxmldatacul = CLTrzStringFieldSizeCheckUtil
                                         .ToMakeDBFieldSizeStringTbl(wfxmlrow);

                // Positions 0 to 10 come from the converted record, DeviceID through Description.
                // Positions 11 to 17 are 0 for UpSeq, then updttm, uppc and upstaff for the Up
                // columns, then the same three again for the Make columns. Because values are
                // matched by position, dropping or reordering one shifts every later value. For
                // instance, removing the 0 would put updttm into the Int32 column UpSeq, where the
                // conversion fails and Rows.Add throws.
                sysdeftbl.Rows.Add(
                        wfxmldatacul.DeviceID,
                        wfxmldatacul.AppID,
                        wfxmldatacul.ParamID,
                        wfxmldatacul.Seq,
                        wfxmldatacul.SYS,
                        wfxmldatacul.Can,
                        wfxmldatacul.Category,
                        wfxmldatacul.Setting,
                        wfxmldatacul.Owner,
                        wfxmldatacul.ParamNM,
                        wfxmldatacul.Description,
                        0,
                        updttm,
                        uppc,
                        upstaff,
                        updttm,
                        uppc,
                        upstaff);
            }

            // Returns a new table per call, the same shape as the other overload's result. The
            // caller still has to set the SysDef mapping on the bulk copy before using this table
            // with it, since this method does not touch any CLDbSqlBulkCopy.
            return sysdeftbl;
        }
        #endregion

        #region SysDefデータテーブルの登録処理:列のマッピング設定
        /// <summary>
        /// SysDefデータテーブルの登録処理:列のマッピング設定
        /// </summary>
        /// <param name="databuff">SysDef情報のPOCOクラスの配列</param>
        /// <param name="bulkcopy">CLDbSqlBulkCopyクラスのインスタンス</param>
        public static void SetBulkCopyColumnMapping(this CLDataSysDef[] databuff,
            CLDbSqlBulkCopy bulkcopy)
        {
            // databuff is never read. It only lets the mapping be set by calling
            // SetBulkCopyColumnMapping on a CLDataSysDef array, where the array's type selects
            // this overload over the SysDefDevice one. Because the array is not dereferenced, a
            // null or empty array still registers the same destination and pairs. The work is
            // handed to SetBulkCopyColumnMappingForSysDef, so both entry points share one list of
            // pairs.
            CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForSysDef(bulkcopy);
        }

        /// <summary>
        /// SysDefデータテーブルの登録処理:列のマッピング設定
        /// </summary>
        /// <param name="bulkcopy">CLDbSqlBulkCopyクラスのインスタンス</param>
        public static void SetBulkCopyColumnMappingForSysDef
            (CLDbSqlBulkCopy bulkcopy)
        {
            // Names SysDef as the destination, then registers eighteen pairs, one for each column
            // declared by both SysDef overloads of ToDataTableForBulkInsert, each with the same
            // name on both sides. The DataTable's own name is not read by this method; only this
            // string names the target. A column added to the schemas also needs a pair added here,
            // and a pair whose name the DataTable lacks has no source column to read.
            bulkcopy.DestinationTableName = "SysDef";
            //ColumnMapping
            //set up column mappings to make sure that the right columns match up.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                                              ////SysDef
                                              //DeviceID(0)
                                              new KeyValuePair<string,string>(
                                                  "DeviceID",
                                                  "DeviceID"),
                                              //AppID(1)
                                              new KeyValuePair<string,string>(
                                                  "AppID",
                                                  "AppID"),
                                              //ParamID(2)
                                              new KeyValuePair<string,string>(
                                                  "ParamID",
                                                  "ParamID"),
                                              //Seq(3)
                                              new KeyValuePair<string,string>(
                                                  "Seq",
                                                  "Seq"),
                                              //SYS(4)
                                              new KeyValuePair<string,string>(
                                                  "SYS",
                                                  "SYS"),
                                              //Can(5)
                                              new KeyValuePair<string,string>(
                                                  "Can",
                                                  "Can"),
                                              //Category(6)
                                              new KeyValuePair<string,string>(
                                                  "Category",
                                                  "Category"),
                                              //Setting(7)
                                              new KeyValuePair<string,string>(
                                                  "Setting",
                                                  "Setting"),
                                              //Owner(8)
                                              new KeyValuePair<string,string>(
                                                  "Owner",
                                                  "Owner"),
                                              //ParamNM(9)
                                              new KeyValuePair<string,string>(
                                                  "ParamNM",
                                                  "ParamNM"),
                                              //Description(10)
                                              new KeyValuePair<string,string>(
                                                  "Description",
                                                  "Description"),
                                              //UpSeq(11)
                                              new KeyValuePair<string,string>(
                                                  "UpSeq",
                                                  "UpSeq"),
                                              //UpDTTM(12)
                                              new KeyValuePair<string,string>(
                                                  "UpDTTM",
                                                  "UpDTTM"),
                                              //UpPC(13)
                                              new KeyValuePair<string,string>(
                                                  "UpPC",
                                                  "UpPC"),
                                              //UpStaff(14)
                                              new KeyValuePair<string,string>(
                                                  "UpStaff",
                                                  "UpStaff"),
                                              //MakeDTTM(15)
                                              new KeyValuePair<string,string>(
                                                  "MakeDTTM",
                                                  "MakeDTTM"),
                                              //MakePC(16)
                                              new KeyValuePair<string,string>(
                                                  "MakePC",
                                                  "MakePC"),
                                              //MakeStaff(17)
                                              new KeyValuePair<string,string>(
                                                  "MakeStaff",
                                                  "MakeStaff")});
        }
        #endregion

        #endregion

        #region SysDefDeviceテーブルの操作

        #region SysDefDeviceデータテーブルの作成
        /// <summary>
        /// SysDefDeviceデータテーブルの作成
        /// </summary>
        /// <param name="databuff">SysDefDevice情報のPOCOクラスの配列</param>
        /// <returns>SysDefDeviceのSqlBulkCopy処理用のDataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataSysDefDevice[] databuff)
        {
            // Declares the SysDefDevice schema of thirty-nine columns, DeviceID at 0 through
            // MakeStaff at 38. DeviceID is the only column with AllowDBNull false, so it is the
            // only value whose DBNull makes Rows.Add throw. String columns carry MaxLength limits
            // ranging from 1 for Can and DeviceTyp to 512 for Description. PrnSetting sets no
            // MaxLength and keeps the default of -1, so it accepts a string of any length. Nine
            // columns are Int32, two are DateTime, and the rest are String.
            DataTable sysdefdevicetbl = new DataTable(
                "SysDefDevice");
            //DeviceID(0)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DeviceID",
                   typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            //Can(1)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("Can",
                   typeof(System.String))
                 { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            //DeviceNM(2)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DeviceNM",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            //DeviceTyp(3)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DeviceTyp",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            //FacilitiesCD(4)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("FacilitiesCD",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            //NetBIOS(5)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("NetBIOS",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 15 });
            //IPAddress(6)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("IPAddress",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 39 });
            //SubNetMask(7)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("SubNetMask",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 39 });
            //DefGateWay(8)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DefGateWay",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 39 });
            //IPAddressEx(9)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("IPAddressEx",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 39 });
            //SubNetMaskEx(10)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("SubNetMaskEx",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 39 });
            //DefGateWayEx(11)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DefGateWayEx",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 39 });
            //Maker(12)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("Maker",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            //Model(13)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("Model",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            //Serial(14)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("Serial",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            //Spot(15)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("Spot",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            //OpxCD(16)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("OpxCD",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            //DefContGrCD(17)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DefContGrCD",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            //DefLblID(18)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DefLblID",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //PrnSetting(19)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("PrnSetting",
                   typeof(System.String)) { AllowDBNull = true, AutoIncrement = false });
            //DefWSListPrnID(20)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DefWSListPrnID",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //DefListPrnID(21)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DefListPrnID",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //DefQCListPrnID(22)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DefQCListPrnID",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //MenuID(23)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("MenuID",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //ACID(24)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("ACID",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            //DeviceEx1(25)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DeviceEx1",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            //DeviceEx2(26)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DeviceEx2",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            //DeviceEx3(27)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DeviceEx3",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            //DeviceEx4(28)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DeviceEx4",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            //DeviceEx5(29)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DeviceEx5",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            //Description(30)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("Description",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            //Rsv1(31)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("Rsv1",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            //UpSeq(32)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("UpSeq",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //UpDTTM(33)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("UpDTTM",
                   typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            //UpPC(34)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("UpPC",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //UpStaff(35)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("UpStaff",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //MakeDTTM(36)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("MakeDTTM",
                   typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            //MakePC(37)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("MakePC",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //MakeStaff(38)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("MakeStaff",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            //全角文字をDBのフィールドサイズに変換
            //DBのフィールドサイズ＊２を超える全角文字は渡せないといったチェックが可能となる
            CLDataSysDefDevice wdefdatacul;
            // Adds one row per array element, in input order. With no primary key on the
            // DataTable, two records sharing a DeviceID become two rows, and nothing in this
            // method rejects them. An empty array returns the full thirty-nine-column schema with
            // no rows. A null array throws NullReferenceException at the foreach.
            foreach (CLDataSysDefDevice dfrow in databuff)
            {
                // Rows are built from the object this helper returns, not from dfrow. Per the
                // comment above, full-width text is brought to the database field size so that the
                // column MaxLength limits can reject values too large for the database. Any value
                // the helper alters is the value stored.
                wdefdatacul = CLTrzStringFieldSizeCheckUtil
                                        .ToMakeDBFieldSizeStringTbl(dfrow);
                
                // Thirty-nine values fill columns 0 to 38 by position, so the order must match the
                // schema above exactly. A DeviceNM longer than 32 characters or a NetBIOS longer
                // than 15 throws ArgumentException here. A non-numeric string in an Int32 column
                // such as MenuID fails conversion and throws. This overload copies the record's
                // own UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC and MakeStaff unchanged, so
                // any null among them lands as the column default.
                sysdefdevicetbl.Rows.Add(
                        wdefdatacul.DeviceID,
                        wdefdatacul.Can,
                        wdefdatacul.DeviceNM,
                        wdefdatacul.DeviceTyp,
                        wdefdatacul.FacilitiesCD,
                        wdefdatacul.NetBIOS,
                        wdefdatacul.IPAddress,
                        wdefdatacul.SubNetMask,
                        wdefdatacul.DefGateWay,
                        wdefdatacul.IPAddressEx,
                        wdefdatacul.SubNetMaskEx,
                        wdefdatacul.DefGateWayEx,
                        wdefdatacul.Maker,
                        wdefdatacul.Model,
                        wdefdatacul.Serial,
                        wdefdatacul.Spot,
                        wdefdatacul.OpxCD,
                        wdefdatacul.DefContGrCD,
                        wdefdatacul.DefLblID,
                        wdefdatacul.PrnSetting,
                        wdefdatacul.DefWSListPrnID,
                        wdefdatacul.DefListPrnID,
                        wdefdatacul.DefQCListPrnID,
                        wdefdatacul.MenuID,
                        wdefdatacul.ACID,
                        wdefdatacul.DeviceEx1,
                        wdefdatacul.DeviceEx2,
                        wdefdatacul.DeviceEx3,
                        wdefdatacul.DeviceEx4,
                        wdefdatacul.DeviceEx5,
                        wdefdatacul.Description,
                        wdefdatacul.Rsv1,
                        wdefdatacul.UpSeq,
                        wdefdatacul.UpDTTM,
                        wdefdatacul.UpPC,
                        wdefdatacul.UpStaff,
                        wdefdatacul.MakeDTTM,
                        wdefdatacul.MakePC,
                        wdefdatacul.MakeStaff);
            }

            // Returns a table created on this call and not kept here. Its column names equal the
            // thirty-nine names that SetBulkCopyColumnMappingForSysDefDevice registers, so that
            // mapping can find each source column by name.
            return sysdefdevicetbl;
        }

        /// <summary>
        /// Uses the same SysDefDevice schema and conversion as the one-argument overload, but
        /// ignores the records' audit properties. UpSeq is written as 0. UpDTTM and MakeDTTM both
        /// get updttm, UpPC and MakePC both get uppc, and UpStaff and MakeStaff both get upstaff.
        /// For example, with uppc 7 and upstaff 15, every row in the batch has 7 in both PC columns
        /// and 15 in both staff columns, whatever each record carried.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataSysDefDevice[] databuff,
                                                         DateTime updttm,
                                                         int uppc, int upstaff)
        {
            // Repeats the thirty-nine-column SysDefDevice schema of the other overload. Both
            // copies must agree in names, order, types, nullability and MaxLength, because one
            // mapping method, SetBulkCopyColumnMappingForSysDefDevice, serves the tables from
            // both. Editing only one copy leaves its table out of line with that mapping or with
            // its own Rows.Add values.
            DataTable sysdefdevicetbl = new DataTable(
                "SysDefDevice");
            //DeviceID(0)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DeviceID",
                   typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            //Can(1)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("Can",
                   typeof(System.String))
                 { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            //DeviceNM(2)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DeviceNM",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            //DeviceTyp(3)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DeviceTyp",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            //FacilitiesCD(4)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("FacilitiesCD",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            //NetBIOS(5)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("NetBIOS",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 15 });
            //IPAddress(6)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("IPAddress",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 39 });
            //SubNetMask(7)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("SubNetMask",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 39 });
            //DefGateWay(8)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DefGateWay",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 39 });
            //IPAddressEx(9)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("IPAddressEx",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 39 });
            //SubNetMaskEx(10)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("SubNetMaskEx",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 39 });
            //DefGateWayEx(11)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DefGateWayEx",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 39 });
            //Maker(12)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("Maker",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            //Model(13)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("Model",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            //Serial(14)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("Serial",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            //Spot(15)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("Spot",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            //OpxCD(16)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("OpxCD",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            //DefContGrCD(17)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DefContGrCD",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            //DefLblID(18)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DefLblID",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //PrnSetting(19)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("PrnSetting",
                   typeof(System.String)) { AllowDBNull = true, AutoIncrement = false });
            //DefWSListPrnID(20)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DefWSListPrnID",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //DefListPrnID(21)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DefListPrnID",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //DefQCListPrnID(22)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DefQCListPrnID",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //MenuID(23)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("MenuID",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //ACID(24)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("ACID",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            //DeviceEx1(25)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DeviceEx1",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            //DeviceEx2(26)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DeviceEx2",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            //DeviceEx3(27)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DeviceEx3",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            //DeviceEx4(28)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DeviceEx4",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            //DeviceEx5(29)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("DeviceEx5",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            //Description(30)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("Description",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            //Rsv1(31)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("Rsv1",
                   typeof(System.String))
                  { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            //UpSeq(32)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("UpSeq",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //UpDTTM(33)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("UpDTTM",
                   typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            //UpPC(34)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("UpPC",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //UpStaff(35)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("UpStaff",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //MakeDTTM(36)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("MakeDTTM",
                   typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            //MakePC(37)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("MakePC",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            //MakeStaff(38)
            sysdefdevicetbl.Columns.Add(
                  new DataColumn("MakeStaff",
                   typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            //全角文字をDBのフィールドサイズに変換
            //DBのフィールドサイズ＊２を超える全角文字は渡せないといったチェックが可能となる
            CLDataSysDefDevice wdefdatacul;
            // Adds one row per element in array order. An empty array leaves only the schema, and
            // a null array throws NullReferenceException from the foreach. Every row receives the
            // same three stamp parameters, so the whole batch shares one timestamp, one PC value
            // and one staff value.
            foreach (CLDataSysDefDevice dfrow in databuff)
            {
                // The helper runs on every record here as in the other overload, so the string
                // columns go through the same size handling. Only DeviceID through Rsv1 are read
                // from its result. The seven audit positions come from the parameters instead.
                wdefdatacul = CLTrzStringFieldSizeCheckUtil
                                        .ToMakeDBFieldSizeStringTbl(dfrow);

                // Positions 0 to 31 come from the converted record, DeviceID through Rsv1.
                // Positions 32 to 38 are 0 for UpSeq, then updttm, uppc and upstaff, repeated for
                // MakeDTTM, MakePC and MakeStaff. Thirty-two record values plus seven stamp values
                // make the thirty-nine the schema expects. Inserting a column in the middle of the
                // schema without inserting its value at the same position here shifts every later
                // value by one.
                sysdefdevicetbl.Rows.Add(
                        wdefdatacul.DeviceID,
                        wdefdatacul.Can,
                        wdefdatacul.DeviceNM,
                        wdefdatacul.DeviceTyp,
                        wdefdatacul.FacilitiesCD,
                        wdefdatacul.NetBIOS,
                        wdefdatacul.IPAddress,
                        wdefdatacul.SubNetMask,
                        wdefdatacul.DefGateWay,
                        wdefdatacul.IPAddressEx,
                        wdefdatacul.SubNetMaskEx,
                        wdefdatacul.DefGateWayEx,
                        wdefdatacul.Maker,
                        wdefdatacul.Model,
                        wdefdatacul.Serial,
                        wdefdatacul.Spot,
                        wdefdatacul.OpxCD,
                        wdefdatacul.DefContGrCD,
                        wdefdatacul.DefLblID,
                        wdefdatacul.PrnSetting,
                        wdefdatacul.DefWSListPrnID,
                        wdefdatacul.DefListPrnID,
                        wdefdatacul.DefQCListPrnID,
                        wdefdatacul.MenuID,
                        wdefdatacul.ACID,
                        wdefdatacul.DeviceEx1,
                        wdefdatacul.DeviceEx2,
                        wdefdatacul.DeviceEx3,
                        wdefdatacul.DeviceEx4,
                        wdefdatacul.DeviceEx5,
                        wdefdatacul.Description,
                        wdefdatacul.Rsv1,
                        0,
                        updttm,
                        uppc,
                        upstaff,
                        updttm,
                        uppc,
                        upstaff);
            }

            // Returns the stamped table built on this call. The caller must still register the
            // SysDefDevice mapping on the bulk copy separately, because this method does not touch
            // any CLDbSqlBulkCopy.
            return sysdefdevicetbl;
        }
        #endregion

        #region SysDefDeviceデータテーブルの登録処理:列のマッピング設定
        /// <summary>
        /// SysDefDeviceデータテーブルの登録処理:列のマッピング設定
        /// </summary>
        /// <param name="databuff">SysDefDevice情報のPOCOクラスの配列</param>
        /// <param name="bulkcopy">CLDbSqlBulkCopyクラスのインスタンス</param>
        public static void SetBulkCopyColumnMapping(this CLDataSysDefDevice[] databuff,
            CLDbSqlBulkCopy bulkcopy)
        {
            // databuff is never read. It lets the mapping be requested by calling
            // SetBulkCopyColumnMapping on a CLDataSysDefDevice array, where the array type picks
            // this overload. Because the array is not dereferenced, a null or empty array still
            // sets the same destination and pairs. The real list lives in
            // SetBulkCopyColumnMappingForSysDefDevice, so both entry points stay identical.
            CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForSysDefDevice(bulkcopy);
        }

        /// <summary>
        /// SysDefDeviceデータテーブルの登録処理:列のマッピング設定
        /// </summary>
        /// <param name="bulkcopy">CLDbSqlBulkCopyクラスのインスタンス</param>
        public static void SetBulkCopyColumnMappingForSysDefDevice
            (CLDbSqlBulkCopy bulkcopy)
        {
            // Names SysDefDevice as the destination and registers thirty-nine pairs, one for each
            // column built by both SysDefDevice overloads of ToDataTableForBulkInsert, each with
            // the same name on both sides. The comments number the pairs 0 to 38 to match the
            // DataColumn positions. This list, both schemas and both Rows.Add calls have to change
            // together: a column added only to the schemas gets no pair, and a pair naming a
            // column the DataTable lacks has nothing to read.
            bulkcopy.DestinationTableName = "SysDefDevice";
            //ColumnMapping
            //set up column mappings to make sure that the right columns match up.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{ 
                                              //SysDefDevice
                                              //DeviceID(0)
                                              new KeyValuePair<string,string>(
                                                  "DeviceID",
                                                  "DeviceID"),
                                              //Can(1)
                                              new KeyValuePair<string,string>(
                                                  "Can",
                                                  "Can"),
                                              //DeviceNM(2)
                                              new KeyValuePair<string,string>(
                                                  "DeviceNM",
                                                  "DeviceNM"),
                                              //DeviceTyp(3)
                                              new KeyValuePair<string,string>(
                                                  "DeviceTyp",
                                                  "DeviceTyp"),
                                              //FacilitiesCD(4)
                                              new KeyValuePair<string,string>(
                                                  "FacilitiesCD",
                                                  "FacilitiesCD"),
                                              //NetBIOS(5)
                                              new KeyValuePair<string,string>(
                                                  "NetBIOS",
                                                  "NetBIOS"),
                                              //IPAddress(6)
                                              new KeyValuePair<string,string>(
                                                  "IPAddress",
                                                  "IPAddress"),
                                              //SubNetMask(7)
                                              new KeyValuePair<string,string>(
                                                  "SubNetMask",
                                                  "SubNetMask"),
                                              //DefGateWay(8)
                                              new KeyValuePair<string,string>(
                                                  "DefGateWay",
                                                  "DefGateWay"),
                                              //IPAddressEx(9)
                                              new KeyValuePair<string,string>(
                                                  "IPAddressEx",
                                                  "IPAddressEx"),
                                              //SubNetMaskEx(10)
                                              new KeyValuePair<string,string>(
                                                  "SubNetMaskEx",
                                                  "SubNetMaskEx"),
                                              //DefGateWayEx(11)
                                              new KeyValuePair<string,string>(
                                                  "DefGateWayEx",
                                                  "DefGateWayEx"),
                                              //Maker(12)
                                              new KeyValuePair<string,string>(
                                                  "Maker",
                                                  "Maker"),
                                              //Model(13)
                                              new KeyValuePair<string,string>(
                                                  "Model",
                                                  "Model"),
                                              //Serial(14)
                                              new KeyValuePair<string,string>(
                                                  "Serial",
                                                  "Serial"),
                                              //Spot(15)
                                              new KeyValuePair<string,string>(
                                                  "Spot",
                                                  "Spot"),
                                              //OpxCD(16)
                                              new KeyValuePair<string,string>(
                                                  "OpxCD",
                                                  "OpxCD"),
                                              //DefContGrCD(17)
                                              new KeyValuePair<string,string>(
                                                  "DefContGrCD",
                                                  "DefContGrCD"),
                                              //DefLblID(18)
                                              new KeyValuePair<string,string>(
                                                  "DefLblID",
                                                  "DefLblID"),
                                              //PrnSetting(19)
                                              new KeyValuePair<string,string>(
                                                  "PrnSetting",
                                                  "PrnSetting"),
                                              //DefWSListPrnID(20)
                                              new KeyValuePair<string,string>(
                                                  "DefWSListPrnID",
                                                  "DefWSListPrnID"),
                                              //DefListPrnID(21)
                                              new KeyValuePair<string,string>(
                                                  "DefListPrnID",
                                                  "DefListPrnID"),
                                              //DefQCListPrnID(22)
                                              new KeyValuePair<string,string>(
                                                  "DefQCListPrnID",
                                                  "DefQCListPrnID"),
                                              //MenuID(23)
                                              new KeyValuePair<string,string>(
                                                  "MenuID",
                                                  "MenuID"),
                                              //ACID(24)
                                              new KeyValuePair<string,string>(
                                                  "ACID",
                                                  "ACID"),
                                              //DeviceEx1(25)
                                              new KeyValuePair<string,string>(
                                                  "DeviceEx1",
                                                  "DeviceEx1"),
                                              //DeviceEx2(26)
                                              new KeyValuePair<string,string>(
                                                  "DeviceEx2",
                                                  "DeviceEx2"),
                                              //DeviceEx3(27)
                                              new KeyValuePair<string,string>(
                                                  "DeviceEx3",
                                                  "DeviceEx3"),
                                              //DeviceEx4(28)
                                              new KeyValuePair<string,string>(
                                                  "DeviceEx4",
                                                  "DeviceEx4"),
                                              //DeviceEx5(29)
                                              new KeyValuePair<string,string>(
                                                  "DeviceEx5",
                                                  "DeviceEx5"),
                                              //Description(30)
                                              new KeyValuePair<string,string>(
                                                  "Description",
                                                  "Description"),
                                              //Rsv1(31)
                                              new KeyValuePair<string,string>(
                                                  "Rsv1",
                                                  "Rsv1"),
                                              //UpSeq(32)
                                              new KeyValuePair<string,string>(
                                                  "UpSeq",
                                                  "UpSeq"),
                                              //UpDTTM(33)
                                              new KeyValuePair<string,string>(
                                                  "UpDTTM",
                                                  "UpDTTM"),
                                              //UpPC(34)
                                              new KeyValuePair<string,string>(
                                                  "UpPC",
                                                  "UpPC"),
                                              //UpStaff(35)
                                              new KeyValuePair<string,string>(
                                                  "UpStaff",
                                                  "UpStaff"),
                                              //MakeDTTM(36)
                                              new KeyValuePair<string,string>(
                                                  "MakeDTTM",
                                                  "MakeDTTM"),
                                              //MakePC(37)
                                              new KeyValuePair<string,string>(
                                                  "MakePC",
                                                  "MakePC"),
                                              //MakeStaff(38)
                                              new KeyValuePair<string,string>(
                                                  "MakeStaff",
                                                  "MakeStaff")});
        } 
        #endregion

        #endregion
    }
}
