/*
 * Builds in-memory tables of GLMstItemChkDelta rows and prepares CLDbSqlBulkCopy instances to load
 * data into the GLMstItem and GLMstItemChkDelta tables. The two ToDataTableForBulkInsert extension
 * overloads turn an array of CLDataGLMstItemChkDelta into a DataTable with 42 typed columns and
 * one row per element. Each element is first passed through ToMakeDBFieldSizeStringTbl. One
 * overload keeps each element's own audit values, and the other overwrites them with a
 * caller-given time, PC and staff. SetBulkCopyColumnMappingForGLMstItemChkDelta, called directly
 * or through the array extension SetBulkCopyColumnMapping, sets the GLMstItemChkDelta target and
 * maps the same 42 names one to one; SetBulkCopyColumnMappingForGLMstItem does likewise for
 * GLMstItem with 104 names. The column names in the ChkDelta tables and in the ChkDelta mapping
 * must stay identical, so a change to one needs the same change to the others.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
    public static partial class CLTrzBulkCopyUtil
    {
        /// <summary>
        /// GLMstItem用バルクコピーインスタンスにマッピング情報を設定
        /// </summary>
        /// <param name="bulkcopy">GLMstItem用SqlBulkCopyインスタンス</param>
        public static void SetBulkCopyColumnMappingForGLMstItem(CLDbSqlBulkCopy bulkcopy)
        {
            // Sets the target table on the wrapper before any mapping is added; every name in the
            // list below is a column of this table.
            bulkcopy.DestinationTableName = "GLMstItem";

            // Holds 104 pairs, each repeating one name on both sides, so the source data must
            // supply columns under exactly these names. Adding or renaming a GLMstItem column
            // needs a matching pair here.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                new KeyValuePair<string, string>("ItemCD",       "ItemCD"),
                new KeyValuePair<string, string>("MstKindCD",    "MstKindCD"),
                new KeyValuePair<string, string>("StartDT",      "StartDT"),
                new KeyValuePair<string, string>("EndDT",        "EndDT"),
                new KeyValuePair<string, string>("Can",          "Can"),
                new KeyValuePair<string, string>("Delegate",     "Delegate"),
                new KeyValuePair<string, string>("ItemANM",      "ItemANM"),
                new KeyValuePair<string, string>("ItemPNM",      "ItemPNM"),
                new KeyValuePair<string, string>("ItemFNM",      "ItemFNM"),
                new KeyValuePair<string, string>("ItemSNM",      "ItemSNM"),
                new KeyValuePair<string, string>("ItemTyp",      "ItemTyp"),
                new KeyValuePair<string, string>("ItemChkTyp",   "ItemChkTyp"),
                new KeyValuePair<string, string>("SectionCD",    "SectionCD"),
                new KeyValuePair<string, string>("FieldCD",      "FieldCD"),
                new KeyValuePair<string, string>("TitleItemCD",  "TitleItemCD"),
                new KeyValuePair<string, string>("ViewSeq",      "ViewSeq"),
                new KeyValuePair<string, string>("ValidLv",      "ValidLv"),
                new KeyValuePair<string, string>("ContCD",       "ContCD"),
                new KeyValuePair<string, string>("ContCD1",      "ContCD1"),
                new KeyValuePair<string, string>("ContCD2",      "ContCD2"),
                new KeyValuePair<string, string>("ContCDEmg",    "ContCDEmg"),
                new KeyValuePair<string, string>("ContCDAsp",    "ContCDAsp"),
                new KeyValuePair<string, string>("ContCDOvt",    "ContCDOvt"),
                new KeyValuePair<string, string>("ContCDEx",     "ContCDEx"),
                new KeyValuePair<string, string>("ContCDBaby",   "ContCDBaby"),
                new KeyValuePair<string, string>("ContCDDialy",  "ContCDDialy"),
                new KeyValuePair<string, string>("LblCom",       "LblCom"),
                new KeyValuePair<string, string>("LblCom1",      "LblCom1"),
                new KeyValuePair<string, string>("LblCom2",      "LblCom2"),
                new KeyValuePair<string, string>("StoCom",       "StoCom"),
                new KeyValuePair<string, string>("PickVol",      "PickVol"),
                new KeyValuePair<string, string>("DispVol1",     "DispVol1"),
                new KeyValuePair<string, string>("DispVol2",     "DispVol2"),
                new KeyValuePair<string, string>("PickRnd",      "PickRnd"),
                new KeyValuePair<string, string>("DispRndFlg1",  "DispRndFlg1"),
                new KeyValuePair<string, string>("DispRndFlg2",  "DispRndFlg2"),
                new KeyValuePair<string, string>("LoadGr",       "LoadGr"),
                new KeyValuePair<string, string>("HisAddInfo",   "HisAddInfo"),
                new KeyValuePair<string, string>("TrustCngFlg",  "TrustCngFlg"),
                new KeyValuePair<string, string>("DefTrustFlg",  "DefTrustFlg"),
                new KeyValuePair<string, string>("TrustCD",      "TrustCD"),
                new KeyValuePair<string, string>("TrustStatsFlg","TrustStatsFlg"),
                new KeyValuePair<string, string>("OdrRtn",       "OdrRtn"),
                new KeyValuePair<string, string>("OdrAsp",       "OdrAsp"),
                new KeyValuePair<string, string>("OdrEmg",       "OdrEmg"),
                new KeyValuePair<string, string>("OdrOvt",       "OdrOvt"),
                new KeyValuePair<string, string>("Stats",        "Stats"),
                new KeyValuePair<string, string>("LmtRtn",       "LmtRtn"),
                new KeyValuePair<string, string>("LmtAsp",       "LmtAsp"),
                new KeyValuePair<string, string>("LmtEmg",       "LmtEmg"),
                new KeyValuePair<string, string>("LmtOvt",       "LmtOvt"),
                new KeyValuePair<string, string>("RsltInpFlg",   "RsltInpFlg"),
                new KeyValuePair<string, string>("RsltEmpty",    "RsltEmpty"),
                new KeyValuePair<string, string>("RsltLen",      "RsltLen"),
                new KeyValuePair<string, string>("RsltFmt",      "RsltFmt"),
                new KeyValuePair<string, string>("RsltGrCD",     "RsltGrCD"),
                new KeyValuePair<string, string>("AddComGrCD1",  "AddComGrCD1"),
                new KeyValuePair<string, string>("AddComGrCD2",  "AddComGrCD2"),
                new KeyValuePair<string, string>("DeciRslt",     "DeciRslt"),
                new KeyValuePair<string, string>("DeciQC",       "DeciQC"),
                new KeyValuePair<string, string>("DeciRnd",      "DeciRnd"),
                new KeyValuePair<string, string>("LR",           "LR"),
                new KeyValuePair<string, string>("UnitCD",       "UnitCD"),
                new KeyValuePair<string, string>("DefRsltFlg",   "DefRsltFlg"),
                new KeyValuePair<string, string>("DefRslt",      "DefRslt"),
                new KeyValuePair<string, string>("DefRsltCD",    "DefRsltCD"),
                new KeyValuePair<string, string>("ChkLvTyp",     "ChkLvTyp"),
                new KeyValuePair<string, string>("ChkLv",        "ChkLv"),
                new KeyValuePair<string, string>("ChkStdLv",     "ChkStdLv"),
                new KeyValuePair<string, string>("ChkWarnLv",    "ChkWarnLv"),
                new KeyValuePair<string, string>("ChkPanicLv",   "ChkPanicLv"),
                new KeyValuePair<string, string>("ChkPastLv",    "ChkPastLv"),
                new KeyValuePair<string, string>("ChkPairLv",    "ChkPairLv"),
                new KeyValuePair<string, string>("ChkReexmLv",   "ChkReexmLv"),
                new KeyValuePair<string, string>("ChkZoneLv",    "ChkZoneLv"),
                new KeyValuePair<string, string>("ChkExLv",      "ChkExLv"),
                new KeyValuePair<string, string>("SDCSD",        "SDCSD"),
                new KeyValuePair<string, string>("UnusualJudge", "UnusualJudge"),
                new KeyValuePair<string, string>("PastKindFlg",  "PastKindFlg"),
                new KeyValuePair<string, string>("PastDialyFlg", "PastDialyFlg"),
                new KeyValuePair<string, string>("PastOpeFlg",   "PastOpeFlg"),
                new KeyValuePair<string, string>("PastViewTerm", "PastViewTerm"),
                new KeyValuePair<string, string>("PastChkTerm",  "PastChkTerm"),
                new KeyValuePair<string, string>("StdValPrt",           "StdValPrt"),
                new KeyValuePair<string, string>("DoubleChk",    "DoubleChk"),
                new KeyValuePair<string, string>("DicURL",       "DicURL"),
                new KeyValuePair<string, string>("RndCD",        "RndCD"),
                new KeyValuePair<string, string>("Price",        "Price"),
                new KeyValuePair<string, string>("Cost",         "Cost"),
                new KeyValuePair<string, string>("ImageTyp",     "ImageTyp"),
                new KeyValuePair<string, string>("ImageDstExt",  "ImageDstExt"),
                new KeyValuePair<string, string>("ImageRep",     "ImageRep"),
                new KeyValuePair<string, string>("WaveTyp",      "WaveTyp"),
                new KeyValuePair<string, string>("Memo",         "Memo"),
                new KeyValuePair<string, string>("Rsv1",         "Rsv1"),
                new KeyValuePair<string, string>("Rsv2",         "Rsv2"),
                new KeyValuePair<string, string>("ImageStoreDays", "ImageStoreDays"),
                new KeyValuePair<string, string>("UpSeq",        "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM",       "UpDTTM"),
                new KeyValuePair<string, string>("UpPC",         "UpPC"),
                new KeyValuePair<string, string>("UpStaff",      "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM",     "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC",       "MakePC"),
                new KeyValuePair<string, string>("MakeStaff",    "MakeStaff")
            });
         }

        /// <summary>
        /// Builds the GLMstItemChkDelta table and copies every field of each element as it stands,
        /// audit fields included. An empty array yields a table with all 42 columns and no rows. A
        /// null array makes the foreach throw NullReferenceException before any row is added.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemChkDelta[] databuff)
        {
            // The table's own name is only a label. The mapping methods set the load target
            // separately through DestinationTableName. Columns are added in exactly the order in
            // which the Rows.Add call below supplies its values.
            DataTable sqldatatbl = new DataTable("GLMstItemChkDelta");

            // The first six columns (ItemCD through EndDT) have AllowDBNull false. A row that
            // leaves any of them as DBNull makes Rows.Add throw NoNullAllowedException, so every
            // element must carry these six values.
            sqldatatbl.Columns.Add(new DataColumn("ItemCD", typeof(String))     { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            sqldatatbl.Columns.Add(new DataColumn("MstKindCD", typeof(String))  { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            // MaxLength on a string column is checked when the row is added. For example, a
            // two-character ChkTyp would make Rows.Add throw rather than be cut to one character.
            sqldatatbl.Columns.Add(new DataColumn("ChkTyp", typeof(String))     { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            // Priority has no MaxLength because that limit applies only to string columns. Here
            // the type conversion is the check instead.
            sqldatatbl.Columns.Add(new DataColumn("Priority", typeof(int))      { AllowDBNull = false, AutoIncrement = false });
            // StartDT and EndDT are plain strings of at most 8 characters, not DateTime. The table
            // does no date parsing or ordering check between the two.
            sqldatatbl.Columns.Add(new DataColumn("StartDT", typeof(String))    { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            sqldatatbl.Columns.Add(new DataColumn("EndDT", typeof(String))      { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            // From this column to the end, every column allows DBNull, so an element may leave any
            // of them empty.
            sqldatatbl.Columns.Add(new DataColumn("Can", typeof(String))        { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Male", typeof(String))       { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Female", typeof(String))     { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("OtherSex", typeof(String))   { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Unisex", typeof(String))     { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // SAge and EAge are held as strings of up to 7 characters, not numbers, so the table
            // applies no numeric comparison between them.
            sqldatatbl.Columns.Add(new DataColumn("SAge", typeof(String))       { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            sqldatatbl.Columns.Add(new DataColumn("EAge", typeof(String))       { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            // Dialy0 to Dialy3 here and Ope0 to Ope3 below are eight single-character columns.
            // Each one rejects any string longer than one character.
            sqldatatbl.Columns.Add(new DataColumn("Dialy0", typeof(String))     { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Dialy1", typeof(String))     { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Dialy2", typeof(String))     { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Dialy3", typeof(String))     { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Ope0", typeof(String))       { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Ope1", typeof(String))       { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Ope2", typeof(String))       { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Ope3", typeof(String))       { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // SChkTerm and EChkTerm are int columns. The DataTable converts each supplied value to
            // int, and a value it cannot convert makes Rows.Add throw.
            sqldatatbl.Columns.Add(new DataColumn("SChkTerm", typeof(int))      { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("EChkTerm", typeof(int))      { AllowDBNull = true, AutoIncrement = false });
            // SChkVal and EChkVal are decimal, unlike SAge and EAge above, which are strings.
            sqldatatbl.Columns.Add(new DataColumn("SChkVal", typeof(decimal))   { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("EChkVal", typeof(decimal))   { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("InOut", typeof(String))      { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // FacilitiesCD allows up to 10 characters, and DepCD below allows up to 4. Longer
            // codes fail at Rows.Add.
            sqldatatbl.Columns.Add(new DataColumn("FacilitiesCD", typeof(String))  { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            sqldatatbl.Columns.Add(new DataColumn("DepTyp", typeof(String))       { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("DepCD", typeof(String))      { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            // These four decimal columns (LowValDiff through HighValRatio) follow the same
            // nullable, convert-or-throw rule as the other numeric columns.
            sqldatatbl.Columns.Add(new DataColumn("LowValDiff", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("HighValDiff", typeof(decimal)){ AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("LowValRatio", typeof(decimal)){ AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("HighValRatio", typeof(decimal)){ AllowDBNull = true, AutoIncrement = false });
            // ChkVal and PastVal are the widest columns in the table, at 256 characters each.
            sqldatatbl.Columns.Add(new DataColumn("ChkVal", typeof(String))     { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            sqldatatbl.Columns.Add(new DataColumn("PastVal", typeof(String))    { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // These last seven columns are the audit fields. In this overload they are filled from
            // each element's own values, so UpSeq and the staff and PC ids pass through unchanged.
            sqldatatbl.Columns.Add(new DataColumn("UpSeq", typeof(int))         { AllowDBNull = true, AutoIncrement = false });
            // UpDTTM and MakeDTTM are typed DateTime, while StartDT and EndDT above stay as
            // strings.
            sqldatatbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))   { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("UpPC", typeof(int))          { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("UpStaff", typeof(int))       { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))     { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("MakePC", typeof(int))        { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("MakeStaff", typeof(int))     { AllowDBNull = true, AutoIncrement = false });

            // Rows are added in array order, so the table keeps the order of databuff.
            foreach (CLDataGLMstItemChkDelta data in databuff)
            {
                // Each row is filled from the object returned by ToMakeDBFieldSizeStringTbl, not
                // from the element itself. The MaxLength limits above are enforced against that
                // returned object's strings.
                CLDataGLMstItemChkDelta datasql = data.ToMakeDBFieldSizeStringTbl();

                // Values are matched to columns by position: the 42 arguments must follow the
                // column order above exactly. Swapping two arguments of convertible types silently
                // puts values in the wrong columns. Passing more values than there are columns
                // makes Rows.Add throw ArgumentException.
                sqldatatbl.Rows.Add(
                    datasql.ItemCD
                  , datasql.MstKindCD
                  , datasql.ChkTyp
                  , datasql.Priority
                  , datasql.StartDT
                  , datasql.EndDT
                  , datasql.Can
                  , datasql.Male
                  , datasql.Female
                  , datasql.OtherSex
                  , datasql.Unisex
                  , datasql.SAge
                  , datasql.EAge
                  , datasql.Dialy0
                  , datasql.Dialy1
                  , datasql.Dialy2
                  , datasql.Dialy3
                  , datasql.Ope0
                  , datasql.Ope1
                  , datasql.Ope2
                  , datasql.Ope3
                  , datasql.SChkTerm
                  , datasql.EChkTerm
                  , datasql.SChkVal
                  , datasql.EChkVal
                  , datasql.InOut
                  , datasql.FacilitiesCD
                  , datasql.DepTyp
                  , datasql.DepCD
                  , datasql.LowValDiff
                  , datasql.HighValDiff
                  , datasql.LowValRatio
                  , datasql.HighValRatio
                  , datasql.ChkVal
                  , datasql.PastVal
                  , datasql.UpSeq
                  , datasql.UpDTTM
                  , datasql.UpPC
                  , datasql.UpStaff
                  , datasql.MakeDTTM
                  , datasql.MakePC
                  , datasql.MakeStaff
                  );
            }

            // The returned table holds one row per array element and has no bulk-copy mapping of
            // its own. Its column names line up with SetBulkCopyColumnMappingForGLMstItemChkDelta.
            return sqldatatbl;
        }
        
        /// <summary>
        /// Builds the same table but ignores each element's audit fields and stamps every row from
        /// the arguments. For example, with uppc 5 and upstaff 42, each row gets UpSeq 0, UpPC and
        /// MakePC 5, UpStaff and MakeStaff 42, and the same updttm in both UpDTTM and MakeDTTM.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemChkDelta[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The column set and order are identical to the overload above, so a change to one
            // must be repeated here.
            DataTable sqldatatbl = new DataTable("GLMstItemChkDelta");

            // The same six non-null key columns as in the other overload. They still come from
            // each element and are not set by the parameters.
            sqldatatbl.Columns.Add(new DataColumn("ItemCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            sqldatatbl.Columns.Add(new DataColumn("MstKindCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            sqldatatbl.Columns.Add(new DataColumn("ChkTyp", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Priority", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("StartDT", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            sqldatatbl.Columns.Add(new DataColumn("EndDT", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            sqldatatbl.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Male", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Female", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("OtherSex", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Unisex", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("SAge", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            sqldatatbl.Columns.Add(new DataColumn("EAge", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            sqldatatbl.Columns.Add(new DataColumn("Dialy0", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Dialy1", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Dialy2", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Dialy3", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Ope0", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Ope1", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Ope2", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("Ope3", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // The type conversion rule for int and decimal columns works the same as in the
            // overload above.
            sqldatatbl.Columns.Add(new DataColumn("SChkTerm", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("EChkTerm", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("SChkVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("EChkVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("InOut", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("FacilitiesCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            sqldatatbl.Columns.Add(new DataColumn("DepTyp", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            sqldatatbl.Columns.Add(new DataColumn("DepCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            sqldatatbl.Columns.Add(new DataColumn("LowValDiff", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("HighValDiff", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("LowValRatio", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("HighValRatio", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            // ChkVal and PastVal keep the 256-character limit.
            sqldatatbl.Columns.Add(new DataColumn("ChkVal", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            sqldatatbl.Columns.Add(new DataColumn("PastVal", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // The seven audit columns from here on are fed from the method's parameters, not from
            // the element. UpSeq always receives the literal 0.
            sqldatatbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            sqldatatbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // Array order gives row order. An empty array gives a table with columns and no rows,
            // and a null array throws in the foreach.
            foreach (CLDataGLMstItemChkDelta data in databuff)
            {
                // As in the other overload, row values come from the object that
                // ToMakeDBFieldSizeStringTbl returns.
                CLDataGLMstItemChkDelta datasql = data.ToMakeDBFieldSizeStringTbl();

                // The first 35 values come from the element, exactly as above. The last seven are
                // fixed: 0 for UpSeq, then updttm, uppc and upstaff twice each, so creation and
                // update audit fields are identical on every row.
                sqldatatbl.Rows.Add(
                    datasql.ItemCD
                  , datasql.MstKindCD
                  , datasql.ChkTyp
                  , datasql.Priority
                  , datasql.StartDT
                  , datasql.EndDT
                  , datasql.Can
                  , datasql.Male
                  , datasql.Female
                  , datasql.OtherSex
                  , datasql.Unisex
                  , datasql.SAge
                  , datasql.EAge
                  , datasql.Dialy0
                  , datasql.Dialy1
                  , datasql.Dialy2
                  , datasql.Dialy3
                  , datasql.Ope0
                  , datasql.Ope1
                  , datasql.Ope2
                  , datasql.Ope3
                  , datasql.SChkTerm
                  , datasql.EChkTerm
                  , datasql.SChkVal
                  , datasql.EChkVal
                  , datasql.InOut
                  , datasql.FacilitiesCD
                  , datasql.DepTyp
                  , datasql.DepCD
                  , datasql.LowValDiff
                  , datasql.HighValDiff
                  , datasql.LowValRatio
                  , datasql.HighValRatio
                  , datasql.ChkVal
                  , datasql.PastVal
                  , 0
                  , updttm
                  , uppc
                  , upstaff
                  , updttm
                  , uppc
                  , upstaff
                  );
            }

            // Every row in the returned table carries the same audit stamp, whatever each source
            // element held.
            return sqldatatbl;
        }

        /// <summary>
        /// GLMstItemChkDelta用バルクコピーインスタンスにマッピング情報を設定
        /// </summary>
        /// <param name="databuff">GLMstItemChkDelta 個別マスタ差分情報インスタンス配列</param>
        /// <param name="bulkcopy">GLMstItemChkDelta用SqlBulkCopyインスタンス</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstItemChkDelta[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Only forwards the bulk copy instance. The array is not read here; its element type
            // only selects this overload, so the mapping is the same for any array, empty or not.
            SetBulkCopyColumnMappingForGLMstItemChkDelta(bulkcopy);

        }

        /// <summary>
        /// GLMstItemChkDelta用バルクコピーインスタンスにマッピング情報を設定
        /// </summary>
        /// <param name="bulkcopy">GLMstItemChkDelta用SqlBulkCopyインスタンス</param>
        public static void SetBulkCopyColumnMappingForGLMstItemChkDelta(CLDbSqlBulkCopy bulkcopy)
        {
            // This, not the DataTable's name, sets where the bulk copy writes. It must name the
            // table whose columns are listed below.
            bulkcopy.DestinationTableName = "GLMstItemChkDelta";

            // Holds 42 pairs, one for each column of the ToDataTableForBulkInsert table, with the
            // same name on both sides. A column added there without a pair here, or a pair naming
            // a column absent from the table, leaves the two sets of names out of step.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                new KeyValuePair<string, string>("ItemCD",      "ItemCD"),
                new KeyValuePair<string, string>("MstKindCD",   "MstKindCD"),
                new KeyValuePair<string, string>("ChkTyp",      "ChkTyp"),
                new KeyValuePair<string, string>("Priority",    "Priority"),
                new KeyValuePair<string, string>("StartDT",     "StartDT"),
                new KeyValuePair<string, string>("EndDT",       "EndDT"),
                new KeyValuePair<string, string>("Can",         "Can"),
                new KeyValuePair<string, string>("Male",        "Male"),
                new KeyValuePair<string, string>("Female",      "Female"),
                new KeyValuePair<string, string>("OtherSex",    "OtherSex"),
                new KeyValuePair<string, string>("Unisex",      "Unisex"),
                new KeyValuePair<string, string>("SAge",        "SAge"),
                new KeyValuePair<string, string>("EAge",        "EAge"),
                new KeyValuePair<string, string>("Dialy0",      "Dialy0"),
                new KeyValuePair<string, string>("Dialy1",      "Dialy1"),
                new KeyValuePair<string, string>("Dialy2",      "Dialy2"),
                new KeyValuePair<string, string>("Dialy3",      "Dialy3"),
                new KeyValuePair<string, string>("Ope0",        "Ope0"),
                new KeyValuePair<string, string>("Ope1",        "Ope1"),
                new KeyValuePair<string, string>("Ope2",        "Ope2"),
                new KeyValuePair<string, string>("Ope3",        "Ope3"),
                new KeyValuePair<string, string>("SChkTerm",    "SChkTerm"),
                new KeyValuePair<string, string>("EChkTerm",    "EChkTerm"),
                new KeyValuePair<string, string>("SChkVal",     "SChkVal"),
                new KeyValuePair<string, string>("EChkVal",     "EChkVal"),
                new KeyValuePair<string, string>("InOut",       "InOut"),
                new KeyValuePair<string, string>("FacilitiesCD",   "FacilitiesCD"),
                new KeyValuePair<string, string>("DepTyp",         "DepTyp"),
                new KeyValuePair<string, string>("DepCD",       "DepCD"),
                new KeyValuePair<string, string>("LowValDiff",  "LowValDiff"),
                new KeyValuePair<string, string>("HighValDiff", "HighValDiff"),
                new KeyValuePair<string, string>("LowValRatio", "LowValRatio"),
                new KeyValuePair<string, string>("HighValRatio", "HighValRatio"),
                new KeyValuePair<string, string>("ChkVal",      "ChkVal"),
                new KeyValuePair<string, string>("PastVal",     "PastVal"),
                new KeyValuePair<string, string>("UpSeq",       "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM",      "UpDTTM"),
                new KeyValuePair<string, string>("UpPC",        "UpPC"),
                new KeyValuePair<string, string>("UpStaff",     "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM",    "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC",      "MakePC"),
                new KeyValuePair<string, string>("MakeStaff",   "MakeStaff")
            });
        }
    }
}
