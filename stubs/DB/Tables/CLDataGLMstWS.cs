// Stand-in for the LRP DB library's record of table GLMstWS (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstWS : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstWS";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_WSCD = "WSCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_WSNM = "WSNM";
        public const string c_Column_Mask = "Mask";
        public const string c_Column_ContGrCD = "ContGrCD";
        public const string c_Column_WsMakeTyp = "WsMakeTyp";
        public const string c_Column_WSUnit = "WSUnit";
        public const string c_Column_AutoWS = "AutoWS";
        public const string c_Column_AutoFlg = "AutoFlg";
        public const string c_Column_LineCD = "LineCD";
        public const string c_Column_BatFlg = "BatFlg";
        public const string c_Column_BatTyp = "BatTyp";
        public const string c_Column_BatTGT = "BatTGT";
        public const string c_Column_BatSNO = "BatSNO";
        public const string c_Column_BatENO = "BatENO";
        public const string c_Column_BatTermPast = "BatTermPast";
        public const string c_Column_BatTermFuture = "BatTermFuture";
        public const string c_Column_BatPrn = "BatPrn";
        public const string c_Column_BarFlg = "BarFlg";
        public const string c_Column_BarTyp = "BarTyp";
        public const string c_Column_DispArea = "DispArea";
        public const string c_Column_DispTyp = "DispTyp";
        public const string c_Column_ViewPriority = "ViewPriority";
        public const string c_Column_ViewMD = "ViewMD";
        public const string c_Column_WSViewCD = "WSViewCD";
        public const string c_Column_ReexmView = "ReexmView";
        public const string c_Column_ExecBarCDArr = "ExecBarCDArr";
        public const string c_Column_ExecBarCDItemMask = "ExecBarCDItemMask";
        public const string c_Column_ExecBarCDPastVal = "ExecBarCDPastVal";
        public const string c_Column_MatMakeWS = "MatMakeWS";
        public const string c_Column_PrnFmt = "PrnFmt";
        public const string c_Column_PrnPastValCnt = "PrnPastValCnt";
        public const string c_Column_ItemGrCD = "ItemGrCD";
        public const string c_Column_LblCnt = "LblCnt";
        public const string c_Column_StoreDays = "StoreDays";
        public const string c_Column_AutoRegist = "AutoRegist";
        public const string c_Column_RegistFlg = "RegistFlg";
        public const string c_Column_RegistErrFlg = "RegistErrFlg";
        public const string c_Column_QCAbnormalRegistFlg = "QCAbnormalRegistFlg";
        public const string c_Column_RegistErrUnit = "RegistErrUnit";
        public const string c_Column_ReexmMat = "ReexmMat";
        public const string c_Column_ReexmMatRule1 = "ReexmMatRule1";
        public const string c_Column_ReexmMatRule2 = "ReexmMatRule2";
        public const string c_Column_WarnSTS = "WarnSTS";
        public const string c_Column_QcWarnSTS = "QcWarnSTS";
        public const string c_Column_MatSTS = "MatSTS";
        public const string c_Column_OverWrite = "OverWrite";
        public const string c_Column_MatMask = "MatMask";
        public const string c_Column_QcRegist = "QcRegist";
        public const string c_Column_QcCalc = "QcCalc";
        public const string c_Column_QcMat = "QcMat";
        public const string c_Column_UserUp = "UserUp";
        public const string c_Column_PastView = "PastView";
        public const string c_Column_PastViewTerm = "PastViewTerm";
        public const string c_Column_PastKindFlg = "PastKindFlg";
        public const string c_Column_PastDialyFlg = "PastDialyFlg";
        public const string c_Column_PastOpeFlg = "PastOpeFlg";
        public const string c_Column_PastChkTerm = "PastChkTerm";
        public const string c_Column_AnaParam1 = "AnaParam1";
        public const string c_Column_AnaParam2 = "AnaParam2";
        public const string c_Column_AnaParam3 = "AnaParam3";
        public const string c_Column_AddItemReexm = "AddItemReexm";
        public const string c_Column_QcBat = "QcBat";
        public const string c_Column_QcTyp = "QcTyp";
        public const string c_Column_QcTop = "QcTop";
        public const string c_Column_QcInterval1 = "QcInterval1";
        public const string c_Column_QcInterval2 = "QcInterval2";
        public const string c_Column_QcEnd = "QcEnd";
        public const string c_Column_QcAlarmSound = "QcAlarmSound";
        public const string c_Column_RegistErrUnitQc = "RegistErrUnitQc";
        public const string c_Column_InitEdit = "InitEdit";
        public const string c_Column_InitCursor = "InitCursor";
        public const string c_Column_AlarmSound = "AlarmSound";
        public const string c_Column_AfterNext = "AfterNext";
        public const string c_Column_MarkItemCD = "MarkItemCD";
        public const string c_Column_CompareAddCom1 = "CompareAddCom1";
        public const string c_Column_CompareAddCom2 = "CompareAddCom2";
        public const string c_Column_OnlReexmMat = "OnlReexmMat";
        public const string c_Column_DoubleChk = "DoubleChk";
        public const string c_Column_Dup = "Dup";
        public const string c_Column_PastValViewOnlOdr = "PastValViewOnlOdr";
        public const string c_Column_AutoFlgExecBarCD = "AutoFlgExecBarCD";
        public const string c_Column_UseQCStartWSSeq = "UseQCStartWSSeq";
        public const string c_Column_QCStartWSSeq = "QCStartWSSeq";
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
            CL_GLMSTWS_WSCD_MAXLENGTH = 4,
            CL_GLMSTWS_CAN_MAXLENGTH = 1,
            CL_GLMSTWS_WSNM_MAXLENGTH = 20,
            CL_GLMSTWS_MASK_MAXLENGTH = 1,
            CL_GLMSTWS_CONTGRCD_MAXLENGTH = 3,
            CL_GLMSTWS_WSMAKETYP_MAXLENGTH = 1,
            CL_GLMSTWS_WSUNIT_MAXLENGTH = 1,
            CL_GLMSTWS_AUTOWS_MAXLENGTH = 1,
            CL_GLMSTWS_AUTOFLG_MAXLENGTH = 1,
            CL_GLMSTWS_LINECD_MAXLENGTH = 2,
            CL_GLMSTWS_BATFLG_MAXLENGTH = 1,
            CL_GLMSTWS_BATTYP_MAXLENGTH = 1,
            CL_GLMSTWS_BATTGT_MAXLENGTH = 1,
            CL_GLMSTWS_BATSNO_MAXLENGTH = 13,
            CL_GLMSTWS_BATENO_MAXLENGTH = 13,
            CL_GLMSTWS_BATPRN_MAXLENGTH = 1,
            CL_GLMSTWS_BARFLG_MAXLENGTH = 1,
            CL_GLMSTWS_BARTYP_MAXLENGTH = 1,
            CL_GLMSTWS_DISPAREA_MAXLENGTH = 4,
            CL_GLMSTWS_DISPTYP_MAXLENGTH = 2,
            CL_GLMSTWS_VIEWMD_MAXLENGTH = 1,
            CL_GLMSTWS_WSVIEWCD_MAXLENGTH = 2,
            CL_GLMSTWS_REEXMVIEW_MAXLENGTH = 1,
            CL_GLMSTWS_EXECBARCDARR_MAXLENGTH = 1,
            CL_GLMSTWS_EXECBARCDITEMMASK_MAXLENGTH = 1,
            CL_GLMSTWS_EXECBARCDPASTVAL_MAXLENGTH = 1,
            CL_GLMSTWS_MATMAKEWS_MAXLENGTH = 1,
            CL_GLMSTWS_PRNFMT_MAXLENGTH = 4,
            CL_GLMSTWS_ITEMGRCD_MAXLENGTH = 4,
            CL_GLMSTWS_STOREDAYS_MAXLENGTH = 4,
            CL_GLMSTWS_AUTOREGIST_MAXLENGTH = 1,
            CL_GLMSTWS_REGISTFLG_MAXLENGTH = 1,
            CL_GLMSTWS_REGISTERRFLG_MAXLENGTH = 1,
            CL_GLMSTWS_QCABNORMALREGISTFLG_MAXLENGTH = 1,
            CL_GLMSTWS_REGISTERRUNIT_MAXLENGTH = 1,
            CL_GLMSTWS_REEXMMAT_MAXLENGTH = 1,
            CL_GLMSTWS_REEXMMATRULE1_MAXLENGTH = 1,
            CL_GLMSTWS_REEXMMATRULE2_MAXLENGTH = 1,
            CL_GLMSTWS_WARNSTS_MAXLENGTH = 2,
            CL_GLMSTWS_QCWARNSTS_MAXLENGTH = 2,
            CL_GLMSTWS_MATSTS_MAXLENGTH = 1,
            CL_GLMSTWS_OVERWRITE_MAXLENGTH = 1,
            CL_GLMSTWS_MATMASK_MAXLENGTH = 1,
            CL_GLMSTWS_QCREGIST_MAXLENGTH = 1,
            CL_GLMSTWS_QCCALC_MAXLENGTH = 1,
            CL_GLMSTWS_QCMAT_MAXLENGTH = 1,
            CL_GLMSTWS_USERUP_MAXLENGTH = 1,
            CL_GLMSTWS_PASTVIEW_MAXLENGTH = 1,
            CL_GLMSTWS_PASTKINDFLG_MAXLENGTH = 1,
            CL_GLMSTWS_PASTDIALYFLG_MAXLENGTH = 1,
            CL_GLMSTWS_PASTOPEFLG_MAXLENGTH = 1,
            CL_GLMSTWS_ANAPARAM1_MAXLENGTH = 32,
            CL_GLMSTWS_ANAPARAM2_MAXLENGTH = 32,
            CL_GLMSTWS_ANAPARAM3_MAXLENGTH = 32,
            CL_GLMSTWS_ADDITEMREEXM_MAXLENGTH = 1,
            CL_GLMSTWS_QCBAT_MAXLENGTH = 1,
            CL_GLMSTWS_QCTYP_MAXLENGTH = 1,
            CL_GLMSTWS_QCEND_MAXLENGTH = 1,
            CL_GLMSTWS_REGISTERRUNITQC_MAXLENGTH = 1,
            CL_GLMSTWS_INITEDIT_MAXLENGTH = 1,
            CL_GLMSTWS_INITCURSOR_MAXLENGTH = 1,
            CL_GLMSTWS_AFTERNEXT_MAXLENGTH = 1,
            CL_GLMSTWS_MARKITEMCD_MAXLENGTH = 64,
            CL_GLMSTWS_COMPAREADDCOM1_MAXLENGTH = 1,
            CL_GLMSTWS_COMPAREADDCOM2_MAXLENGTH = 1,
            CL_GLMSTWS_ONLREEXMMAT_MAXLENGTH = 1,
            CL_GLMSTWS_DOUBLECHK_MAXLENGTH = 1,
            CL_GLMSTWS_DUP_MAXLENGTH = 1,
            CL_GLMSTWS_PASTVALVIEWONLODR_MAXLENGTH = 1,
            CL_GLMSTWS_AUTOFLGEXECBARCD_MAXLENGTH = 1,
            CL_GLMSTWS_USEQCSTARTWSSEQ_MAXLENGTH = 1,
            CL_GLMSTWS_RSV1_MAXLENGTH = 256
        }

        public CLDataGLMstWS() : base() { }
        public CLDataGLMstWS(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "WSCD" }; }

        public string WSCD { get { return DataBuffBase.GetStrValue("WSCD"); } set { DataBuffBase.SetFieldValue("WSCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string WSNM { get { return DataBuffBase.GetStrValue("WSNM"); } set { DataBuffBase.SetFieldValue("WSNM", value); } }
        public string Mask { get { return DataBuffBase.GetStrValue("Mask"); } set { DataBuffBase.SetFieldValue("Mask", value); } }
        public string ContGrCD { get { return DataBuffBase.GetStrValue("ContGrCD"); } set { DataBuffBase.SetFieldValue("ContGrCD", value); } }
        public string WsMakeTyp { get { return DataBuffBase.GetStrValue("WsMakeTyp"); } set { DataBuffBase.SetFieldValue("WsMakeTyp", value); } }
        public string WSUnit { get { return DataBuffBase.GetStrValue("WSUnit"); } set { DataBuffBase.SetFieldValue("WSUnit", value); } }
        public string AutoWS { get { return DataBuffBase.GetStrValue("AutoWS"); } set { DataBuffBase.SetFieldValue("AutoWS", value); } }
        public string AutoFlg { get { return DataBuffBase.GetStrValue("AutoFlg"); } set { DataBuffBase.SetFieldValue("AutoFlg", value); } }
        public string LineCD { get { return DataBuffBase.GetStrValue("LineCD"); } set { DataBuffBase.SetFieldValue("LineCD", value); } }
        public string BatFlg { get { return DataBuffBase.GetStrValue("BatFlg"); } set { DataBuffBase.SetFieldValue("BatFlg", value); } }
        public string BatTyp { get { return DataBuffBase.GetStrValue("BatTyp"); } set { DataBuffBase.SetFieldValue("BatTyp", value); } }
        public string BatTGT { get { return DataBuffBase.GetStrValue("BatTGT"); } set { DataBuffBase.SetFieldValue("BatTGT", value); } }
        public string BatSNO { get { return DataBuffBase.GetStrValue("BatSNO"); } set { DataBuffBase.SetFieldValue("BatSNO", value); } }
        public string BatENO { get { return DataBuffBase.GetStrValue("BatENO"); } set { DataBuffBase.SetFieldValue("BatENO", value); } }
        public int BatTermPast { get { return DataBuffBase.GetIntValue("BatTermPast"); } set { DataBuffBase.SetFieldValue("BatTermPast", value); } }
        public int BatTermFuture { get { return DataBuffBase.GetIntValue("BatTermFuture"); } set { DataBuffBase.SetFieldValue("BatTermFuture", value); } }
        public string BatPrn { get { return DataBuffBase.GetStrValue("BatPrn"); } set { DataBuffBase.SetFieldValue("BatPrn", value); } }
        public string BarFlg { get { return DataBuffBase.GetStrValue("BarFlg"); } set { DataBuffBase.SetFieldValue("BarFlg", value); } }
        public string BarTyp { get { return DataBuffBase.GetStrValue("BarTyp"); } set { DataBuffBase.SetFieldValue("BarTyp", value); } }
        public string DispArea { get { return DataBuffBase.GetStrValue("DispArea"); } set { DataBuffBase.SetFieldValue("DispArea", value); } }
        public string DispTyp { get { return DataBuffBase.GetStrValue("DispTyp"); } set { DataBuffBase.SetFieldValue("DispTyp", value); } }
        public int ViewPriority { get { return DataBuffBase.GetIntValue("ViewPriority"); } set { DataBuffBase.SetFieldValue("ViewPriority", value); } }
        public string ViewMD { get { return DataBuffBase.GetStrValue("ViewMD"); } set { DataBuffBase.SetFieldValue("ViewMD", value); } }
        public string WSViewCD { get { return DataBuffBase.GetStrValue("WSViewCD"); } set { DataBuffBase.SetFieldValue("WSViewCD", value); } }
        public string ReexmView { get { return DataBuffBase.GetStrValue("ReexmView"); } set { DataBuffBase.SetFieldValue("ReexmView", value); } }
        public string ExecBarCDArr { get { return DataBuffBase.GetStrValue("ExecBarCDArr"); } set { DataBuffBase.SetFieldValue("ExecBarCDArr", value); } }
        public string ExecBarCDItemMask { get { return DataBuffBase.GetStrValue("ExecBarCDItemMask"); } set { DataBuffBase.SetFieldValue("ExecBarCDItemMask", value); } }
        public string ExecBarCDPastVal { get { return DataBuffBase.GetStrValue("ExecBarCDPastVal"); } set { DataBuffBase.SetFieldValue("ExecBarCDPastVal", value); } }
        public string MatMakeWS { get { return DataBuffBase.GetStrValue("MatMakeWS"); } set { DataBuffBase.SetFieldValue("MatMakeWS", value); } }
        public string PrnFmt { get { return DataBuffBase.GetStrValue("PrnFmt"); } set { DataBuffBase.SetFieldValue("PrnFmt", value); } }
        public int PrnPastValCnt { get { return DataBuffBase.GetIntValue("PrnPastValCnt"); } set { DataBuffBase.SetFieldValue("PrnPastValCnt", value); } }
        public string ItemGrCD { get { return DataBuffBase.GetStrValue("ItemGrCD"); } set { DataBuffBase.SetFieldValue("ItemGrCD", value); } }
        public int LblCnt { get { return DataBuffBase.GetIntValue("LblCnt"); } set { DataBuffBase.SetFieldValue("LblCnt", value); } }
        public string StoreDays { get { return DataBuffBase.GetStrValue("StoreDays"); } set { DataBuffBase.SetFieldValue("StoreDays", value); } }
        public string AutoRegist { get { return DataBuffBase.GetStrValue("AutoRegist"); } set { DataBuffBase.SetFieldValue("AutoRegist", value); } }
        public string RegistFlg { get { return DataBuffBase.GetStrValue("RegistFlg"); } set { DataBuffBase.SetFieldValue("RegistFlg", value); } }
        public string RegistErrFlg { get { return DataBuffBase.GetStrValue("RegistErrFlg"); } set { DataBuffBase.SetFieldValue("RegistErrFlg", value); } }
        public string QCAbnormalRegistFlg { get { return DataBuffBase.GetStrValue("QCAbnormalRegistFlg"); } set { DataBuffBase.SetFieldValue("QCAbnormalRegistFlg", value); } }
        public string RegistErrUnit { get { return DataBuffBase.GetStrValue("RegistErrUnit"); } set { DataBuffBase.SetFieldValue("RegistErrUnit", value); } }
        public string ReexmMat { get { return DataBuffBase.GetStrValue("ReexmMat"); } set { DataBuffBase.SetFieldValue("ReexmMat", value); } }
        public string ReexmMatRule1 { get { return DataBuffBase.GetStrValue("ReexmMatRule1"); } set { DataBuffBase.SetFieldValue("ReexmMatRule1", value); } }
        public string ReexmMatRule2 { get { return DataBuffBase.GetStrValue("ReexmMatRule2"); } set { DataBuffBase.SetFieldValue("ReexmMatRule2", value); } }
        public string WarnSTS { get { return DataBuffBase.GetStrValue("WarnSTS"); } set { DataBuffBase.SetFieldValue("WarnSTS", value); } }
        public string QcWarnSTS { get { return DataBuffBase.GetStrValue("QcWarnSTS"); } set { DataBuffBase.SetFieldValue("QcWarnSTS", value); } }
        public string MatSTS { get { return DataBuffBase.GetStrValue("MatSTS"); } set { DataBuffBase.SetFieldValue("MatSTS", value); } }
        public string OverWrite { get { return DataBuffBase.GetStrValue("OverWrite"); } set { DataBuffBase.SetFieldValue("OverWrite", value); } }
        public string MatMask { get { return DataBuffBase.GetStrValue("MatMask"); } set { DataBuffBase.SetFieldValue("MatMask", value); } }
        public string QcRegist { get { return DataBuffBase.GetStrValue("QcRegist"); } set { DataBuffBase.SetFieldValue("QcRegist", value); } }
        public string QcCalc { get { return DataBuffBase.GetStrValue("QcCalc"); } set { DataBuffBase.SetFieldValue("QcCalc", value); } }
        public string QcMat { get { return DataBuffBase.GetStrValue("QcMat"); } set { DataBuffBase.SetFieldValue("QcMat", value); } }
        public string UserUp { get { return DataBuffBase.GetStrValue("UserUp"); } set { DataBuffBase.SetFieldValue("UserUp", value); } }
        public string PastView { get { return DataBuffBase.GetStrValue("PastView"); } set { DataBuffBase.SetFieldValue("PastView", value); } }
        public int PastViewTerm { get { return DataBuffBase.GetIntValue("PastViewTerm"); } set { DataBuffBase.SetFieldValue("PastViewTerm", value); } }
        public string PastKindFlg { get { return DataBuffBase.GetStrValue("PastKindFlg"); } set { DataBuffBase.SetFieldValue("PastKindFlg", value); } }
        public string PastDialyFlg { get { return DataBuffBase.GetStrValue("PastDialyFlg"); } set { DataBuffBase.SetFieldValue("PastDialyFlg", value); } }
        public string PastOpeFlg { get { return DataBuffBase.GetStrValue("PastOpeFlg"); } set { DataBuffBase.SetFieldValue("PastOpeFlg", value); } }
        public int PastChkTerm { get { return DataBuffBase.GetIntValue("PastChkTerm"); } set { DataBuffBase.SetFieldValue("PastChkTerm", value); } }
        public string AnaParam1 { get { return DataBuffBase.GetStrValue("AnaParam1"); } set { DataBuffBase.SetFieldValue("AnaParam1", value); } }
        public string AnaParam2 { get { return DataBuffBase.GetStrValue("AnaParam2"); } set { DataBuffBase.SetFieldValue("AnaParam2", value); } }
        public string AnaParam3 { get { return DataBuffBase.GetStrValue("AnaParam3"); } set { DataBuffBase.SetFieldValue("AnaParam3", value); } }
        public string AddItemReexm { get { return DataBuffBase.GetStrValue("AddItemReexm"); } set { DataBuffBase.SetFieldValue("AddItemReexm", value); } }
        public string QcBat { get { return DataBuffBase.GetStrValue("QcBat"); } set { DataBuffBase.SetFieldValue("QcBat", value); } }
        public string QcTyp { get { return DataBuffBase.GetStrValue("QcTyp"); } set { DataBuffBase.SetFieldValue("QcTyp", value); } }
        public int QcTop { get { return DataBuffBase.GetIntValue("QcTop"); } set { DataBuffBase.SetFieldValue("QcTop", value); } }
        public int QcInterval1 { get { return DataBuffBase.GetIntValue("QcInterval1"); } set { DataBuffBase.SetFieldValue("QcInterval1", value); } }
        public int QcInterval2 { get { return DataBuffBase.GetIntValue("QcInterval2"); } set { DataBuffBase.SetFieldValue("QcInterval2", value); } }
        public string QcEnd { get { return DataBuffBase.GetStrValue("QcEnd"); } set { DataBuffBase.SetFieldValue("QcEnd", value); } }
        public int QcAlarmSound { get { return DataBuffBase.GetIntValue("QcAlarmSound"); } set { DataBuffBase.SetFieldValue("QcAlarmSound", value); } }
        public string RegistErrUnitQc { get { return DataBuffBase.GetStrValue("RegistErrUnitQc"); } set { DataBuffBase.SetFieldValue("RegistErrUnitQc", value); } }
        public string InitEdit { get { return DataBuffBase.GetStrValue("InitEdit"); } set { DataBuffBase.SetFieldValue("InitEdit", value); } }
        public string InitCursor { get { return DataBuffBase.GetStrValue("InitCursor"); } set { DataBuffBase.SetFieldValue("InitCursor", value); } }
        public int AlarmSound { get { return DataBuffBase.GetIntValue("AlarmSound"); } set { DataBuffBase.SetFieldValue("AlarmSound", value); } }
        public string AfterNext { get { return DataBuffBase.GetStrValue("AfterNext"); } set { DataBuffBase.SetFieldValue("AfterNext", value); } }
        public string MarkItemCD { get { return DataBuffBase.GetStrValue("MarkItemCD"); } set { DataBuffBase.SetFieldValue("MarkItemCD", value); } }
        public string CompareAddCom1 { get { return DataBuffBase.GetStrValue("CompareAddCom1"); } set { DataBuffBase.SetFieldValue("CompareAddCom1", value); } }
        public string CompareAddCom2 { get { return DataBuffBase.GetStrValue("CompareAddCom2"); } set { DataBuffBase.SetFieldValue("CompareAddCom2", value); } }
        public string OnlReexmMat { get { return DataBuffBase.GetStrValue("OnlReexmMat"); } set { DataBuffBase.SetFieldValue("OnlReexmMat", value); } }
        public string DoubleChk { get { return DataBuffBase.GetStrValue("DoubleChk"); } set { DataBuffBase.SetFieldValue("DoubleChk", value); } }
        public string Dup { get { return DataBuffBase.GetStrValue("Dup"); } set { DataBuffBase.SetFieldValue("Dup", value); } }
        public string PastValViewOnlOdr { get { return DataBuffBase.GetStrValue("PastValViewOnlOdr"); } set { DataBuffBase.SetFieldValue("PastValViewOnlOdr", value); } }
        public string AutoFlgExecBarCD { get { return DataBuffBase.GetStrValue("AutoFlgExecBarCD"); } set { DataBuffBase.SetFieldValue("AutoFlgExecBarCD", value); } }
        public string UseQCStartWSSeq { get { return DataBuffBase.GetStrValue("UseQCStartWSSeq"); } set { DataBuffBase.SetFieldValue("UseQCStartWSSeq", value); } }
        public int QCStartWSSeq { get { return DataBuffBase.GetIntValue("QCStartWSSeq"); } set { DataBuffBase.SetFieldValue("QCStartWSSeq", value); } }
        public string Rsv1 { get { return DataBuffBase.GetStrValue("Rsv1"); } set { DataBuffBase.SetFieldValue("Rsv1", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstWS : CLTableBase<CLDataGLMstWS>
    {
        public CLTableGLMstWS() : base() { }
        public CLTableGLMstWS(CLAPFDB apfdb) : base(apfdb) { }
    }
}
