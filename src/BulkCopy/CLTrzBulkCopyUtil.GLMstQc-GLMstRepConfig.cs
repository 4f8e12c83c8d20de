/*
 * Prepares arrays of CLData record objects for bulk insertion into the GLMstQc, GLMstQcCom,
 * GLMstQcItem, GLMstRep and GLMstRepConfig tables, as extension methods on the partial
 * CLTrzBulkCopyUtil class. SetBulkCopyColumnMappingFor… points a CLDbSqlBulkCopy at one table and
 * registers column-name pairs. The array-typed SetBulkCopyColumnMapping overload forwards to it,
 * so the element type picks the table. ToDataTableForBulkInsert builds a DataTable named after the
 * same table, passes each element through ToMakeDBFieldSizeStringTbl and adds one positional row
 * per element. Its overloads taking a time, PC and staff value write those into both audit groups
 * and zero UpSeq.
 */
using System;
using System.Collections.Generic;
using Talnovan.LRP.BC;
using Talnovan.LRP.DB;
using System.Data;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// 標準ドライバー共通のいわばDB操作ベースユーティリティなんだが、
    /// 自社共通ではないのでここにおいとくぜ
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        #region CLDataGLMstQc Extension for CLDbSqlBulkCopy

        /// <summary>
        /// 指定されたCLDataGLMstQc配列に対して、CLDbSqlBulkCopyの
        /// DestinationTableNameにテーブル名をセットし、SetBulkCopyColumnMappingに
        /// カラム名リストをセットする拡張メソッド
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstQc[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The array only selects this overload through its element type, and no element is
            // read. An empty array still configures the copy for GLMstQc. Because an extension
            // method is a static call, a null array also reaches this line without throwing.
            SetBulkCopyColumnMappingForGLMstQc(bulkcopy);
        }

        /// <summary>
        /// 指定されたCLDbSqlBulkCopyのDestinationTableNameに
        /// CLDataGLMstQcのテーブル名をセットし、SetBulkCopyColumnMappingに
        /// CLDataGLMstQcのカラム名リストをセットする拡張メソッド
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForGLMstQc(CLDbSqlBulkCopy bulkcopy)
        {
            // The copy is aimed at the table through this literal name, so a renamed table needs
            // this string changed as well.
            bulkcopy.DestinationTableName = "GLMstQc";
            // All 33 pairs give the same column name on both sides, so the source data must expose
            // columns spelled exactly like the table. Renaming a column means editing both strings
            // of its pair. The comma after the last element is legal in a C# array initializer and
            // adds no entry.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] 
            {
                new KeyValuePair<string,string>("QCCD","QCCD"),
                new KeyValuePair<string,string>("QCCNC","QCCNC"),
                new KeyValuePair<string,string>("AnaCD","AnaCD"),
                new KeyValuePair<string,string>("AnaSeq","AnaSeq"),
                new KeyValuePair<string,string>("StartDT","StartDT"),
                new KeyValuePair<string,string>("EndDT","EndDT"),
                new KeyValuePair<string,string>("Can","Can"),
                new KeyValuePair<string,string>("QCANM","QCANM"),
                new KeyValuePair<string,string>("QCPNM","QCPNM"),
                new KeyValuePair<string,string>("QCFNM","QCFNM"),
                new KeyValuePair<string,string>("LotNO","LotNO"),
                new KeyValuePair<string,string>("Maker","Maker"),
                new KeyValuePair<string,string>("SysMatKey","SysMatKey"),
                new KeyValuePair<string,string>("AnaMatKey","AnaMatKey"),
                new KeyValuePair<string,string>("PPID","PPID"),
                new KeyValuePair<string,string>("PPIDSeq","PPIDSeq"),
                new KeyValuePair<string,string>("SDWarn","SDWarn"),
                new KeyValuePair<string,string>("SDLimit","SDLimit"),
                new KeyValuePair<string,string>("RWarn","RWarn"),
                new KeyValuePair<string,string>("RLimit","RLimit"),
                new KeyValuePair<string,string>("RsWarn","RsWarn"),
                new KeyValuePair<string,string>("RsLimit","RsLimit"),
                new KeyValuePair<string,string>("SWarn","SWarn"),
                new KeyValuePair<string,string>("SLimit","SLimit"),
                new KeyValuePair<string,string>("QCAbnormalTyp","QCAbnormalTyp"),
                new KeyValuePair<string,string>("QCAbnormalLv","QCAbnormalLv"),
                new KeyValuePair<string,string>("UpSeq","UpSeq"),
                new KeyValuePair<string,string>("UpDTTM","UpDTTM"),
                new KeyValuePair<string,string>("UpPC","UpPC"),
                new KeyValuePair<string,string>("UpStaff","UpStaff"),
                new KeyValuePair<string,string>("MakeDTTM","MakeDTTM"),
                new KeyValuePair<string,string>("MakePC","MakePC"),
                new KeyValuePair<string,string>("MakeStaff","MakeStaff"),
            });
        }
        #endregion
        

        #region CLDataGLMstQcCom Extension for CLDbSqlBulkCopy

        /// <summary>
        /// 指定されたCLDataGLMstQcCom配列に対して、CLDbSqlBulkCopyの
        /// DestinationTableNameにテーブル名をセットし、SetBulkCopyColumnMappingに
        /// カラム名リストをセットする拡張メソッド
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstQcCom[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // As with the other array overloads, the CLDataGLMstQcCom element type alone routes
            // the call here; the array's contents and length play no part in the mapping.
            SetBulkCopyColumnMappingForGLMstQcCom(bulkcopy);
        }

        /// <summary>
        /// 指定されたCLDbSqlBulkCopyのDestinationTableNameに
        /// CLDataGLMstQcComのテーブル名をセットし、SetBulkCopyColumnMappingに
        /// CLDataGLMstQcComのカラム名リストをセットする拡張メソッド
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForGLMstQcCom(CLDbSqlBulkCopy bulkcopy)
        {
            // This is the same literal that names the DataTable in both CLDataGLMstQcCom builders
            // below, so the table handed to the copy and the copy target name the same table.
            bulkcopy.DestinationTableName = "GLMstQcCom";
            // These 11 names match, in the same order, the 11 columns created by both
            // CLDataGLMstQcCom builders below. Adding a column to the table means adding it here,
            // to both schemas and to both row arrays, keeping the four lists in step.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] 
            {
                new KeyValuePair<string,string>("QcComCD","QcComCD"),
                new KeyValuePair<string,string>("Can","Can"),
                new KeyValuePair<string,string>("QcComNM","QcComNM"),
                new KeyValuePair<string,string>("QcMk","QcMk"),
                new KeyValuePair<string,string>("UpSeq","UpSeq"),
                new KeyValuePair<string,string>("UpDTTM","UpDTTM"),
                new KeyValuePair<string,string>("UpPC","UpPC"),
                new KeyValuePair<string,string>("UpStaff","UpStaff"),
                new KeyValuePair<string,string>("MakeDTTM","MakeDTTM"),
                new KeyValuePair<string,string>("MakePC","MakePC"),
                new KeyValuePair<string,string>("MakeStaff","MakeStaff"),
            });
        }

        /// <summary>
        /// 指定されたCLDataGLMstQcCom配列のStringBuilderフィールドを
        /// toString()で整えて、カラムの順序がBulkInsertで要求される
        /// リストで値をもつDataTableを返す拡張メソッド
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstQcCom[] databuff)
        {
            //DataTableつくるよ
            DataTable result = new DataTable("GLMstQcCom");

            //カラムつくるよ。StringBulderフィールドはString型でつくっておく。
            result.Columns.Add(new DataColumn("QcComCD", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // QcComCD, created just above, is the only column that refuses DBNull. A row whose
            // code is missing (null or DBNull) makes Rows.Add throw NoNullAllowedException. Can
            // holds at most one character, and a longer string also makes Rows.Add throw.
            result.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // QcComNM accepts up to 128 characters and QcMk up to 2. The strings checked against
            // these limits come from the value returned by ToMakeDBFieldSizeStringTbl, not from
            // the original element.
            result.Columns.Add(new DataColumn("QcComNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            result.Columns.Add(new DataColumn("QcMk", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            // From here on the seven audit columns all accept DBNull. In this overload they take
            // whatever each element carries, so a row can reach the table with no audit data at
            // all.
            result.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // UpDTTM and MakeDTTM are typed DateTime, so whatever the element holds for them must
            // be storable as a DateTime, or adding the row throws.
            result.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //値を埋めるよ
            CLDataGLMstQcCom currBuff;
            // Each element yields exactly one row, in array order. An empty array returns the
            // 11-column table with no rows. A null array throws NullReferenceException here,
            // before any row exists. Values in the row array are matched to columns by position,
            // not by name, so the row array must follow the column creation order above. An array
            // longer than the column count makes Rows.Add throw.
            foreach (CLDataGLMstQcCom data in databuff)
            {
                //DB登録可能レベルで外部バイナリとしての文字列フィールドを整形して
                //DBデータテーブルに変換
                currBuff = data.ToMakeDBFieldSizeStringTbl();
                //そしてデータの格納順はテーブル定義順の方がいいんじゃない？
                result.Rows.Add(new object[]{
                    currBuff.QcComCD,
                    currBuff.Can,
                    currBuff.QcComNM,
                    currBuff.QcMk,
                    currBuff.UpSeq,
                    currBuff.UpDTTM,
                    currBuff.UpPC,
                    currBuff.UpStaff,
                    currBuff.MakeDTTM,
                    currBuff.MakePC,
                    currBuff.MakeStaff
                });
            }

            // AcceptChanges is not called, so every row is still in the Added state when the table
            // is handed back. An exception from any row discards the whole table, since nothing is
            // returned.
            return result;
        }

        /// <summary>
        /// 指定されたCLDataGLMstQcCom配列のStringBuilderフィールドを
        /// toString()で整えて、カラムの順序がBulkInsertで要求される
        /// リストで値をもつDataTableを返す拡張メソッド。
        /// 引数で与えた値を登録日、更新日
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstQcCom[] databuff,DateTime updttm, int uppc, int upstaff)
        {
            //DataTableつくるよ
            DataTable result = new DataTable("GLMstQcCom");

            //カラムつくるよ。StringBulderフィールドはString型でつくっておく。
            result.Columns.Add(new DataColumn("QcComCD", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // This schema repeats the parameterless overload column for column, so both builders
            // produce tables that fit the same GLMstQcCom mapping. A schema change made to one
            // builder must be copied to the other.
            result.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            result.Columns.Add(new DataColumn("QcComNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            result.Columns.Add(new DataColumn("QcMk", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            // UpSeq stays nullable in the schema, but in this overload it always receives the
            // literal int 0 rather than a value from the element.
            result.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // The audit columns remain nullable here, but this overload never puts an element's
            // audit value in them. Each row gets 0 and the three arguments, so nulls appear only
            // if a caller passes null-free defaults that happen to be zero.
            result.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //値を埋めるよ
            CLDataGLMstQcCom currBuff;
            // Example: with uppc 3 and upstaff 12, every row gets UpSeq 0, UpPC 3, UpStaff 12,
            // MakePC 3 and MakeStaff 12, with updttm in both UpDTTM and MakeDTTM. The audit values
            // held by the input elements are never read. The same positional rule and empty or
            // null behaviour apply as in the parameterless overload.
            foreach (CLDataGLMstQcCom data in databuff)
            {
                //DB登録可能レベルで外部バイナリとしての文字列フィールドを整形して
                //DBデータテーブルに変換
                currBuff = data.ToMakeDBFieldSizeStringTbl();
                //そしてデータの格納順はテーブル定義順の方がいいんじゃない？
                result.Rows.Add(new object[]{
                    currBuff.QcComCD,
                    currBuff.Can,
                    currBuff.QcComNM,
                    currBuff.QcMk,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                });
            }

            // Within one returned table, only the four business columns vary between rows; all
            // seven audit values are identical across the batch.
            return result;
        }
        #endregion

        #region CLDataGLMstQcItem Extension for CLDbSqlBulkCopy

        /// <summary>
        /// 指定されたCLDataGLMstQcItem配列に対して、CLDbSqlBulkCopyの
        /// DestinationTableNameにテーブル名をセットし、SetBulkCopyColumnMappingに
        /// カラム名リストをセットする拡張メソッド
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstQcItem[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The element type routes here, and the array itself is not inspected, so even an
            // empty CLDataGLMstQcItem array prepares the copy for GLMstQcItem.
            SetBulkCopyColumnMappingForGLMstQcItem(bulkcopy);
        }

        /// <summary>
        /// 指定されたCLDbSqlBulkCopyのDestinationTableNameに
        /// CLDataGLMstQcItemのテーブル名をセットし、SetBulkCopyColumnMappingに
        /// CLDataGLMstQcItemのカラム名リストをセットする拡張メソッド
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForGLMstQcItem(CLDbSqlBulkCopy bulkcopy)
        {
            // This literal matches the DataTable name used by both CLDataGLMstQcItem builders
            // below.
            bulkcopy.DestinationTableName = "GLMstQcItem";
            // These 21 identical name pairs follow the 21 columns of the CLDataGLMstQcItem
            // DataTable in order. Seq sits between AnaSeq and StartDT here, in both schemas and in
            // both row arrays, so a new column must be placed consistently in all five lists.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] 
            {
                new KeyValuePair<string,string>("QCCD","QCCD"),
                new KeyValuePair<string,string>("QCCNC","QCCNC"),
                new KeyValuePair<string,string>("AnaCD","AnaCD"),
                new KeyValuePair<string,string>("AnaSeq","AnaSeq"),
                new KeyValuePair<string,string>("Seq","Seq"),
                new KeyValuePair<string,string>("StartDT","StartDT"),
                new KeyValuePair<string,string>("EndDT","EndDT"),
                new KeyValuePair<string,string>("Can","Can"),
                new KeyValuePair<string,string>("ItemCD","ItemCD"),
                new KeyValuePair<string,string>("Mean","Mean"),
                new KeyValuePair<string,string>("SD","SD"),
                new KeyValuePair<string,string>("R","R"),
                new KeyValuePair<string,string>("S","S"),
                new KeyValuePair<string,string>("Rs","Rs"),
                new KeyValuePair<string,string>("UpSeq","UpSeq"),
                new KeyValuePair<string,string>("UpDTTM","UpDTTM"),
                new KeyValuePair<string,string>("UpPC","UpPC"),
                new KeyValuePair<string,string>("UpStaff","UpStaff"),
                new KeyValuePair<string,string>("MakeDTTM","MakeDTTM"),
                new KeyValuePair<string,string>("MakePC","MakePC"),
                new KeyValuePair<string,string>("MakeStaff","MakeStaff"),
            });
        }

        /// <summary>
        /// 指定されたCLDataGLMstQcItem配列のStringBuilderフィールドを
        /// toString()で整えて、カラムの順序がBulkInsertで要求される
        /// リストで値をもつDataTableを返す拡張メソッド
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstQcItem[] databuff)
        {
            //DataTableつくるよ
            DataTable result = new DataTable("GLMstQcItem");

            //カラムつくるよ。StringBulderフィールドはString型でつくっておく。
            result.Columns.Add(new DataColumn("QCCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            // QCCD, QCCNC, AnaCD, AnaSeq, Seq and StartDT all refuse DBNull, so a row missing any
            // of them makes Rows.Add throw before any database call is made. QCCNC is limited to 2
            // characters.
            result.Columns.Add(new DataColumn("QCCNC", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            // AnaCD holds at most 4 characters and AnaSeq at most 2; AnaSeq is text even though
            // its name pairs it with the int Seq column. An overlong value aborts the whole build
            // with an exception.
            result.Columns.Add(new DataColumn("AnaCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            result.Columns.Add(new DataColumn("AnaSeq", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            // Seq is the only int among the leading key columns, so the element's value for it
            // must be storable as an int.
            result.Columns.Add(new DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // StartDT and EndDT are 8-character strings rather than DateTime columns, so the
            // DataTable checks only their length, never their format. StartDT is required, while
            // EndDT may be DBNull.
            result.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            result.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            result.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // ItemCD is nullable text of up to 6 characters, so a row can carry statistics without
            // an item code as far as this table is concerned.
            result.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            // Mean, SD, R, S and Rs are nullable decimal columns. A statistic the element leaves
            // null becomes DBNull instead of 0, which keeps "not set" distinct from a real zero.
            result.Columns.Add(new DataColumn("Mean", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("SD", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("R", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("S", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("Rs", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            // The seven audit columns close the schema in the same order used by every other
            // builder in this class. Here they take the element's own values.
            result.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //値を埋めるよ
            CLDataGLMstQcItem currBuff;
            // Each element becomes one 21-value row in array order, with values placed by
            // position, so the row array must list members in the column order above. An empty
            // array yields the bare schema, and a null array throws NullReferenceException here.
            foreach (CLDataGLMstQcItem data in databuff)
            {
                //DB登録可能レベルで外部バイナリとしての文字列フィールドを整形して
                //DBデータテーブルに変換
                currBuff = data.ToMakeDBFieldSizeStringTbl();
                //そしてデータの格納順はテーブル定義順の方がいいんじゃない？
                result.Rows.Add(new object[]{
                     currBuff.QCCD, 
                     currBuff.QCCNC, 
                     currBuff.AnaCD, 
                     currBuff.AnaSeq, 
                     currBuff.Seq, 
                     currBuff.StartDT, 
                     currBuff.EndDT, 
                     currBuff.Can, 
                     currBuff.ItemCD, 
                     currBuff.Mean, 
                     currBuff.SD, 
                     currBuff.R, 
                     currBuff.S, 
                     currBuff.Rs, 
                     currBuff.UpSeq, 
                     currBuff.UpDTTM, 
                     currBuff.UpPC, 
                     currBuff.UpStaff, 
                     currBuff.MakeDTTM, 
                     currBuff.MakePC, 
                     currBuff.MakeStaff

                });
            }

            // The caller gets rows still in the Added state. If any row failed a length or null
            // check, the exception has already left the method and no partial table is returned.
            return result;
        }

        /// <summary>
        /// 指定されたCLDataGLMstQcItem配列のStringBuilderフィールドを
        /// toString()で整えて、カラムの順序がBulkInsertで要求される
        /// リストで値をもつDataTableを返す拡張メソッド。
        /// 引数で渡した値を更新日時、登録日時にセットします
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstQcItem[] databuff,DateTime updttm,int uppc,int upstaff)
        {
            //DataTableつくるよ
            DataTable result = new DataTable("GLMstQcItem");

            //カラムつくるよ。StringBulderフィールドはString型でつくっておく。
            result.Columns.Add(new DataColumn("QCCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            // This is the same 21-column schema, in the same order, as the parameterless
            // CLDataGLMstQcItem overload, so one GLMstQcItem mapping serves tables from either
            // builder.
            result.Columns.Add(new DataColumn("QCCNC", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            result.Columns.Add(new DataColumn("AnaCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            result.Columns.Add(new DataColumn("AnaSeq", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            result.Columns.Add(new DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            result.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            result.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            result.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            result.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            // The statistics columns are still filled from each element; only the seven audit
            // columns differ from the parameterless overload.
            result.Columns.Add(new DataColumn("Mean", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("SD", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("R", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("S", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("Rs", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            // UpSeq receives the int literal 0 for every row below, which matches this column's
            // int type without conversion.
            result.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //値を埋めるよ
            CLDataGLMstQcItem currBuff;
            // Example: a batch of two elements built with uppc 5 and upstaff 40 yields two rows
            // that differ only in their first 14 values. Both rows end with 0, updttm, 5, 40,
            // updttm, 5, 40.
            foreach (CLDataGLMstQcItem data in databuff)
            {
                //DB登録可能レベルで外部バイナリとしての文字列フィールドを整形して
                //DBデータテーブルに変換
                currBuff = data.ToMakeDBFieldSizeStringTbl();
                //そしてデータの格納順はテーブル定義順の方がいいんじゃない？
                result.Rows.Add(new object[]{
                     currBuff.QCCD, 
                     currBuff.QCCNC, 
                     currBuff.AnaCD, 
                     currBuff.AnaSeq, 
                     currBuff.Seq, 
                     currBuff.StartDT, 
                     currBuff.EndDT, 
                     currBuff.Can, 
                     currBuff.ItemCD, 
                     currBuff.Mean, 
                     currBuff.SD, 
                     currBuff.R, 
                     currBuff.S, 
                     currBuff.Rs, 
                     0, 
                     updttm, 
                     uppc, 
                     upstaff, 
                     updttm, 
                     uppc, 
                     upstaff
                });
            }

            // Because Up and Make audit values are equal in every row, the result records creation
            // and last update as the same event.
            return result;
        }
        #endregion

        #region CLDataGLMstRep Extension for CLDbSqlBulkCopy
        //自動生成 2012/02/25 13:49:09

        /// <summary>
        /// 指定されたCLDataGLMstRep配列に対して、CLDbSqlBulkCopyの
        /// DestinationTableNameにテーブル名をセットし、SetBulkCopyColumnMappingに
        /// カラム名リストをセットする拡張メソッド
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstRep[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The CLDataGLMstRep element type routes the call here; the array contributes nothing
            // else, so its length and contents do not matter.
            SetBulkCopyColumnMappingForGLMstRep(bulkcopy);
        }

        /// <summary>
        /// 指定されたCLDbSqlBulkCopyのDestinationTableNameに
        /// CLDataGLMstRepのテーブル名をセットし、SetBulkCopyColumnMappingに
        /// CLDataGLMstRepのカラム名リストをセットする拡張メソッド
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForGLMstRep(CLDbSqlBulkCopy bulkcopy)
        {
            // This literal matches the DataTable name used by both CLDataGLMstRep builders below.
            bulkcopy.DestinationTableName = "GLMstRep";
            // These 12 identical pairs follow, in order, the 12 columns of the CLDataGLMstRep
            // DataTable: three key columns, Can and RepNM, then the seven audit columns.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] 
            {
                new KeyValuePair<string,string>("RepTyp","RepTyp"),
                new KeyValuePair<string,string>("RepCD","RepCD"),
                new KeyValuePair<string,string>("RepSeq","RepSeq"),
                new KeyValuePair<string,string>("Can","Can"),
                new KeyValuePair<string,string>("RepNM","RepNM"),
                new KeyValuePair<string,string>("UpSeq","UpSeq"),
                new KeyValuePair<string,string>("UpDTTM","UpDTTM"),
                new KeyValuePair<string,string>("UpPC","UpPC"),
                new KeyValuePair<string,string>("UpStaff","UpStaff"),
                new KeyValuePair<string,string>("MakeDTTM","MakeDTTM"),
                new KeyValuePair<string,string>("MakePC","MakePC"),
                new KeyValuePair<string,string>("MakeStaff","MakeStaff"),
            });

        }


        /// <summary>
        /// 指定されたCLDataGLMstRep配列のStringBuilderフィールドを
        /// toString()で整えて、カラムの順序がBulkInsertで要求される
        /// リストで値をもつDataTableを返す拡張メソッド
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstRep[] databuff)
        {
            //DataTableつくるよ
            DataTable result = new DataTable("GLMstRep");

            //カラムつくるよ。StringBulderフィールドはString型でつくっておく。
            result.Columns.Add(new DataColumn("RepTyp", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            // RepTyp, created above, together with RepCD (at most 3 characters) and RepSeq (int),
            // makes up the three DBNull-refusing leading columns. A missing value in any of them
            // makes Rows.Add throw.
            result.Columns.Add(new DataColumn("RepCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            result.Columns.Add(new DataColumn("RepSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            result.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // RepNM allows 64 characters. This is half the QcComNM limit, so name values can't be
            // moved between the two tables unchecked.
            result.Columns.Add(new DataColumn("RepNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            // As in the other parameterless builders, the audit columns accept DBNull and are
            // taken from each element as-is.
            result.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //値を埋めるよ
            CLDataGLMstRep currBuff;
            // One 12-value row per element, in array order. Values are placed by position, so the
            // row array below must mirror the column order above. An empty array gives an empty
            // table and a null array throws here.
            foreach (CLDataGLMstRep data in databuff)
            {
                //DB登録可能レベルで外部バイナリとしての文字列フィールドを整形して
                //DBデータテーブルに変換
                currBuff = data.ToMakeDBFieldSizeStringTbl();
                //そしてデータの格納順はテーブル定義順の方がいいんじゃない？
                result.Rows.Add(new object[]{
                     currBuff.RepTyp, 
                     currBuff.RepCD, 
                     currBuff.RepSeq, 
                     currBuff.Can, 
                     currBuff.RepNM, 
                     currBuff.UpSeq, 
                     currBuff.UpDTTM, 
                     currBuff.UpPC, 
                     currBuff.UpStaff, 
                     currBuff.MakeDTTM, 
                     currBuff.MakePC, 
                     currBuff.MakeStaff

                });
            }

            // Rows are returned in the Added state, with AcceptChanges never called.
            return result;
        }

        /// <summary>
        /// 指定されたCLDataGLMstRep配列のStringBuilderフィールドを
        /// toString()で整えて、カラムの順序がBulkInsertで要求される
        /// リストで値をもつDataTableを返す拡張メソッド。
        /// 引数で渡した値を更新日時、登録日時にセットします。
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstRep[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            //DataTableつくるよ
            DataTable result = new DataTable("GLMstRep");

            //カラムつくるよ。StringBulderフィールドはString型でつくっておく。
            result.Columns.Add(new DataColumn("RepTyp", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            // The schema duplicates the parameterless CLDataGLMstRep builder, which keeps the
            // output of both compatible with the single GLMstRep mapping.
            result.Columns.Add(new DataColumn("RepCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            result.Columns.Add(new DataColumn("RepSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            result.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            result.Columns.Add(new DataColumn("RepNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            // UpSeq is fixed to 0 below, and the other six audit columns take the arguments. The
            // element's own audit values are ignored in this overload.
            result.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //値を埋めるよ
            CLDataGLMstRep currBuff;
            // Example: with uppc 2 and upstaff 7, each row is the element's RepTyp, RepCD, RepSeq,
            // Can and RepNM, followed by 0, updttm, 2, 7, updttm, 2, 7.
            foreach (CLDataGLMstRep data in databuff)
            {
                //DB登録可能レベルで外部バイナリとしての文字列フィールドを整形して
                //DBデータテーブルに変換
                currBuff = data.ToMakeDBFieldSizeStringTbl();
                //そしてデータの格納順はテーブル定義順の方がいいんじゃない？
                result.Rows.Add(new object[]{
                     currBuff.RepTyp, 
                     currBuff.RepCD, 
                     currBuff.RepSeq, 
                     currBuff.Can, 
                     currBuff.RepNM, 
                     0, 
                     updttm, 
                     uppc, 
                     upstaff, 
                     updttm, 
                     uppc, 
                     upstaff
                });
            }

            // Every row in the returned table carries the same audit values; only the five report
            // columns vary.
            return result;
        }
        #endregion

        #region CLDataGLMstRepConfig Extension for CLDbSqlBulkCopy
        //自動生成 2012/02/25 13:49:09

        /// <summary>
        /// 指定されたCLDataGLMstRepConfig配列のStringBuilderフィールドを
        /// toString()で整えて、カラムの順序がBulkInsertで要求される
        /// リストで値をもつDataTableを返す拡張メソッド
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstRepConfig[] databuff)
        {
            //DataTableつくるよ
            DataTable result = new DataTable("GLMstRepConfig");

            //カラムつくるよ。StringBulderフィールドはString型でつくっておく。
            result.Columns.Add(new DataColumn("RepTyp", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            // RepTyp, RepCD and RepSeq use the same types and lengths as in GLMstRep, so a
            // GLMstRep key can be copied into these columns unchanged.
            result.Columns.Add(new DataColumn("RepCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            result.Columns.Add(new DataColumn("RepSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // Category and DefNM are required strings of up to 64 characters, so unlike the other
            // tables, six columns here refuse DBNull.
            result.Columns.Add(new DataColumn("Category", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 64 });
            result.Columns.Add(new DataColumn("DefNM", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 64 });
            // DefSeq is the last required column. A row whose value here is missing makes Rows.Add
            // throw NoNullAllowedException.
            result.Columns.Add(new DataColumn("DefSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            result.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // Setting allows 128 characters and Description 256. These are the longest text limits
            // in this class, and longer values make Rows.Add throw.
            result.Columns.Add(new DataColumn("Setting", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            result.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // The audit block has the same seven columns and order as every other builder here.
            // This builder takes their values from each element.
            result.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            result.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //値を埋めるよ
            CLDataGLMstRepConfig currBuff;
            // Each element becomes a 16-value row, matched to columns by position. The row array
            // must follow the column order above: the six key columns, Can, Setting and
            // Description, then the audit block. An empty array returns only the schema, and a
            // null array throws at this foreach.
            foreach (CLDataGLMstRepConfig data in databuff)
            {
                //DB登録可能レベルで外部バイナリとしての文字列フィールドを整形して
                //DBデータテーブルに変換
                currBuff = data.ToMakeDBFieldSizeStringTbl();
                //そしてデータの格納順はテーブル定義順の方がいいんじゃない？
                result.Rows.Add(new object[]{
                     currBuff.RepTyp, 
                     currBuff.RepCD, 
                     currBuff.RepSeq, 
                     currBuff.Category, 
                     currBuff.DefNM, 
                     currBuff.DefSeq, 
                     currBuff.Can, 
                     currBuff.Setting, 
                     currBuff.Description, 
                     currBuff.UpSeq, 
                     currBuff.UpDTTM, 
                     currBuff.UpPC, 
                     currBuff.UpStaff, 
                     currBuff.MakeDTTM, 
                     currBuff.MakePC, 
                     currBuff.MakeStaff

                });
            }

            // The returned table holds one Added-state row per input element, in input order.
            return result;
        }
        #endregion

    }
}
