// Stand-in for the LRP DB library's record of table PFMstAuthUser (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstAuthUser : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstAuthUser";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_UID = "UID";
        public const string c_Column_Can = "Can";
        public const string c_Column_StaffID = "StaffID";
        public const string c_Column_PWD = "PWD";
        public const string c_Column_HashTyp = "HashTyp";
        public const string c_Column_EndDT = "EndDT";
        public const string c_Column_LockFlg = "LockFlg";
        public const string c_Column_ACID = "ACID";
        public const string c_Column_MenuIDRtn = "MenuIDRtn";
        public const string c_Column_MenuIDOvt = "MenuIDOvt";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTAUTHUSER_UID_MAXLENGTH = 32,
            CL_PFMSTAUTHUSER_CAN_MAXLENGTH = 1,
            CL_PFMSTAUTHUSER_ENDDT_MAXLENGTH = 8,
            CL_PFMSTAUTHUSER_LOCKFLG_MAXLENGTH = 1,
            CL_PFMSTAUTHUSER_ACID_MAXLENGTH = 8
        }

        public CLDataPFMstAuthUser() : base() { }
        public CLDataPFMstAuthUser(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "UID" }; }

        public string UID { get { return DataBuffBase.GetStrValue("UID"); } set { DataBuffBase.SetFieldValue("UID", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public int StaffID { get { return DataBuffBase.GetIntValue("StaffID"); } set { DataBuffBase.SetFieldValue("StaffID", value); } }
        public byte[] PWD { get { return DataBuffBase.GetBytesValue("PWD"); } set { DataBuffBase.SetFieldValue("PWD", value); } }
        public int HashTyp { get { return DataBuffBase.GetIntValue("HashTyp"); } set { DataBuffBase.SetFieldValue("HashTyp", value); } }
        public string EndDT { get { return DataBuffBase.GetStrValue("EndDT"); } set { DataBuffBase.SetFieldValue("EndDT", value); } }
        public string LockFlg { get { return DataBuffBase.GetStrValue("LockFlg"); } set { DataBuffBase.SetFieldValue("LockFlg", value); } }
        public string ACID { get { return DataBuffBase.GetStrValue("ACID"); } set { DataBuffBase.SetFieldValue("ACID", value); } }
        public int MenuIDRtn { get { return DataBuffBase.GetIntValue("MenuIDRtn"); } set { DataBuffBase.SetFieldValue("MenuIDRtn", value); } }
        public int MenuIDOvt { get { return DataBuffBase.GetIntValue("MenuIDOvt"); } set { DataBuffBase.SetFieldValue("MenuIDOvt", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstAuthUser : CLTableBase<CLDataPFMstAuthUser>
    {
        public CLTablePFMstAuthUser() : base() { }
        public CLTablePFMstAuthUser(CLAPFDB apfdb) : base(apfdb) { }
    }
}
