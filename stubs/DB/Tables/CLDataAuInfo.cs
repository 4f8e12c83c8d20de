// Stand-in for the LRP DB library's record of table AuInfo (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataAuInfo : CLDataBuffBase
    {
        public const string TABLE_NAME = "AuInfo";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AuthID = "AuthID";
        public const string c_Column_Can = "Can";
        public const string c_Column_UID = "UID";
        public const string c_Column_PrivateKey = "PrivateKey";
        public const string c_Column_PublicKey = "PublicKey";
        public const string c_Column_Certification = "Certification";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_AUINFO_AUTHID_MAXLENGTH = 256,
            CL_AUINFO_CAN_MAXLENGTH = 1,
            CL_AUINFO_UID_MAXLENGTH = 32,
            CL_AUINFO_PRIVATEKEY_MAXLENGTH = 1024,
            CL_AUINFO_PUBLICKEY_MAXLENGTH = 512,
            CL_AUINFO_CERTIFICATION_MAXLENGTH = 750
        }

        public CLDataAuInfo() : base() { }
        public CLDataAuInfo(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AuthID" }; }

        public string AuthID { get { return DataBuffBase.GetStrValue("AuthID"); } set { DataBuffBase.SetFieldValue("AuthID", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string UID { get { return DataBuffBase.GetStrValue("UID"); } set { DataBuffBase.SetFieldValue("UID", value); } }
        public string PrivateKey { get { return DataBuffBase.GetStrValue("PrivateKey"); } set { DataBuffBase.SetFieldValue("PrivateKey", value); } }
        public string PublicKey { get { return DataBuffBase.GetStrValue("PublicKey"); } set { DataBuffBase.SetFieldValue("PublicKey", value); } }
        public string Certification { get { return DataBuffBase.GetStrValue("Certification"); } set { DataBuffBase.SetFieldValue("Certification", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableAuInfo : CLTableBase<CLDataAuInfo>
    {
        public CLTableAuInfo() : base() { }
        public CLTableAuInfo(CLAPFDB apfdb) : base(apfdb) { }
    }
}
