// Stand-in for the LRP DB library's record of table PFDatPatAct (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFDatPatAct : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFDatPatAct";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_PPID = "PPID";
        public const string c_Column_PPIDSeq = "PPIDSeq";
        public const string c_Column_PatActSeq = "PatActSeq";
        public const string c_Column_Can = "Can";
        public const string c_Column_ActTyp = "ActTyp";
        public const string c_Column_IndividualTyp = "IndividualTyp";
        public const string c_Column_CD = "CD";
        public const string c_Column_NM = "NM";
        public const string c_Column_PlanStartDTTM = "PlanStartDTTM";
        public const string c_Column_PlanEndDTTM = "PlanEndDTTM";
        public const string c_Column_EffectStartDTTM = "EffectStartDTTM";
        public const string c_Column_EffectEndDTTM = "EffectEndDTTM";
        public const string c_Column_Vol = "Vol";
        public const string c_Column_Unit = "Unit";
        public const string c_Column_RID = "RID";
        public const string c_Column_OtherSYS = "OtherSYS";
        public const string c_Column_HisCD = "HisCD";
        public const string c_Column_PatActCom = "PatActCom";
        public const string c_Column_InfoImage = "InfoImage";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFDATPATACT_CAN_MAXLENGTH = 1,
            CL_PFDATPATACT_ACTTYP_MAXLENGTH = 2,
            CL_PFDATPATACT_INDIVIDUALTYP_MAXLENGTH = 2,
            CL_PFDATPATACT_CD_MAXLENGTH = 16,
            CL_PFDATPATACT_NM_MAXLENGTH = 256,
            CL_PFDATPATACT_PLANSTARTDTTM_MAXLENGTH = 14,
            CL_PFDATPATACT_PLANENDDTTM_MAXLENGTH = 14,
            CL_PFDATPATACT_EFFECTSTARTDTTM_MAXLENGTH = 14,
            CL_PFDATPATACT_EFFECTENDDTTM_MAXLENGTH = 14,
            CL_PFDATPATACT_VOL_MAXLENGTH = 32,
            CL_PFDATPATACT_UNIT_MAXLENGTH = 32,
            CL_PFDATPATACT_OTHERSYS_MAXLENGTH = 3,
            CL_PFDATPATACT_HISCD_MAXLENGTH = 64,
            CL_PFDATPATACT_PATACTCOM_MAXLENGTH = 256
        }

        public CLDataPFDatPatAct() : base() { }
        public CLDataPFDatPatAct(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "PPID", "PPIDSeq", "PatActSeq" }; }

        public long PPID { get { return DataBuffBase.GetLongValue("PPID"); } set { DataBuffBase.SetFieldValue("PPID", value); } }
        public int PPIDSeq { get { return DataBuffBase.GetIntValue("PPIDSeq"); } set { DataBuffBase.SetFieldValue("PPIDSeq", value); } }
        public int PatActSeq { get { return DataBuffBase.GetIntValue("PatActSeq"); } set { DataBuffBase.SetFieldValue("PatActSeq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ActTyp { get { return DataBuffBase.GetStrValue("ActTyp"); } set { DataBuffBase.SetFieldValue("ActTyp", value); } }
        public string IndividualTyp { get { return DataBuffBase.GetStrValue("IndividualTyp"); } set { DataBuffBase.SetFieldValue("IndividualTyp", value); } }
        public string CD { get { return DataBuffBase.GetStrValue("CD"); } set { DataBuffBase.SetFieldValue("CD", value); } }
        public string NM { get { return DataBuffBase.GetStrValue("NM"); } set { DataBuffBase.SetFieldValue("NM", value); } }
        public string PlanStartDTTM { get { return DataBuffBase.GetStrValue("PlanStartDTTM"); } set { DataBuffBase.SetFieldValue("PlanStartDTTM", value); } }
        public string PlanEndDTTM { get { return DataBuffBase.GetStrValue("PlanEndDTTM"); } set { DataBuffBase.SetFieldValue("PlanEndDTTM", value); } }
        public string EffectStartDTTM { get { return DataBuffBase.GetStrValue("EffectStartDTTM"); } set { DataBuffBase.SetFieldValue("EffectStartDTTM", value); } }
        public string EffectEndDTTM { get { return DataBuffBase.GetStrValue("EffectEndDTTM"); } set { DataBuffBase.SetFieldValue("EffectEndDTTM", value); } }
        public string Vol { get { return DataBuffBase.GetStrValue("Vol"); } set { DataBuffBase.SetFieldValue("Vol", value); } }
        public string Unit { get { return DataBuffBase.GetStrValue("Unit"); } set { DataBuffBase.SetFieldValue("Unit", value); } }
        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string OtherSYS { get { return DataBuffBase.GetStrValue("OtherSYS"); } set { DataBuffBase.SetFieldValue("OtherSYS", value); } }
        public string HisCD { get { return DataBuffBase.GetStrValue("HisCD"); } set { DataBuffBase.SetFieldValue("HisCD", value); } }
        public string PatActCom { get { return DataBuffBase.GetStrValue("PatActCom"); } set { DataBuffBase.SetFieldValue("PatActCom", value); } }
        public byte[] InfoImage { get { return DataBuffBase.GetBytesValue("InfoImage"); } set { DataBuffBase.SetFieldValue("InfoImage", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFDatPatAct : CLTableBase<CLDataPFDatPatAct>
    {
        public CLTablePFDatPatAct() : base() { }
        public CLTablePFDatPatAct(CLAPFDB apfdb) : base(apfdb) { }
    }
}
