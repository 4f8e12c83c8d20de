// Stand-in for the LRP DB library's record of table GLCntNO (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLCntNO : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLCntNO";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_CntID = "CntID";
        public const string c_Column_RDT = "RDT";
        public const string c_Column_RNOID = "RNOID";

        public enum enStrFieldMaxLength
        {
            CL_GLCNTNO_CNTID_MAXLENGTH = 3,
            CL_GLCNTNO_RDT_MAXLENGTH = 8
        }

        public CLDataGLCntNO() : base() { }
        public CLDataGLCntNO(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "CntID", "RDT" }; }

        public string CntID { get { return DataBuffBase.GetStrValue("CntID"); } set { DataBuffBase.SetFieldValue("CntID", value); } }
        public string RDT { get { return DataBuffBase.GetStrValue("RDT"); } set { DataBuffBase.SetFieldValue("RDT", value); } }
        public int RNOID { get { return DataBuffBase.GetIntValue("RNOID"); } set { DataBuffBase.SetFieldValue("RNOID", value); } }
    }

    public partial class CLTableGLCntNO : CLTableBase<CLDataGLCntNO>
    {
        public CLTableGLCntNO() : base() { }
        public CLTableGLCntNO(CLAPFDB apfdb) : base(apfdb) { }
    }
}
