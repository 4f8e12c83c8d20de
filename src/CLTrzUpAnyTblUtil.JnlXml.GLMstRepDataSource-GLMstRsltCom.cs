/*
 * Appends the columns of one row from one of five tables (GLMstRepDataSource, GLMstRepField,
 * GLMstRepFmt, GLMstRepItemGr, GLMstRsltCom) as child elements of an XML node. Each method
 * switches on a mode string to choose how many columns to write. Mode "2" writes the columns
 * common to every mode, then Can and UpSeq. Mode "3" writes the same minus Can. Any other mode
 * writes every column and, when IsDBDEF holds for the mode, UpDTTM, UpPC and UpStaff as well. The
 * methods share no state; each only appends to the node it is given, in the order of the code.
 */
using Talnovan.LRP.STB;
using Talnovan.LRP.DB;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.Trz
{
    partial class CLTrzUpAnyTblUtil
    {
        #region Write

        /// <summary>
        /// 書き込む(GLMstRepDataSource)
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstRepDataSource(CLStbXmlElement node, string mode, CLDataGLMstRepDataSource tbl)
        {
            // The mode string alone picks the column set, so a caller gets the short forms only by
            // passing exactly "2" or "3"; a null mode matches neither case and lands in the
            // default branch. A null tbl fails on the first property read in whichever branch
            // runs.
            switch (mode)
            {
                // Example: with mode "2" the node gains three children, RecID, Can and UpSeq in
                // that order, and nothing else.
                case "2":
                    {
                        node.AddChildNode(new CLStbXmlElement("RecID", tbl.RecID.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                // Mode "3" is mode "2" minus Can, so the node ends up with two children, RecID
                // then UpSeq.
                case "3":
                    {
                        node.AddChildNode(new CLStbXmlElement("RecID", tbl.RecID.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                // Every mode other than "2" and "3" arrives here and gets all eight columns, RecID
                // through UpSeq, so changing the table's columns means editing this branch.
                default:
                    {
                        node.AddChildNode(new CLStbXmlElement("RecID", tbl.RecID.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("Ver", tbl.Ver));
                        // DefDTTM goes through StbCnvToStringYYYYMMDDHHMMSS rather than
                        // StbCnvToString, the same converter used for UpDTTM below; string columns
                        // such as Can and Ver are passed as they are.
                        node.AddChildNode(new CLStbXmlElement("DefDTTM", tbl.DefDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("Setting", tbl.Setting));
                        node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));
                        node.AddChildNode(new CLStbXmlElement("Rsv1", tbl.Rsv1));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        // IsDBDEF is tested only inside the default branch, so modes "2" and "3"
                        // never write the three columns below even if IsDBDEF would hold for them.
                        // Example: a mode for which IsDBDEF holds yields 8 + 3 = 11 children, any
                        // other default-branch mode yields 8.
                        if (mode.IsDBDEF())
                        {
                            node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                            node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                            node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// 書き込む(GLMstRepField)
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstRepField(CLStbXmlElement node, string mode, CLDataGLMstRepField tbl)
        {
            // Same three-way split as the other methods. The six columns RepTyp, RepCD, RepSeq,
            // SectTyp, NM and NMIndex are written first in every mode, in the same order.
            switch (mode)
            {
                // Mode "2" yields eight children: the six shared columns, then Can, then UpSeq.
                case "2":
                    {
                        node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                        node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                        node.AddChildNode(new CLStbXmlElement("RepSeq", tbl.RepSeq.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("SectTyp", tbl.SectTyp.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("NM", tbl.NM));
                        node.AddChildNode(new CLStbXmlElement("NMIndex", tbl.NMIndex.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                // Mode "3" yields seven children: the six shared columns, then UpSeq, with no Can.
                case "3":
                    {
                        node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                        node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                        node.AddChildNode(new CLStbXmlElement("RepSeq", tbl.RepSeq.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("SectTyp", tbl.SectTyp.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("NM", tbl.NM));
                        node.AddChildNode(new CLStbXmlElement("NMIndex", tbl.NMIndex.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                // This branch writes 56 children, RepTyp through UpSeq, and 59 once the IsDBDEF
                // block adds its three. Columns added to the table must be placed here, before
                // UpSeq, to keep UpSeq last ahead of the IsDBDEF columns.
                default:
                    {
                        node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                        node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                        node.AddChildNode(new CLStbXmlElement("RepSeq", tbl.RepSeq.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("SectTyp", tbl.SectTyp.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("NM", tbl.NM));
                        node.AddChildNode(new CLStbXmlElement("NMIndex", tbl.NMIndex.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        // ItemGr and every column after it up to Rsv appear only in this branch;
                        // the short modes stop at the six shared columns plus Can or UpSeq.
                        node.AddChildNode(new CLStbXmlElement("ItemGr", tbl.ItemGr.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("DataSource", tbl.DataSource));
                        node.AddChildNode(new CLStbXmlElement("DataFmt", tbl.DataFmt));
                        node.AddChildNode(new CLStbXmlElement("DataFmtEx", tbl.DataFmtEx));
                        // The element name and the property are both spelled DataFmEx2, unlike
                        // DataFmtEx above, so whatever reads this element must use that exact
                        // name.
                        node.AddChildNode(new CLStbXmlElement("DataFmEx2", tbl.DataFmEx2));
                        node.AddChildNode(new CLStbXmlElement("TextLen", tbl.TextLen.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("FieldTyp", tbl.FieldTyp.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("FieldNM", tbl.FieldNM));
                        node.AddChildNode(new CLStbXmlElement("FieldLeft", tbl.FieldLeft.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("FieldTop", tbl.FieldTop.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("FieldWidth", tbl.FieldWidth.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("FieldHeight", tbl.FieldHeight.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("MarginLeft", tbl.MarginLeft.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("MarginRight", tbl.MarginRight.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("MarginTop", tbl.MarginTop.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("MarginBottom", tbl.MarginBottom.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Text", tbl.Text));
                        node.AddChildNode(new CLStbXmlElement("Fmt", tbl.Fmt));
                        node.AddChildNode(new CLStbXmlElement("Align", tbl.Align.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Anchor", tbl.Anchor.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("WordWrap", tbl.WordWrap.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("ForeColID", tbl.ForeColID.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("BackColID", tbl.BackColID.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("BackStyle", tbl.BackStyle.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("BorderCol", tbl.BorderCol.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("BorderStyle", tbl.BorderStyle.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("LineSlant", tbl.LineSlant.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("LineWidth", tbl.LineWidth.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("FontNM", tbl.FontNM));
                        node.AddChildNode(new CLStbXmlElement("FontSize", tbl.FontSize.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("FontBold", tbl.FontBold.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("FontItalic", tbl.FontItalic.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("ImgFilePath", tbl.ImgFilePath));
                        node.AddChildNode(new CLStbXmlElement("ImgAlign", tbl.ImgAlign.StbCnvToString()));
                        // Calculated, CanGrow and CanShrink are passed straight through as
                        // strings, while neighbours such as ChkBox and Visible go through
                        // StbCnvToString.
                        node.AddChildNode(new CLStbXmlElement("Calculated", tbl.Calculated));
                        node.AddChildNode(new CLStbXmlElement("CanGrow", tbl.CanGrow));
                        node.AddChildNode(new CLStbXmlElement("CanShrink", tbl.CanShrink));
                        node.AddChildNode(new CLStbXmlElement("ChkBox", tbl.ChkBox.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("ForcePageBreak", tbl.ForcePageBreak.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Subreport", tbl.Subreport));
                        node.AddChildNode(new CLStbXmlElement("Visible", tbl.Visible.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("BarTyp", tbl.BarTyp.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("BarHeight", tbl.BarHeight.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("BarWidth", tbl.BarWidth.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("BarRate", tbl.BarRate.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("VerticalAlign", tbl.VerticalAlign.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("FreeFmt", tbl.FreeFmt));
                        node.AddChildNode(new CLStbXmlElement("Rsv", tbl.Rsv));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        // As in the other methods, UpDTTM, UpPC and UpStaff are written only here
                        // and only when IsDBDEF holds for the mode, always after UpSeq.
                        if (mode.IsDBDEF())
                        {
                            node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                            node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                            node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// 書き込む(GLMstRepFmt)
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstRepFmt(CLStbXmlElement node, string mode, CLDataGLMstRepFmt tbl)
        {
            // Category, ParamID and Seq are written first in every mode; the branches differ only
            // in what follows them.
            switch (mode)
            {
                // Mode "2" yields five children: Category, ParamID, Seq, Can, UpSeq.
                case "2":
                    {
                        node.AddChildNode(new CLStbXmlElement("Category", tbl.Category));
                        node.AddChildNode(new CLStbXmlElement("ParamID", tbl.ParamID));
                        node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                // Mode "3" yields four children, the same as mode "2" without Can.
                case "3":
                    {
                        node.AddChildNode(new CLStbXmlElement("Category", tbl.Category));
                        node.AddChildNode(new CLStbXmlElement("ParamID", tbl.ParamID));
                        node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                // The default branch writes ten children, Category through UpSeq; Style is the
                // only non-string column among them besides Seq and UpSeq and goes through
                // StbCnvToString.
                default:
                    {
                        node.AddChildNode(new CLStbXmlElement("Category", tbl.Category));
                        node.AddChildNode(new CLStbXmlElement("ParamID", tbl.ParamID));
                        node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("Style", tbl.Style.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Setting", tbl.Setting));
                        node.AddChildNode(new CLStbXmlElement("ParamNM", tbl.ParamNM));
                        node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));
                        node.AddChildNode(new CLStbXmlElement("Rsv1", tbl.Rsv1));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        // Example: a default-branch mode for which IsDBDEF holds gives 10 + 3 = 13
                        // children, otherwise 10.
                        if (mode.IsDBDEF())
                        {
                            node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                            node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                            node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// 書き込む(GLMstRepItemGr)
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstRepItemGr(CLStbXmlElement node, string mode, CLDataGLMstRepItemGr tbl)
        {
            // RepTyp, RepCD, RepSeq, ItemGr, ItemCD and MstKindCD are the six columns written
            // first in every mode.
            switch (mode)
            {
                // Mode "2" yields eight children: the six shared columns, Can, then UpSeq.
                case "2":
                    {
                        node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                        node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                        node.AddChildNode(new CLStbXmlElement("RepSeq", tbl.RepSeq.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("ItemGr", tbl.ItemGr.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                        node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                // Mode "3" yields seven children: the six shared columns and UpSeq, with Can left
                // out.
                case "3":
                    {
                        node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                        node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                        node.AddChildNode(new CLStbXmlElement("RepSeq", tbl.RepSeq.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("ItemGr", tbl.ItemGr.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                        node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                // Seventeen children are written here, RepTyp through UpSeq. Unlike GLMstRepFmt,
                // this table's Seq column appears only in this branch, after Can, and is not among
                // the columns every mode writes.
                default:
                    {
                        node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                        node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                        node.AddChildNode(new CLStbXmlElement("RepSeq", tbl.RepSeq.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("ItemGr", tbl.ItemGr.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                        node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("ItemGrNM", tbl.ItemGrNM));
                        node.AddChildNode(new CLStbXmlElement("Rtn", tbl.Rtn));
                        node.AddChildNode(new CLStbXmlElement("Asp", tbl.Asp));
                        node.AddChildNode(new CLStbXmlElement("Emg", tbl.Emg));
                        node.AddChildNode(new CLStbXmlElement("TitlePrint", tbl.TitlePrint));
                        node.AddChildNode(new CLStbXmlElement("TitleFontNM", tbl.TitleFontNM));
                        // TitleX is the only column after Seq that needs StbCnvToString; Rtn, Asp,
                        // Emg, TitlePrint and TitleFontNM are appended as the strings they already
                        // are.
                        node.AddChildNode(new CLStbXmlElement("TitleX", tbl.TitleX.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Rsv1", tbl.Rsv1));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        // With IsDBDEF holding, the total becomes 17 + 3 = 20 children; the three
                        // are always appended after UpSeq.
                        if (mode.IsDBDEF())
                        {
                            node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                            node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                            node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// 書き込む(GLMstRsltCom)
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstRsltCom(CLStbXmlElement node, string mode, CLDataGLMstRsltCom tbl)
        {
            // RsltComCD is the only column written in every mode ahead of the mode-specific ones,
            // and it is converted with StbCnvToString.
            switch (mode)
            {
                // Mode "2" yields three children: RsltComCD, Can, UpSeq.
                case "2":
                    {
                        node.AddChildNode(new CLStbXmlElement("RsltComCD", tbl.RsltComCD.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                // Mode "3" yields two children, RsltComCD then UpSeq.
                case "3":
                    {
                        node.AddChildNode(new CLStbXmlElement("RsltComCD", tbl.RsltComCD.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                // The default branch writes ten children, RsltComCD through UpSeq. FloatCom is
                // appended as a string while FloatRslt goes through StbCnvToString, and ForeColID
                // and BackColID are converted the same way as in GLMstRepField.
                default:
                    {
                        node.AddChildNode(new CLStbXmlElement("RsltComCD", tbl.RsltComCD.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("Com", tbl.Com));
                        node.AddChildNode(new CLStbXmlElement("FloatCom", tbl.FloatCom));
                        node.AddChildNode(new CLStbXmlElement("FloatRslt", tbl.FloatRslt.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("SectionCD", tbl.SectionCD));
                        node.AddChildNode(new CLStbXmlElement("Stats", tbl.Stats));
                        node.AddChildNode(new CLStbXmlElement("ForeColID", tbl.ForeColID.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("BackColID", tbl.BackColID.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        // Example: a default-branch mode for which IsDBDEF holds ends with UpSeq,
                        // UpDTTM, UpPC, UpStaff, giving 13 children; for any other default-branch
                        // mode UpSeq is last and the count is 10.
                        if (mode.IsDBDEF())
                        {
                            node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                            node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                            node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                        }
                        break;
                    }
            }
        }
        #endregion
    }
}
