// Stand-in for the LRP DB library's record of table GLMstPrice (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstPrice : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstPrice";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RndCD = "RndCD";
        public const string c_Column_StartDT = "StartDT";
        public const string c_Column_EndDT = "EndDT";
        public const string c_Column_Can = "Can";
        public const string c_Column_RndANM = "RndANM";
        public const string c_Column_RndPNM = "RndPNM";
        public const string c_Column_RndFNM = "RndFNM";
        public const string c_Column_ItemCnt1 = "ItemCnt1";
        public const string c_Column_ItemCnt2 = "ItemCnt2";
        public const string c_Column_ItemCnt3 = "ItemCnt3";
        public const string c_Column_ItemCnt4 = "ItemCnt4";
        public const string c_Column_ItemCnt5 = "ItemCnt5";
        public const string c_Column_ItemCnt6 = "ItemCnt6";
        public const string c_Column_ItemCnt7 = "ItemCnt7";
        public const string c_Column_ItemCnt8 = "ItemCnt8";
        public const string c_Column_ItemCnt9 = "ItemCnt9";
        public const string c_Column_ItemCnt10 = "ItemCnt10";
        public const string c_Column_Price1 = "Price1";
        public const string c_Column_Price2 = "Price2";
        public const string c_Column_Price3 = "Price3";
        public const string c_Column_Price4 = "Price4";
        public const string c_Column_Price5 = "Price5";
        public const string c_Column_Price6 = "Price6";
        public const string c_Column_Price7 = "Price7";
        public const string c_Column_Price8 = "Price8";
        public const string c_Column_Price9 = "Price9";
        public const string c_Column_Price10 = "Price10";
        public const string c_Column_Cost1 = "Cost1";
        public const string c_Column_Cost2 = "Cost2";
        public const string c_Column_Cost3 = "Cost3";
        public const string c_Column_Cost4 = "Cost4";
        public const string c_Column_Cost5 = "Cost5";
        public const string c_Column_Cost6 = "Cost6";
        public const string c_Column_Cost7 = "Cost7";
        public const string c_Column_Cost8 = "Cost8";
        public const string c_Column_Cost9 = "Cost9";
        public const string c_Column_Cost10 = "Cost10";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTPRICE_RNDCD_MAXLENGTH = 2,
            CL_GLMSTPRICE_STARTDT_MAXLENGTH = 8,
            CL_GLMSTPRICE_ENDDT_MAXLENGTH = 8,
            CL_GLMSTPRICE_CAN_MAXLENGTH = 1,
            CL_GLMSTPRICE_RNDANM_MAXLENGTH = 16,
            CL_GLMSTPRICE_RNDPNM_MAXLENGTH = 32,
            CL_GLMSTPRICE_RNDFNM_MAXLENGTH = 64
        }

        public CLDataGLMstPrice() : base() { }
        public CLDataGLMstPrice(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RndCD", "StartDT" }; }

        public string RndCD { get { return DataBuffBase.GetStrValue("RndCD"); } set { DataBuffBase.SetFieldValue("RndCD", value); } }
        public string StartDT { get { return DataBuffBase.GetStrValue("StartDT"); } set { DataBuffBase.SetFieldValue("StartDT", value); } }
        public string EndDT { get { return DataBuffBase.GetStrValue("EndDT"); } set { DataBuffBase.SetFieldValue("EndDT", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string RndANM { get { return DataBuffBase.GetStrValue("RndANM"); } set { DataBuffBase.SetFieldValue("RndANM", value); } }
        public string RndPNM { get { return DataBuffBase.GetStrValue("RndPNM"); } set { DataBuffBase.SetFieldValue("RndPNM", value); } }
        public string RndFNM { get { return DataBuffBase.GetStrValue("RndFNM"); } set { DataBuffBase.SetFieldValue("RndFNM", value); } }
        public int ItemCnt1 { get { return DataBuffBase.GetIntValue("ItemCnt1"); } set { DataBuffBase.SetFieldValue("ItemCnt1", value); } }
        public int ItemCnt2 { get { return DataBuffBase.GetIntValue("ItemCnt2"); } set { DataBuffBase.SetFieldValue("ItemCnt2", value); } }
        public int ItemCnt3 { get { return DataBuffBase.GetIntValue("ItemCnt3"); } set { DataBuffBase.SetFieldValue("ItemCnt3", value); } }
        public int ItemCnt4 { get { return DataBuffBase.GetIntValue("ItemCnt4"); } set { DataBuffBase.SetFieldValue("ItemCnt4", value); } }
        public int ItemCnt5 { get { return DataBuffBase.GetIntValue("ItemCnt5"); } set { DataBuffBase.SetFieldValue("ItemCnt5", value); } }
        public int ItemCnt6 { get { return DataBuffBase.GetIntValue("ItemCnt6"); } set { DataBuffBase.SetFieldValue("ItemCnt6", value); } }
        public int ItemCnt7 { get { return DataBuffBase.GetIntValue("ItemCnt7"); } set { DataBuffBase.SetFieldValue("ItemCnt7", value); } }
        public int ItemCnt8 { get { return DataBuffBase.GetIntValue("ItemCnt8"); } set { DataBuffBase.SetFieldValue("ItemCnt8", value); } }
        public int ItemCnt9 { get { return DataBuffBase.GetIntValue("ItemCnt9"); } set { DataBuffBase.SetFieldValue("ItemCnt9", value); } }
        public int ItemCnt10 { get { return DataBuffBase.GetIntValue("ItemCnt10"); } set { DataBuffBase.SetFieldValue("ItemCnt10", value); } }
        public int Price1 { get { return DataBuffBase.GetIntValue("Price1"); } set { DataBuffBase.SetFieldValue("Price1", value); } }
        public int Price2 { get { return DataBuffBase.GetIntValue("Price2"); } set { DataBuffBase.SetFieldValue("Price2", value); } }
        public int Price3 { get { return DataBuffBase.GetIntValue("Price3"); } set { DataBuffBase.SetFieldValue("Price3", value); } }
        public int Price4 { get { return DataBuffBase.GetIntValue("Price4"); } set { DataBuffBase.SetFieldValue("Price4", value); } }
        public int Price5 { get { return DataBuffBase.GetIntValue("Price5"); } set { DataBuffBase.SetFieldValue("Price5", value); } }
        public int Price6 { get { return DataBuffBase.GetIntValue("Price6"); } set { DataBuffBase.SetFieldValue("Price6", value); } }
        public int Price7 { get { return DataBuffBase.GetIntValue("Price7"); } set { DataBuffBase.SetFieldValue("Price7", value); } }
        public int Price8 { get { return DataBuffBase.GetIntValue("Price8"); } set { DataBuffBase.SetFieldValue("Price8", value); } }
        public int Price9 { get { return DataBuffBase.GetIntValue("Price9"); } set { DataBuffBase.SetFieldValue("Price9", value); } }
        public int Price10 { get { return DataBuffBase.GetIntValue("Price10"); } set { DataBuffBase.SetFieldValue("Price10", value); } }
        public decimal Cost1 { get { return DataBuffBase.GetDecimalValue("Cost1"); } set { DataBuffBase.SetFieldValue("Cost1", value); } }
        public decimal Cost2 { get { return DataBuffBase.GetDecimalValue("Cost2"); } set { DataBuffBase.SetFieldValue("Cost2", value); } }
        public decimal Cost3 { get { return DataBuffBase.GetDecimalValue("Cost3"); } set { DataBuffBase.SetFieldValue("Cost3", value); } }
        public decimal Cost4 { get { return DataBuffBase.GetDecimalValue("Cost4"); } set { DataBuffBase.SetFieldValue("Cost4", value); } }
        public decimal Cost5 { get { return DataBuffBase.GetDecimalValue("Cost5"); } set { DataBuffBase.SetFieldValue("Cost5", value); } }
        public decimal Cost6 { get { return DataBuffBase.GetDecimalValue("Cost6"); } set { DataBuffBase.SetFieldValue("Cost6", value); } }
        public decimal Cost7 { get { return DataBuffBase.GetDecimalValue("Cost7"); } set { DataBuffBase.SetFieldValue("Cost7", value); } }
        public decimal Cost8 { get { return DataBuffBase.GetDecimalValue("Cost8"); } set { DataBuffBase.SetFieldValue("Cost8", value); } }
        public decimal Cost9 { get { return DataBuffBase.GetDecimalValue("Cost9"); } set { DataBuffBase.SetFieldValue("Cost9", value); } }
        public decimal Cost10 { get { return DataBuffBase.GetDecimalValue("Cost10"); } set { DataBuffBase.SetFieldValue("Cost10", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstPrice : CLTableBase<CLDataGLMstPrice>
    {
        public CLTableGLMstPrice() : base() { }
        public CLTableGLMstPrice(CLAPFDB apfdb) : base(apfdb) { }
    }
}
