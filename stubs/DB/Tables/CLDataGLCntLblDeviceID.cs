// Stand-in for the LRP DB library's record of table GLCntLblDeviceID (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLCntLblDeviceID : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLCntLblDeviceID";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_OutDT = "OutDT";
        public const string c_Column_ExecID = "ExecID";

        public enum enStrFieldMaxLength
        {
            CL_GLCNTLBLDEVICEID_OUTDT_MAXLENGTH = 8
        }

        public CLDataGLCntLblDeviceID() : base() { }
        public CLDataGLCntLblDeviceID(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "OutDT" }; }

        public string OutDT { get { return DataBuffBase.GetStrValue("OutDT"); } set { DataBuffBase.SetFieldValue("OutDT", value); } }
        public int ExecID { get { return DataBuffBase.GetIntValue("ExecID"); } set { DataBuffBase.SetFieldValue("ExecID", value); } }
    }

    public partial class CLTableGLCntLblDeviceID : CLTableBase<CLDataGLCntLblDeviceID>
    {
        public CLTableGLCntLblDeviceID() : base() { }
        public CLTableGLCntLblDeviceID(CLAPFDB apfdb) : base(apfdb) { }
    }
}
