// Stand-in for the LRP DB library's record of table GLMstRepField (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstRepField : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstRepField";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RepTyp = "RepTyp";
        public const string c_Column_RepCD = "RepCD";
        public const string c_Column_RepSeq = "RepSeq";
        public const string c_Column_SectTyp = "SectTyp";
        public const string c_Column_NM = "NM";
        public const string c_Column_NMIndex = "NMIndex";
        public const string c_Column_Can = "Can";
        public const string c_Column_ItemGr = "ItemGr";
        public const string c_Column_DataSource = "DataSource";
        public const string c_Column_DataFmt = "DataFmt";
        public const string c_Column_DataFmtEx = "DataFmtEx";
        public const string c_Column_DataFmEx2 = "DataFmEx2";
        public const string c_Column_TextLen = "TextLen";
        public const string c_Column_FieldTyp = "FieldTyp";
        public const string c_Column_FieldNM = "FieldNM";
        public const string c_Column_FieldLeft = "FieldLeft";
        public const string c_Column_FieldTop = "FieldTop";
        public const string c_Column_FieldWidth = "FieldWidth";
        public const string c_Column_FieldHeight = "FieldHeight";
        public const string c_Column_MarginLeft = "MarginLeft";
        public const string c_Column_MarginRight = "MarginRight";
        public const string c_Column_MarginTop = "MarginTop";
        public const string c_Column_MarginBottom = "MarginBottom";
        public const string c_Column_Text = "Text";
        public const string c_Column_Fmt = "Fmt";
        public const string c_Column_Align = "Align";
        public const string c_Column_Anchor = "Anchor";
        public const string c_Column_WordWrap = "WordWrap";
        public const string c_Column_ForeColID = "ForeColID";
        public const string c_Column_BackColID = "BackColID";
        public const string c_Column_BackStyle = "BackStyle";
        public const string c_Column_BorderCol = "BorderCol";
        public const string c_Column_BorderStyle = "BorderStyle";
        public const string c_Column_LineSlant = "LineSlant";
        public const string c_Column_LineWidth = "LineWidth";
        public const string c_Column_FontNM = "FontNM";
        public const string c_Column_FontSize = "FontSize";
        public const string c_Column_FontBold = "FontBold";
        public const string c_Column_FontItalic = "FontItalic";
        public const string c_Column_ImgFilePath = "ImgFilePath";
        public const string c_Column_ImgAlign = "ImgAlign";
        public const string c_Column_Calculated = "Calculated";
        public const string c_Column_CanGrow = "CanGrow";
        public const string c_Column_CanShrink = "CanShrink";
        public const string c_Column_ChkBox = "ChkBox";
        public const string c_Column_ForcePageBreak = "ForcePageBreak";
        public const string c_Column_Subreport = "Subreport";
        public const string c_Column_Visible = "Visible";
        public const string c_Column_BarTyp = "BarTyp";
        public const string c_Column_BarHeight = "BarHeight";
        public const string c_Column_BarWidth = "BarWidth";
        public const string c_Column_BarRate = "BarRate";
        public const string c_Column_VerticalAlign = "VerticalAlign";
        public const string c_Column_FreeFmt = "FreeFmt";
        public const string c_Column_Rsv = "Rsv";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTREPFIELD_REPTYP_MAXLENGTH = 1,
            CL_GLMSTREPFIELD_REPCD_MAXLENGTH = 3,
            CL_GLMSTREPFIELD_NM_MAXLENGTH = 32,
            CL_GLMSTREPFIELD_CAN_MAXLENGTH = 1,
            CL_GLMSTREPFIELD_DATASOURCE_MAXLENGTH = 256,
            CL_GLMSTREPFIELD_DATAFMT_MAXLENGTH = 32,
            CL_GLMSTREPFIELD_DATAFMTEX_MAXLENGTH = 32,
            CL_GLMSTREPFIELD_DATAFMEX2_MAXLENGTH = 32,
            CL_GLMSTREPFIELD_FIELDNM_MAXLENGTH = 32,
            CL_GLMSTREPFIELD_TEXT_MAXLENGTH = 64,
            CL_GLMSTREPFIELD_FMT_MAXLENGTH = 32,
            CL_GLMSTREPFIELD_FONTNM_MAXLENGTH = 128,
            CL_GLMSTREPFIELD_IMGFILEPATH_MAXLENGTH = 256,
            CL_GLMSTREPFIELD_CALCULATED_MAXLENGTH = 1,
            CL_GLMSTREPFIELD_CANGROW_MAXLENGTH = 1,
            CL_GLMSTREPFIELD_CANSHRINK_MAXLENGTH = 1,
            CL_GLMSTREPFIELD_SUBREPORT_MAXLENGTH = 4,
            CL_GLMSTREPFIELD_FREEFMT_MAXLENGTH = 256,
            CL_GLMSTREPFIELD_RSV_MAXLENGTH = 1
        }

        public CLDataGLMstRepField() : base() { }
        public CLDataGLMstRepField(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RepTyp", "RepCD", "RepSeq", "SectTyp", "NM", "NMIndex" }; }

        public string RepTyp { get { return DataBuffBase.GetStrValue("RepTyp"); } set { DataBuffBase.SetFieldValue("RepTyp", value); } }
        public string RepCD { get { return DataBuffBase.GetStrValue("RepCD"); } set { DataBuffBase.SetFieldValue("RepCD", value); } }
        public int RepSeq { get { return DataBuffBase.GetIntValue("RepSeq"); } set { DataBuffBase.SetFieldValue("RepSeq", value); } }
        public int SectTyp { get { return DataBuffBase.GetIntValue("SectTyp"); } set { DataBuffBase.SetFieldValue("SectTyp", value); } }
        public string NM { get { return DataBuffBase.GetStrValue("NM"); } set { DataBuffBase.SetFieldValue("NM", value); } }
        public int NMIndex { get { return DataBuffBase.GetIntValue("NMIndex"); } set { DataBuffBase.SetFieldValue("NMIndex", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public int ItemGr { get { return DataBuffBase.GetIntValue("ItemGr"); } set { DataBuffBase.SetFieldValue("ItemGr", value); } }
        public string DataSource { get { return DataBuffBase.GetStrValue("DataSource"); } set { DataBuffBase.SetFieldValue("DataSource", value); } }
        public string DataFmt { get { return DataBuffBase.GetStrValue("DataFmt"); } set { DataBuffBase.SetFieldValue("DataFmt", value); } }
        public string DataFmtEx { get { return DataBuffBase.GetStrValue("DataFmtEx"); } set { DataBuffBase.SetFieldValue("DataFmtEx", value); } }
        public string DataFmEx2 { get { return DataBuffBase.GetStrValue("DataFmEx2"); } set { DataBuffBase.SetFieldValue("DataFmEx2", value); } }
        public int TextLen { get { return DataBuffBase.GetIntValue("TextLen"); } set { DataBuffBase.SetFieldValue("TextLen", value); } }
        public int FieldTyp { get { return DataBuffBase.GetIntValue("FieldTyp"); } set { DataBuffBase.SetFieldValue("FieldTyp", value); } }
        public string FieldNM { get { return DataBuffBase.GetStrValue("FieldNM"); } set { DataBuffBase.SetFieldValue("FieldNM", value); } }
        public decimal FieldLeft { get { return DataBuffBase.GetDecimalValue("FieldLeft"); } set { DataBuffBase.SetFieldValue("FieldLeft", value); } }
        public decimal FieldTop { get { return DataBuffBase.GetDecimalValue("FieldTop"); } set { DataBuffBase.SetFieldValue("FieldTop", value); } }
        public decimal FieldWidth { get { return DataBuffBase.GetDecimalValue("FieldWidth"); } set { DataBuffBase.SetFieldValue("FieldWidth", value); } }
        public decimal FieldHeight { get { return DataBuffBase.GetDecimalValue("FieldHeight"); } set { DataBuffBase.SetFieldValue("FieldHeight", value); } }
        public decimal MarginLeft { get { return DataBuffBase.GetDecimalValue("MarginLeft"); } set { DataBuffBase.SetFieldValue("MarginLeft", value); } }
        public decimal MarginRight { get { return DataBuffBase.GetDecimalValue("MarginRight"); } set { DataBuffBase.SetFieldValue("MarginRight", value); } }
        public decimal MarginTop { get { return DataBuffBase.GetDecimalValue("MarginTop"); } set { DataBuffBase.SetFieldValue("MarginTop", value); } }
        public decimal MarginBottom { get { return DataBuffBase.GetDecimalValue("MarginBottom"); } set { DataBuffBase.SetFieldValue("MarginBottom", value); } }
        public string Text { get { return DataBuffBase.GetStrValue("Text"); } set { DataBuffBase.SetFieldValue("Text", value); } }
        public string Fmt { get { return DataBuffBase.GetStrValue("Fmt"); } set { DataBuffBase.SetFieldValue("Fmt", value); } }
        public int Align { get { return DataBuffBase.GetIntValue("Align"); } set { DataBuffBase.SetFieldValue("Align", value); } }
        public int Anchor { get { return DataBuffBase.GetIntValue("Anchor"); } set { DataBuffBase.SetFieldValue("Anchor", value); } }
        public int WordWrap { get { return DataBuffBase.GetIntValue("WordWrap"); } set { DataBuffBase.SetFieldValue("WordWrap", value); } }
        public int ForeColID { get { return DataBuffBase.GetIntValue("ForeColID"); } set { DataBuffBase.SetFieldValue("ForeColID", value); } }
        public int BackColID { get { return DataBuffBase.GetIntValue("BackColID"); } set { DataBuffBase.SetFieldValue("BackColID", value); } }
        public int BackStyle { get { return DataBuffBase.GetIntValue("BackStyle"); } set { DataBuffBase.SetFieldValue("BackStyle", value); } }
        public int BorderCol { get { return DataBuffBase.GetIntValue("BorderCol"); } set { DataBuffBase.SetFieldValue("BorderCol", value); } }
        public int BorderStyle { get { return DataBuffBase.GetIntValue("BorderStyle"); } set { DataBuffBase.SetFieldValue("BorderStyle", value); } }
        public int LineSlant { get { return DataBuffBase.GetIntValue("LineSlant"); } set { DataBuffBase.SetFieldValue("LineSlant", value); } }
        public decimal LineWidth { get { return DataBuffBase.GetDecimalValue("LineWidth"); } set { DataBuffBase.SetFieldValue("LineWidth", value); } }
        public string FontNM { get { return DataBuffBase.GetStrValue("FontNM"); } set { DataBuffBase.SetFieldValue("FontNM", value); } }
        public int FontSize { get { return DataBuffBase.GetIntValue("FontSize"); } set { DataBuffBase.SetFieldValue("FontSize", value); } }
        public int FontBold { get { return DataBuffBase.GetIntValue("FontBold"); } set { DataBuffBase.SetFieldValue("FontBold", value); } }
        public int FontItalic { get { return DataBuffBase.GetIntValue("FontItalic"); } set { DataBuffBase.SetFieldValue("FontItalic", value); } }
        public string ImgFilePath { get { return DataBuffBase.GetStrValue("ImgFilePath"); } set { DataBuffBase.SetFieldValue("ImgFilePath", value); } }
        public int ImgAlign { get { return DataBuffBase.GetIntValue("ImgAlign"); } set { DataBuffBase.SetFieldValue("ImgAlign", value); } }
        public string Calculated { get { return DataBuffBase.GetStrValue("Calculated"); } set { DataBuffBase.SetFieldValue("Calculated", value); } }
        public string CanGrow { get { return DataBuffBase.GetStrValue("CanGrow"); } set { DataBuffBase.SetFieldValue("CanGrow", value); } }
        public string CanShrink { get { return DataBuffBase.GetStrValue("CanShrink"); } set { DataBuffBase.SetFieldValue("CanShrink", value); } }
        public int ChkBox { get { return DataBuffBase.GetIntValue("ChkBox"); } set { DataBuffBase.SetFieldValue("ChkBox", value); } }
        public int ForcePageBreak { get { return DataBuffBase.GetIntValue("ForcePageBreak"); } set { DataBuffBase.SetFieldValue("ForcePageBreak", value); } }
        public string Subreport { get { return DataBuffBase.GetStrValue("Subreport"); } set { DataBuffBase.SetFieldValue("Subreport", value); } }
        public int Visible { get { return DataBuffBase.GetIntValue("Visible"); } set { DataBuffBase.SetFieldValue("Visible", value); } }
        public int BarTyp { get { return DataBuffBase.GetIntValue("BarTyp"); } set { DataBuffBase.SetFieldValue("BarTyp", value); } }
        public decimal BarHeight { get { return DataBuffBase.GetDecimalValue("BarHeight"); } set { DataBuffBase.SetFieldValue("BarHeight", value); } }
        public decimal BarWidth { get { return DataBuffBase.GetDecimalValue("BarWidth"); } set { DataBuffBase.SetFieldValue("BarWidth", value); } }
        public decimal BarRate { get { return DataBuffBase.GetDecimalValue("BarRate"); } set { DataBuffBase.SetFieldValue("BarRate", value); } }
        public int VerticalAlign { get { return DataBuffBase.GetIntValue("VerticalAlign"); } set { DataBuffBase.SetFieldValue("VerticalAlign", value); } }
        public string FreeFmt { get { return DataBuffBase.GetStrValue("FreeFmt"); } set { DataBuffBase.SetFieldValue("FreeFmt", value); } }
        public string Rsv { get { return DataBuffBase.GetStrValue("Rsv"); } set { DataBuffBase.SetFieldValue("Rsv", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstRepField : CLTableBase<CLDataGLMstRepField>
    {
        public CLTableGLMstRepField() : base() { }
        public CLTableGLMstRepField(CLAPFDB apfdb) : base(apfdb) { }
    }
}
