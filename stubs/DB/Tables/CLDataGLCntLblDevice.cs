// Stand-in for the LRP DB library's record of table GLCntLblDevice (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLCntLblDevice : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLCntLblDevice";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_OutDT = "OutDT";
        public const string c_Column_OutSeq = "OutSeq";

        public enum enStrFieldMaxLength
        {
            CL_GLCNTLBLDEVICE_OUTDT_MAXLENGTH = 8
        }

        public CLDataGLCntLblDevice() : base() { }
        public CLDataGLCntLblDevice(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "OutDT" }; }

        public string OutDT { get { return DataBuffBase.GetStrValue("OutDT"); } set { DataBuffBase.SetFieldValue("OutDT", value); } }
        public int OutSeq { get { return DataBuffBase.GetIntValue("OutSeq"); } set { DataBuffBase.SetFieldValue("OutSeq", value); } }
    }

    public partial class CLTableGLCntLblDevice : CLTableBase<CLDataGLCntLblDevice>
    {
        public CLTableGLCntLblDevice() : base() { }
        public CLTableGLCntLblDevice(CLAPFDB apfdb) : base(apfdb) { }
    }
}
