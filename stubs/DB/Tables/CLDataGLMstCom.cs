// Stand-in for the LRP DB library's record of table GLMstCom (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstCom : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstCom";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_ComCD = "ComCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_Com = "Com";
        public const string c_Column_ComLong = "ComLong";
        public const string c_Column_Dialy = "Dialy";
        public const string c_Column_Ope = "Ope";
        public const string c_Column_Rep = "Rep";
        public const string c_Column_FacilitiesCD = "FacilitiesCD";
        public const string c_Column_InfTyp = "InfTyp";
        public const string c_Column_InfCD = "InfCD";
        public const string c_Column_ForeColID = "ForeColID";
        public const string c_Column_BackColID = "BackColID";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTCOM_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTCOM_CAN_MAXLENGTH = 1,
            CL_GLMSTCOM_COM_MAXLENGTH = 512,
            CL_GLMSTCOM_COMLONG_MAXLENGTH = 512,
            CL_GLMSTCOM_DIALY_MAXLENGTH = 1,
            CL_GLMSTCOM_OPE_MAXLENGTH = 1,
            CL_GLMSTCOM_REP_MAXLENGTH = 1,
            CL_GLMSTCOM_FACILITIESCD_MAXLENGTH = 10,
            CL_GLMSTCOM_INFTYP_MAXLENGTH = 1,
            CL_GLMSTCOM_INFCD_MAXLENGTH = 4
        }

        public CLDataGLMstCom() : base() { }
        public CLDataGLMstCom(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ItemCD", "ComCD" }; }

        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public int ComCD { get { return DataBuffBase.GetIntValue("ComCD"); } set { DataBuffBase.SetFieldValue("ComCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string Com { get { return DataBuffBase.GetStrValue("Com"); } set { DataBuffBase.SetFieldValue("Com", value); } }
        public string ComLong { get { return DataBuffBase.GetStrValue("ComLong"); } set { DataBuffBase.SetFieldValue("ComLong", value); } }
        public string Dialy { get { return DataBuffBase.GetStrValue("Dialy"); } set { DataBuffBase.SetFieldValue("Dialy", value); } }
        public string Ope { get { return DataBuffBase.GetStrValue("Ope"); } set { DataBuffBase.SetFieldValue("Ope", value); } }
        public string Rep { get { return DataBuffBase.GetStrValue("Rep"); } set { DataBuffBase.SetFieldValue("Rep", value); } }
        public string FacilitiesCD { get { return DataBuffBase.GetStrValue("FacilitiesCD"); } set { DataBuffBase.SetFieldValue("FacilitiesCD", value); } }
        public string InfTyp { get { return DataBuffBase.GetStrValue("InfTyp"); } set { DataBuffBase.SetFieldValue("InfTyp", value); } }
        public string InfCD { get { return DataBuffBase.GetStrValue("InfCD"); } set { DataBuffBase.SetFieldValue("InfCD", value); } }
        public int ForeColID { get { return DataBuffBase.GetIntValue("ForeColID"); } set { DataBuffBase.SetFieldValue("ForeColID", value); } }
        public int BackColID { get { return DataBuffBase.GetIntValue("BackColID"); } set { DataBuffBase.SetFieldValue("BackColID", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstCom : CLTableBase<CLDataGLMstCom>
    {
        public CLTableGLMstCom() : base() { }
        public CLTableGLMstCom(CLAPFDB apfdb) : base(apfdb) { }
    }
}
