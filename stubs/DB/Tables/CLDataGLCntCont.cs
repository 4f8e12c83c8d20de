// Stand-in for the LRP DB library's record of table GLCntCont (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLCntCont : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLCntCont";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RDT = "RDT";
        public const string c_Column_ContCD = "ContCD";
        public const string c_Column_ContSeq = "ContSeq";

        public enum enStrFieldMaxLength
        {
            CL_GLCNTCONT_RDT_MAXLENGTH = 8,
            CL_GLCNTCONT_CONTCD_MAXLENGTH = 3
        }

        public CLDataGLCntCont() : base() { }
        public CLDataGLCntCont(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RDT", "ContCD" }; }

        public string RDT { get { return DataBuffBase.GetStrValue("RDT"); } set { DataBuffBase.SetFieldValue("RDT", value); } }
        public string ContCD { get { return DataBuffBase.GetStrValue("ContCD"); } set { DataBuffBase.SetFieldValue("ContCD", value); } }
        public int ContSeq { get { return DataBuffBase.GetIntValue("ContSeq"); } set { DataBuffBase.SetFieldValue("ContSeq", value); } }
    }

    public partial class CLTableGLCntCont : CLTableBase<CLDataGLCntCont>
    {
        public CLTableGLCntCont() : base() { }
        public CLTableGLCntCont(CLAPFDB apfdb) : base(apfdb) { }
    }
}
