// Stand-in for the LRP DB library's record of table GLMstDisp (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstDisp : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstDisp";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_DispArea = "DispArea";
        public const string c_Column_DispTyp = "DispTyp";
        public const string c_Column_Can = "Can";
        public const string c_Column_DispANM = "DispANM";
        public const string c_Column_DispFNM = "DispFNM";
        public const string c_Column_ContCD1 = "ContCD1";
        public const string c_Column_Lbl = "Lbl";
        public const string c_Column_LblDeviceID = "LblDeviceID";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTDISP_DISPAREA_MAXLENGTH = 4,
            CL_GLMSTDISP_DISPTYP_MAXLENGTH = 2,
            CL_GLMSTDISP_CAN_MAXLENGTH = 1,
            CL_GLMSTDISP_DISPANM_MAXLENGTH = 14,
            CL_GLMSTDISP_DISPFNM_MAXLENGTH = 32,
            CL_GLMSTDISP_CONTCD1_MAXLENGTH = 3,
            CL_GLMSTDISP_LBL_MAXLENGTH = 1
        }

        public CLDataGLMstDisp() : base() { }
        public CLDataGLMstDisp(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "DispArea", "DispTyp" }; }

        public string DispArea { get { return DataBuffBase.GetStrValue("DispArea"); } set { DataBuffBase.SetFieldValue("DispArea", value); } }
        public string DispTyp { get { return DataBuffBase.GetStrValue("DispTyp"); } set { DataBuffBase.SetFieldValue("DispTyp", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string DispANM { get { return DataBuffBase.GetStrValue("DispANM"); } set { DataBuffBase.SetFieldValue("DispANM", value); } }
        public string DispFNM { get { return DataBuffBase.GetStrValue("DispFNM"); } set { DataBuffBase.SetFieldValue("DispFNM", value); } }
        public string ContCD1 { get { return DataBuffBase.GetStrValue("ContCD1"); } set { DataBuffBase.SetFieldValue("ContCD1", value); } }
        public string Lbl { get { return DataBuffBase.GetStrValue("Lbl"); } set { DataBuffBase.SetFieldValue("Lbl", value); } }
        public int LblDeviceID { get { return DataBuffBase.GetIntValue("LblDeviceID"); } set { DataBuffBase.SetFieldValue("LblDeviceID", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstDisp : CLTableBase<CLDataGLMstDisp>
    {
        public CLTableGLMstDisp() : base() { }
        public CLTableGLMstDisp(CLAPFDB apfdb) : base(apfdb) { }
    }
}
