// Stand-in for the LRP DB library's record of table PFDatPat (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFDatPat : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFDatPat";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_PPID = "PPID";
        public const string c_Column_PPIDSeq = "PPIDSeq";
        public const string c_Column_Can = "Can";
        public const string c_Column_FacilitiesCD = "FacilitiesCD";
        public const string c_Column_PIDTyp = "PIDTyp";
        public const string c_Column_PID = "PID";
        public const string c_Column_NicTyp = "NicTyp";
        public const string c_Column_PNMKana = "PNMKana";
        public const string c_Column_PNM = "PNM";
        public const string c_Column_RealPNMKana = "RealPNMKana";
        public const string c_Column_RealPNM = "RealPNM";
        public const string c_Column_Sex = "Sex";
        public const string c_Column_BirthDT = "BirthDT";
        public const string c_Column_ABO = "ABO";
        public const string c_Column_Rh = "Rh";
        public const string c_Column_KarteNO = "KarteNO";
        public const string c_Column_ResidentID = "ResidentID";
        public const string c_Column_AliveTyp = "AliveTyp";
        public const string c_Column_DeathDTTM = "DeathDTTM";
        public const string c_Column_ParentPID = "ParentPID";
        public const string c_Column_OccuCD = "OccuCD";
        public const string c_Column_RaceCD = "RaceCD";
        public const string c_Column_NatCD = "NatCD";
        public const string c_Column_Info = "Info";
        public const string c_Column_Stats = "Stats";
        public const string c_Column_InfoImage = "InfoImage";
        public const string c_Column_SndFlg = "SndFlg";
        public const string c_Column_Snd = "Snd";
        public const string c_Column_SndEx = "SndEx";
        public const string c_Column_Rsv1 = "Rsv1";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFDATPAT_CAN_MAXLENGTH = 1,
            CL_PFDATPAT_FACILITIESCD_MAXLENGTH = 10,
            CL_PFDATPAT_PIDTYP_MAXLENGTH = 1,
            CL_PFDATPAT_PID_MAXLENGTH = 14,
            CL_PFDATPAT_NICTYP_MAXLENGTH = 1,
            CL_PFDATPAT_PNMKANA_MAXLENGTH = 64,
            CL_PFDATPAT_PNM_MAXLENGTH = 64,
            CL_PFDATPAT_REALPNMKANA_MAXLENGTH = 64,
            CL_PFDATPAT_REALPNM_MAXLENGTH = 64,
            CL_PFDATPAT_SEX_MAXLENGTH = 1,
            CL_PFDATPAT_BIRTHDT_MAXLENGTH = 8,
            CL_PFDATPAT_ABO_MAXLENGTH = 1,
            CL_PFDATPAT_RH_MAXLENGTH = 1,
            CL_PFDATPAT_KARTENO_MAXLENGTH = 16,
            CL_PFDATPAT_RESIDENTID_MAXLENGTH = 11,
            CL_PFDATPAT_ALIVETYP_MAXLENGTH = 1,
            CL_PFDATPAT_PARENTPID_MAXLENGTH = 14,
            CL_PFDATPAT_OCCUCD_MAXLENGTH = 4,
            CL_PFDATPAT_RACECD_MAXLENGTH = 4,
            CL_PFDATPAT_NATCD_MAXLENGTH = 4,
            CL_PFDATPAT_INFO_MAXLENGTH = 512,
            CL_PFDATPAT_STATS_MAXLENGTH = 1,
            CL_PFDATPAT_SNDFLG_MAXLENGTH = 1,
            CL_PFDATPAT_SND_MAXLENGTH = 1,
            CL_PFDATPAT_SNDEX_MAXLENGTH = 1,
            CL_PFDATPAT_RSV1_MAXLENGTH = 128
        }

        public CLDataPFDatPat() : base() { }
        public CLDataPFDatPat(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "PPID", "PPIDSeq" }; }

        public long PPID { get { return DataBuffBase.GetLongValue("PPID"); } set { DataBuffBase.SetFieldValue("PPID", value); } }
        public int PPIDSeq { get { return DataBuffBase.GetIntValue("PPIDSeq"); } set { DataBuffBase.SetFieldValue("PPIDSeq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string FacilitiesCD { get { return DataBuffBase.GetStrValue("FacilitiesCD"); } set { DataBuffBase.SetFieldValue("FacilitiesCD", value); } }
        public string PIDTyp { get { return DataBuffBase.GetStrValue("PIDTyp"); } set { DataBuffBase.SetFieldValue("PIDTyp", value); } }
        public string PID { get { return DataBuffBase.GetStrValue("PID"); } set { DataBuffBase.SetFieldValue("PID", value); } }
        public string NicTyp { get { return DataBuffBase.GetStrValue("NicTyp"); } set { DataBuffBase.SetFieldValue("NicTyp", value); } }
        public string PNMKana { get { return DataBuffBase.GetStrValue("PNMKana"); } set { DataBuffBase.SetFieldValue("PNMKana", value); } }
        public string PNM { get { return DataBuffBase.GetStrValue("PNM"); } set { DataBuffBase.SetFieldValue("PNM", value); } }
        public string RealPNMKana { get { return DataBuffBase.GetStrValue("RealPNMKana"); } set { DataBuffBase.SetFieldValue("RealPNMKana", value); } }
        public string RealPNM { get { return DataBuffBase.GetStrValue("RealPNM"); } set { DataBuffBase.SetFieldValue("RealPNM", value); } }
        public string Sex { get { return DataBuffBase.GetStrValue("Sex"); } set { DataBuffBase.SetFieldValue("Sex", value); } }
        public string BirthDT { get { return DataBuffBase.GetStrValue("BirthDT"); } set { DataBuffBase.SetFieldValue("BirthDT", value); } }
        public string ABO { get { return DataBuffBase.GetStrValue("ABO"); } set { DataBuffBase.SetFieldValue("ABO", value); } }
        public string Rh { get { return DataBuffBase.GetStrValue("Rh"); } set { DataBuffBase.SetFieldValue("Rh", value); } }
        public string KarteNO { get { return DataBuffBase.GetStrValue("KarteNO"); } set { DataBuffBase.SetFieldValue("KarteNO", value); } }
        public string ResidentID { get { return DataBuffBase.GetStrValue("ResidentID"); } set { DataBuffBase.SetFieldValue("ResidentID", value); } }
        public string AliveTyp { get { return DataBuffBase.GetStrValue("AliveTyp"); } set { DataBuffBase.SetFieldValue("AliveTyp", value); } }
        public DateTime DeathDTTM { get { return DataBuffBase.GetDateTimeValue("DeathDTTM"); } set { DataBuffBase.SetFieldValue("DeathDTTM", value); } }
        public string ParentPID { get { return DataBuffBase.GetStrValue("ParentPID"); } set { DataBuffBase.SetFieldValue("ParentPID", value); } }
        public string OccuCD { get { return DataBuffBase.GetStrValue("OccuCD"); } set { DataBuffBase.SetFieldValue("OccuCD", value); } }
        public string RaceCD { get { return DataBuffBase.GetStrValue("RaceCD"); } set { DataBuffBase.SetFieldValue("RaceCD", value); } }
        public string NatCD { get { return DataBuffBase.GetStrValue("NatCD"); } set { DataBuffBase.SetFieldValue("NatCD", value); } }
        public string Info { get { return DataBuffBase.GetStrValue("Info"); } set { DataBuffBase.SetFieldValue("Info", value); } }
        public string Stats { get { return DataBuffBase.GetStrValue("Stats"); } set { DataBuffBase.SetFieldValue("Stats", value); } }
        public byte[] InfoImage { get { return DataBuffBase.GetBytesValue("InfoImage"); } set { DataBuffBase.SetFieldValue("InfoImage", value); } }
        public string SndFlg { get { return DataBuffBase.GetStrValue("SndFlg"); } set { DataBuffBase.SetFieldValue("SndFlg", value); } }
        public string Snd { get { return DataBuffBase.GetStrValue("Snd"); } set { DataBuffBase.SetFieldValue("Snd", value); } }
        public string SndEx { get { return DataBuffBase.GetStrValue("SndEx"); } set { DataBuffBase.SetFieldValue("SndEx", value); } }
        public string Rsv1 { get { return DataBuffBase.GetStrValue("Rsv1"); } set { DataBuffBase.SetFieldValue("Rsv1", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFDatPat : CLTableBase<CLDataPFDatPat>
    {
        public CLTablePFDatPat() : base() { }
        public CLTablePFDatPat(CLAPFDB apfdb) : base(apfdb) { }
    }
}
