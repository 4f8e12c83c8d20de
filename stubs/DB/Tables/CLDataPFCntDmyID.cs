// Stand-in for the LRP DB library's record of table PFCntDmyID (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFCntDmyID : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFCntDmyID";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_PIDTyp = "PIDTyp";
        public const string c_Column_DmyID = "DmyID";

        public enum enStrFieldMaxLength
        {
            CL_PFCNTDMYID_PIDTYP_MAXLENGTH = 1
        }

        public CLDataPFCntDmyID() : base() { }
        public CLDataPFCntDmyID(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "PIDTyp" }; }

        public string PIDTyp { get { return DataBuffBase.GetStrValue("PIDTyp"); } set { DataBuffBase.SetFieldValue("PIDTyp", value); } }
        public int DmyID { get { return DataBuffBase.GetIntValue("DmyID"); } set { DataBuffBase.SetFieldValue("DmyID", value); } }
    }

    public partial class CLTablePFCntDmyID : CLTableBase<CLDataPFCntDmyID>
    {
        public CLTablePFCntDmyID() : base() { }
        public CLTablePFCntDmyID(CLAPFDB apfdb) : base(apfdb) { }
    }
}
