// Stand-in for the LRP DB library's record of table PFCntAuthNO (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFCntAuthNO : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFCntAuthNO";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_CAID = "CAID";
        public const string c_Column_AuthNO = "AuthNO";

        public enum enStrFieldMaxLength
        {
            CL_PFCNTAUTHNO_CAID_MAXLENGTH = 4
        }

        public CLDataPFCntAuthNO() : base() { }
        public CLDataPFCntAuthNO(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "CAID" }; }

        public string CAID { get { return DataBuffBase.GetStrValue("CAID"); } set { DataBuffBase.SetFieldValue("CAID", value); } }
        public long AuthNO { get { return DataBuffBase.GetLongValue("AuthNO"); } set { DataBuffBase.SetFieldValue("AuthNO", value); } }
    }

    public partial class CLTablePFCntAuthNO : CLTableBase<CLDataPFCntAuthNO>
    {
        public CLTablePFCntAuthNO() : base() { }
        public CLTablePFCntAuthNO(CLAPFDB apfdb) : base(apfdb) { }
    }
}
