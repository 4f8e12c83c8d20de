// Stand-in for the LRP DB library's record of table GLDatCom (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLDatCom : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLDatCom";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_Can = "Can";
        public const string c_Column_ComExtTyp = "ComExtTyp";
        public const string c_Column_ComTypCD = "ComTypCD";
        public const string c_Column_ComTypSeq = "ComTypSeq";
        public const string c_Column_Com = "Com";
        public const string c_Column_ComCD = "ComCD";
        public const string c_Column_ComSTS = "ComSTS";
        public const string c_Column_Snd = "Snd";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLDATCOM_ITEMCD_MAXLENGTH = 6,
            CL_GLDATCOM_CAN_MAXLENGTH = 1,
            CL_GLDATCOM_COMEXTTYP_MAXLENGTH = 2,
            CL_GLDATCOM_COMTYPCD_MAXLENGTH = 16,
            CL_GLDATCOM_COM_MAXLENGTH = 3072,
            CL_GLDATCOM_COMSTS_MAXLENGTH = 1,
            CL_GLDATCOM_SND_MAXLENGTH = 1
        }

        public CLDataGLDatCom() : base() { }
        public CLDataGLDatCom(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID", "ItemCD", "Seq" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ComExtTyp { get { return DataBuffBase.GetStrValue("ComExtTyp"); } set { DataBuffBase.SetFieldValue("ComExtTyp", value); } }
        public string ComTypCD { get { return DataBuffBase.GetStrValue("ComTypCD"); } set { DataBuffBase.SetFieldValue("ComTypCD", value); } }
        public int ComTypSeq { get { return DataBuffBase.GetIntValue("ComTypSeq"); } set { DataBuffBase.SetFieldValue("ComTypSeq", value); } }
        public string Com { get { return DataBuffBase.GetStrValue("Com"); } set { DataBuffBase.SetFieldValue("Com", value); } }
        public int ComCD { get { return DataBuffBase.GetIntValue("ComCD"); } set { DataBuffBase.SetFieldValue("ComCD", value); } }
        public string ComSTS { get { return DataBuffBase.GetStrValue("ComSTS"); } set { DataBuffBase.SetFieldValue("ComSTS", value); } }
        public string Snd { get { return DataBuffBase.GetStrValue("Snd"); } set { DataBuffBase.SetFieldValue("Snd", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLDatCom : CLTableBase<CLDataGLDatCom>
    {
        public CLTableGLDatCom() : base() { }
        public CLTableGLDatCom(CLAPFDB apfdb) : base(apfdb) { }
    }
}
