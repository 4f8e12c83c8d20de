// Stand-in for the LRP DB library's record of table GLOnlRawSeqCur (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLOnlRawSeqCur : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLOnlRawSeqCur";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AnaCD = "AnaCD";
        public const string c_Column_AnaSeq = "AnaSeq";
        public const string c_Column_AnaDT = "AnaDT";
        public const string c_Column_AnaNO = "AnaNO";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLONLRAWSEQCUR_ANACD_MAXLENGTH = 4,
            CL_GLONLRAWSEQCUR_ANASEQ_MAXLENGTH = 2,
            CL_GLONLRAWSEQCUR_ANADT_MAXLENGTH = 8
        }

        public CLDataGLOnlRawSeqCur() : base() { }
        public CLDataGLOnlRawSeqCur(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AnaCD", "AnaSeq", "AnaDT" }; }

        public string AnaCD { get { return DataBuffBase.GetStrValue("AnaCD"); } set { DataBuffBase.SetFieldValue("AnaCD", value); } }
        public string AnaSeq { get { return DataBuffBase.GetStrValue("AnaSeq"); } set { DataBuffBase.SetFieldValue("AnaSeq", value); } }
        public string AnaDT { get { return DataBuffBase.GetStrValue("AnaDT"); } set { DataBuffBase.SetFieldValue("AnaDT", value); } }
        public int AnaNO { get { return DataBuffBase.GetIntValue("AnaNO"); } set { DataBuffBase.SetFieldValue("AnaNO", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLOnlRawSeqCur : CLTableBase<CLDataGLOnlRawSeqCur>
    {
        public CLTableGLOnlRawSeqCur() : base() { }
        public CLTableGLOnlRawSeqCur(CLAPFDB apfdb) : base(apfdb) { }
    }
}
