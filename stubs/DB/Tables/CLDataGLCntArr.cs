// Stand-in for the LRP DB library's record of table GLCntArr (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLCntArr : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLCntArr";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ArrDT = "ArrDT";
        public const string c_Column_ContCD = "ContCD";
        public const string c_Column_ArrSeq = "ArrSeq";

        public enum enStrFieldMaxLength
        {
            CL_GLCNTARR_ARRDT_MAXLENGTH = 8,
            CL_GLCNTARR_CONTCD_MAXLENGTH = 3
        }

        public CLDataGLCntArr() : base() { }
        public CLDataGLCntArr(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ArrDT", "ContCD" }; }

        public string ArrDT { get { return DataBuffBase.GetStrValue("ArrDT"); } set { DataBuffBase.SetFieldValue("ArrDT", value); } }
        public string ContCD { get { return DataBuffBase.GetStrValue("ContCD"); } set { DataBuffBase.SetFieldValue("ContCD", value); } }
        public int ArrSeq { get { return DataBuffBase.GetIntValue("ArrSeq"); } set { DataBuffBase.SetFieldValue("ArrSeq", value); } }
    }

    public partial class CLTableGLCntArr : CLTableBase<CLDataGLCntArr>
    {
        public CLTableGLCntArr() : base() { }
        public CLTableGLCntArr(CLAPFDB apfdb) : base(apfdb) { }
    }
}
