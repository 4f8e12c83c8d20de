// Stand-in for the LRP DB library's record of table ActiveServer (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataActiveServer : CLDataBuffBase
    {
        public const string TABLE_NAME = "ActiveServer";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ID = "ID";
        public const string c_Column_ActiveFlg = "ActiveFlg";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";

        public enum enStrFieldMaxLength
        {
            CL_ACTIVESERVER_ACTIVEFLG_MAXLENGTH = 1
        }

        public CLDataActiveServer() : base() { }
        public CLDataActiveServer(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ID" }; }

        public int ID { get { return DataBuffBase.GetIntValue("ID"); } set { DataBuffBase.SetFieldValue("ID", value); } }
        public string ActiveFlg { get { return DataBuffBase.GetStrValue("ActiveFlg"); } set { DataBuffBase.SetFieldValue("ActiveFlg", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
    }

    public partial class CLTableActiveServer : CLTableBase<CLDataActiveServer>
    {
        public CLTableActiveServer() : base() { }
        public CLTableActiveServer(CLAPFDB apfdb) : base(apfdb) { }
    }
}
