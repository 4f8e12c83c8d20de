// Stand-in for the LRP DB library's record of table PFCntPPID (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFCntPPID : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFCntPPID";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_PPID = "PPID";
        public const string c_Column_CntID = "CntID";

        public enum enStrFieldMaxLength
        {
            CL_PFCNTPPID_PPID_MAXLENGTH = 3
        }

        public CLDataPFCntPPID() : base() { }
        public CLDataPFCntPPID(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "PPID" }; }

        public string PPID { get { return DataBuffBase.GetStrValue("PPID"); } set { DataBuffBase.SetFieldValue("PPID", value); } }
        public long CntID { get { return DataBuffBase.GetLongValue("CntID"); } set { DataBuffBase.SetFieldValue("CntID", value); } }
    }

    public partial class CLTablePFCntPPID : CLTableBase<CLDataPFCntPPID>
    {
        public CLTablePFCntPPID() : base() { }
        public CLTablePFCntPPID(CLAPFDB apfdb) : base(apfdb) { }
    }
}
