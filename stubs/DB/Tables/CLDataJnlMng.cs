// Stand-in for the LRP DB library's record of table JnlMng (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataJnlMng : CLDataBuffBase
    {
        public const string TABLE_NAME = "JnlMng";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_JnlUpSeq = "JnlUpSeq";
        public const string c_Column_ChID = "ChID";
        public const string c_Column_UpSTS = "UpSTS";

        public CLDataJnlMng() : base() { }
        public CLDataJnlMng(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "JnlUpSeq", "ChID" }; }

        public long JnlUpSeq { get { return DataBuffBase.GetLongValue("JnlUpSeq"); } set { DataBuffBase.SetFieldValue("JnlUpSeq", value); } }
        public int ChID { get { return DataBuffBase.GetIntValue("ChID"); } set { DataBuffBase.SetFieldValue("ChID", value); } }
        public int UpSTS { get { return DataBuffBase.GetIntValue("UpSTS"); } set { DataBuffBase.SetFieldValue("UpSTS", value); } }
    }

    public partial class CLTableJnlMng : CLTableBase<CLDataJnlMng>
    {
        public CLTableJnlMng() : base() { }
        public CLTableJnlMng(CLAPFDB apfdb) : base(apfdb) { }
    }
}
