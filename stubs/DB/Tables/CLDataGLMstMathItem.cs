// Stand-in for the LRP DB library's record of table GLMstMathItem (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstMathItem : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstMathItem";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_MathItemCD = "MathItemCD";
        public const string c_Column_MathMstKindCD = "MathMstKindCD";
        public const string c_Column_ItemDis = "ItemDis";
        public const string c_Column_StartDT = "StartDT";
        public const string c_Column_EndDT = "EndDT";
        public const string c_Column_Can = "Can";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_MstKindCD = "MstKindCD";
        public const string c_Column_Infix = "Infix";
        public const string c_Column_Postfix = "Postfix";
        public const string c_Column_DefectA = "DefectA";
        public const string c_Column_DefectB = "DefectB";
        public const string c_Column_DefectRsltCD = "DefectRsltCD";
        public const string c_Column_FloatComCalc = "FloatComCalc";
        public const string c_Column_ChkPtn = "ChkPtn";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTMATHITEM_MATHITEMCD_MAXLENGTH = 6,
            CL_GLMSTMATHITEM_MATHMSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTMATHITEM_ITEMDIS_MAXLENGTH = 1,
            CL_GLMSTMATHITEM_STARTDT_MAXLENGTH = 8,
            CL_GLMSTMATHITEM_ENDDT_MAXLENGTH = 8,
            CL_GLMSTMATHITEM_CAN_MAXLENGTH = 1,
            CL_GLMSTMATHITEM_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTMATHITEM_MSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTMATHITEM_INFIX_MAXLENGTH = 256,
            CL_GLMSTMATHITEM_POSTFIX_MAXLENGTH = 256,
            CL_GLMSTMATHITEM_DEFECTA_MAXLENGTH = 1,
            CL_GLMSTMATHITEM_DEFECTB_MAXLENGTH = 1,
            CL_GLMSTMATHITEM_FLOATCOMCALC_MAXLENGTH = 1,
            CL_GLMSTMATHITEM_CHKPTN_MAXLENGTH = 256
        }

        public CLDataGLMstMathItem() : base() { }
        public CLDataGLMstMathItem(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "MathItemCD", "MathMstKindCD", "ItemDis", "StartDT" }; }

        public string MathItemCD { get { return DataBuffBase.GetStrValue("MathItemCD"); } set { DataBuffBase.SetFieldValue("MathItemCD", value); } }
        public string MathMstKindCD { get { return DataBuffBase.GetStrValue("MathMstKindCD"); } set { DataBuffBase.SetFieldValue("MathMstKindCD", value); } }
        public string ItemDis { get { return DataBuffBase.GetStrValue("ItemDis"); } set { DataBuffBase.SetFieldValue("ItemDis", value); } }
        public string StartDT { get { return DataBuffBase.GetStrValue("StartDT"); } set { DataBuffBase.SetFieldValue("StartDT", value); } }
        public string EndDT { get { return DataBuffBase.GetStrValue("EndDT"); } set { DataBuffBase.SetFieldValue("EndDT", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string MstKindCD { get { return DataBuffBase.GetStrValue("MstKindCD"); } set { DataBuffBase.SetFieldValue("MstKindCD", value); } }
        public string Infix { get { return DataBuffBase.GetStrValue("Infix"); } set { DataBuffBase.SetFieldValue("Infix", value); } }
        public string Postfix { get { return DataBuffBase.GetStrValue("Postfix"); } set { DataBuffBase.SetFieldValue("Postfix", value); } }
        public string DefectA { get { return DataBuffBase.GetStrValue("DefectA"); } set { DataBuffBase.SetFieldValue("DefectA", value); } }
        public string DefectB { get { return DataBuffBase.GetStrValue("DefectB"); } set { DataBuffBase.SetFieldValue("DefectB", value); } }
        public int DefectRsltCD { get { return DataBuffBase.GetIntValue("DefectRsltCD"); } set { DataBuffBase.SetFieldValue("DefectRsltCD", value); } }
        public string FloatComCalc { get { return DataBuffBase.GetStrValue("FloatComCalc"); } set { DataBuffBase.SetFieldValue("FloatComCalc", value); } }
        public string ChkPtn { get { return DataBuffBase.GetStrValue("ChkPtn"); } set { DataBuffBase.SetFieldValue("ChkPtn", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstMathItem : CLTableBase<CLDataGLMstMathItem>
    {
        public CLTableGLMstMathItem() : base() { }
        public CLTableGLMstMathItem(CLAPFDB apfdb) : base(apfdb) { }
    }
}
