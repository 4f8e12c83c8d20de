/*
 * Writes the fields of one row object into child elements of a given XML element, one element per
 * field, each named with the literal string shown. Six table types are handled, and every writer
 * has the same shape: it switches on the mode string and writes a short set of leading fields plus
 * Can and UpSeq for "2", the same leading fields plus UpSeq but no Can for "3", and the full field
 * list for any other mode. In that full form, three more elements follow UpSeq only when
 * mode.IsDBDEF() returns true. The writers share no state and only append to the node they are
 * given, so the order of the calls is the order of the children.
 */
using System;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// Appends the fields of tbl to node for the chosen mode. Traced: mode "3" adds six
        /// children (AnaCD, AnaSeq, ItemCD, MstKindCD, Priority, UpSeq), "2" adds seven with Can
        /// before UpSeq, and any other mode adds thirty-two, or thirty-five when IsDBDEF holds.
        /// These six and seven children make the longest short forms among the writers here.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstAnaOdrConv(CLStbXmlElement node, String mode, CLDataGLMstAnaOdrConv tbl)
        {
            // The string switch compares the exact, case-sensitive value, so a mode such as " 2"
            // or "02" does not match and falls to default, as does a null mode; the same holds in
            // every writer below.
            switch (mode)
            {
                // Writes the leading fields, then Can, then UpSeq; nothing else of the row is
                // emitted.
                case "2":
                    {
                        node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                        node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                        node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                        node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                        // Priority and UpSeq pass through StbCnvToString in all three branches, so
                        // they come out the same way whichever mode is used.
                        node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                // In every writer the "3" list is the "2" list minus Can, so a new leading field
                // has to go into both branches to keep that pattern.
                case "3":
                    {
                        node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                        node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                        node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                        node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                        node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                default:
                    {
                        // Full form: every field of the row in this fixed order, ending with
                        // UpSeq; reordering these calls reorders the XML children.
                        node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                        node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                        node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                        node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                        node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        // Male, Female, OtherSex and Unisex are written as a group, followed by
                        // the Dialy0 to Dialy3 and Ope0 to Ope3 groups in index order.
                        node.AddChildNode(new CLStbXmlElement("Male", tbl.Male));
                        node.AddChildNode(new CLStbXmlElement("Female", tbl.Female));
                        node.AddChildNode(new CLStbXmlElement("OtherSex", tbl.OtherSex));
                        node.AddChildNode(new CLStbXmlElement("Unisex", tbl.Unisex));
                        node.AddChildNode(new CLStbXmlElement("SAge", tbl.SAge));
                        node.AddChildNode(new CLStbXmlElement("EAge", tbl.EAge));
                        node.AddChildNode(new CLStbXmlElement("Dialy0", tbl.Dialy0));
                        node.AddChildNode(new CLStbXmlElement("Dialy1", tbl.Dialy1));
                        node.AddChildNode(new CLStbXmlElement("Dialy2", tbl.Dialy2));
                        node.AddChildNode(new CLStbXmlElement("Dialy3", tbl.Dialy3));
                        node.AddChildNode(new CLStbXmlElement("Ope0", tbl.Ope0));
                        node.AddChildNode(new CLStbXmlElement("Ope1", tbl.Ope1));
                        node.AddChildNode(new CLStbXmlElement("Ope2", tbl.Ope2));
                        node.AddChildNode(new CLStbXmlElement("Ope3", tbl.Ope3));
                        node.AddChildNode(new CLStbXmlElement("InOut", tbl.InOut));
                        node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
                        node.AddChildNode(new CLStbXmlElement("DepTyp", tbl.DepTyp));
                        node.AddChildNode(new CLStbXmlElement("DepCD", tbl.DepCD));
                        node.AddChildNode(new CLStbXmlElement("ChkTyp", tbl.ChkTyp));
                        // QuantityL, QuantityH and RsltCD join Priority and UpSeq as the fields
                        // converted with StbCnvToString; the rest go to the constructor
                        // unconverted, and a new field should follow the conversion its neighbours
                        // of the same type use.
                        node.AddChildNode(new CLStbXmlElement("QuantityL", tbl.QuantityL.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("QuantityH", tbl.QuantityH.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("RsltCD", tbl.RsltCD.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("AddComCD1", tbl.AddComCD1));
                        node.AddChildNode(new CLStbXmlElement("AddComCD2", tbl.AddComCD2));
                        node.AddChildNode(new CLStbXmlElement("OnlDil", tbl.OnlDil));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        // This test is reached only after "2" and "3" have failed to match, so it
                        // only ever sees other mode values; when it holds, UpDTTM, UpPC and
                        // UpStaff are appended after UpSeq.
                        if (mode.IsDBDEF())
                        {
                            // UpDTTM alone uses StbCnvToStringYYYYMMDDHHMMSS instead of
                            // StbCnvToString; the same field-to-converter pairing recurs in all
                            // six writers.
                            node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                            node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                            node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Writes a GLMstCnt row with the leading fields CntCategory and CntID: mode "2" yields
        /// four children (with Can), "3" yields three (without Can), and any other mode yields the
        /// full list.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstCnt(CLStbXmlElement node, String mode, CLDataGLMstCnt tbl)
        {
            switch (mode)
            {
                case "2":
                    {
                        node.AddChildNode(new CLStbXmlElement("CntCategory", tbl.CntCategory));
                        node.AddChildNode(new CLStbXmlElement("CntID", tbl.CntID));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                case "3":
                    {
                        node.AddChildNode(new CLStbXmlElement("CntCategory", tbl.CntCategory));
                        node.AddChildNode(new CLStbXmlElement("CntID", tbl.CntID));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                default:
                    {
                        node.AddChildNode(new CLStbXmlElement("CntCategory", tbl.CntCategory));
                        node.AddChildNode(new CLStbXmlElement("CntID", tbl.CntID));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("CntNM", tbl.CntNM));
                        node.AddChildNode(new CLStbXmlElement("CntOpFlg", tbl.CntOpFlg));
                        node.AddChildNode(new CLStbXmlElement("CntMD", tbl.CntMD));
                        // WeekFstDate, StartNO and EndNO are converted with StbCnvToString, unlike
                        // CntNM, CntOpFlg and CntMD above, which are passed unconverted.
                        node.AddChildNode(new CLStbXmlElement("WeekFstDate", tbl.WeekFstDate.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("StartNO", tbl.StartNO.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("EndNO", tbl.EndNO.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        // For a mode that is neither "2" nor "3" and for which IsDBDEF is false,
                        // the node ends at UpSeq with ten children; otherwise UpDTTM, UpPC and
                        // UpStaff bring it to thirteen.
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
        /// Writes a GLMstCom row whose leading fields are ItemCD and ComCD. ComCD is converted with
        /// StbCnvToString in all three branches, which shows that a leading field can need
        /// conversion too. The default form has fourteen children, or seventeen with the IsDBDEF
        /// tail.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstCom(CLStbXmlElement node, String mode, CLDataGLMstCom tbl)
        {
            switch (mode)
            {
                case "2":
                    {
                        node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                        // Mode "2" gives ItemCD, ComCD, Can and UpSeq, four children; the "3"
                        // branch below drops only Can.
                        node.AddChildNode(new CLStbXmlElement("ComCD", tbl.ComCD.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                case "3":
                    {
                        node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                        node.AddChildNode(new CLStbXmlElement("ComCD", tbl.ComCD.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                default:
                    {
                        node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                        node.AddChildNode(new CLStbXmlElement("ComCD", tbl.ComCD.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("Com", tbl.Com));
                        node.AddChildNode(new CLStbXmlElement("ComLong", tbl.ComLong));
                        node.AddChildNode(new CLStbXmlElement("Dialy", tbl.Dialy));
                        node.AddChildNode(new CLStbXmlElement("Ope", tbl.Ope));
                        node.AddChildNode(new CLStbXmlElement("Rep", tbl.Rep));
                        node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
                        node.AddChildNode(new CLStbXmlElement("InfTyp", tbl.InfTyp));
                        node.AddChildNode(new CLStbXmlElement("InfCD", tbl.InfCD));
                        // ForeColID and BackColID are the last converted row fields; they sit just
                        // before UpSeq, which stays last among the row fields, as in every writer.
                        node.AddChildNode(new CLStbXmlElement("ForeColID", tbl.ForeColID.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("BackColID", tbl.BackColID.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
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
        /// Writes a GLMstComTyp row whose only leading field is ItemCD: mode "3" yields two
        /// children (ItemCD, UpSeq), "2" yields three, and the default yields nineteen, or
        /// twenty-two with the IsDBDEF tail.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstComTyp(CLStbXmlElement node, String mode, CLDataGLMstComTyp tbl)
        {
            switch (mode)
            {
                case "2":
                    {
                        node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                case "3":
                    {
                        node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                default:
                    {
                        node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("ComTypNM", tbl.ComTypNM));
                        // The four Len fields are converted with StbCnvToString. The Free1 and
                        // Free2 groups that follow each write Use, Caption and Memo in that order
                        // and are passed unconverted.
                        node.AddChildNode(new CLStbXmlElement("LenCD", tbl.LenCD.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("LenANM", tbl.LenANM.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("LenFNM", tbl.LenFNM.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("LenRsv", tbl.LenRsv.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Free1Use", tbl.Free1Use));
                        node.AddChildNode(new CLStbXmlElement("Free1Caption", tbl.Free1Caption));
                        node.AddChildNode(new CLStbXmlElement("Free1Memo", tbl.Free1Memo));
                        node.AddChildNode(new CLStbXmlElement("Free2Use", tbl.Free2Use));
                        node.AddChildNode(new CLStbXmlElement("Free2Caption", tbl.Free2Caption));
                        node.AddChildNode(new CLStbXmlElement("Free2Memo", tbl.Free2Memo));
                        node.AddChildNode(new CLStbXmlElement("InpFlg", tbl.InpFlg));
                        node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));
                        node.AddChildNode(new CLStbXmlElement("MultiLine", tbl.MultiLine));
                        node.AddChildNode(new CLStbXmlElement("EditFlg", tbl.EditFlg));
                        node.AddChildNode(new CLStbXmlElement("ComExtTyp", tbl.ComExtTyp));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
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
        /// Writes a GLMstCont row whose leading fields are ContCD and StartDT; EndDT appears only
        /// in the full form. This is the largest writer here, with thirty-five default children, or
        /// thirty-eight with the IsDBDEF tail.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstCont(CLStbXmlElement node, String mode, CLDataGLMstCont tbl)
        {
            switch (mode)
            {
                case "2":
                    {
                        node.AddChildNode(new CLStbXmlElement("ContCD", tbl.ContCD));
                        node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                case "3":
                    {
                        node.AddChildNode(new CLStbXmlElement("ContCD", tbl.ContCD));
                        node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                default:
                    {
                        node.AddChildNode(new CLStbXmlElement("ContCD", tbl.ContCD));
                        node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                        node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("ContANM", tbl.ContANM));
                        node.AddChildNode(new CLStbXmlElement("ContPNM", tbl.ContPNM));
                        node.AddChildNode(new CLStbXmlElement("ContFNM", tbl.ContFNM));
                        node.AddChildNode(new CLStbXmlElement("ContStyle", tbl.ContStyle));
                        node.AddChildNode(new CLStbXmlElement("ContTyp", tbl.ContTyp));
                        node.AddChildNode(new CLStbXmlElement("ContGrCD", tbl.ContGrCD));
                        node.AddChildNode(new CLStbXmlElement("LblFmtTyp", tbl.LblFmtTyp));
                        node.AddChildNode(new CLStbXmlElement("ContTopics", tbl.ContTopics));
                        node.AddChildNode(new CLStbXmlElement("CapCol", tbl.CapCol));
                        node.AddChildNode(new CLStbXmlElement("DefArr", tbl.DefArr));
                        node.AddChildNode(new CLStbXmlElement("Cap", tbl.Cap));
                        node.AddChildNode(new CLStbXmlElement("Rot", tbl.Rot));
                        // LblOutputCnt and LblCntMax, and below them MaxVol, MinVol, DeadVol and
                        // Deci, are the converted fields in this list; everything else, StartDT
                        // and EndDT included, is passed unconverted.
                        node.AddChildNode(new CLStbXmlElement("LblOutputCnt", tbl.LblOutputCnt.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("LblCntMax", tbl.LblCntMax.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("NextLblOutFlg", tbl.NextLblOutFlg));
                        node.AddChildNode(new CLStbXmlElement("LblRef", tbl.LblRef));
                        node.AddChildNode(new CLStbXmlElement("ListOutFlg", tbl.ListOutFlg));
                        node.AddChildNode(new CLStbXmlElement("LblCom", tbl.LblCom));
                        node.AddChildNode(new CLStbXmlElement("VolCalTyp", tbl.VolCalTyp));
                        node.AddChildNode(new CLStbXmlElement("MaxVol", tbl.MaxVol.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("MinVol", tbl.MinVol.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("DeadVol", tbl.DeadVol.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("Deci", tbl.Deci.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("HisSnd", tbl.HisSnd));
                        node.AddChildNode(new CLStbXmlElement("AnaContID", tbl.AnaContID));
                        node.AddChildNode(new CLStbXmlElement("AnaIDAssign", tbl.AnaIDAssign));
                        node.AddChildNode(new CLStbXmlElement("DispCD", tbl.DispCD));
                        node.AddChildNode(new CLStbXmlElement("DispEmgCD", tbl.DispEmgCD));
                        node.AddChildNode(new CLStbXmlElement("DispStrageCD", tbl.DispStrageCD));
                        node.AddChildNode(new CLStbXmlElement("ImageURL", tbl.ImageURL));
                        // UpSeq again closes the row fields, so a new field belongs above this
                        // line to keep UpSeq and the optional update elements together at the end.
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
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
        /// Writes a GLMstContGr row whose only leading field is ContGrCD. Traced: mode "3" gives
        /// ContGrCD and UpSeq; mode "2" gives ContGrCD, Can and UpSeq; any other mode gives six
        /// children ending in UpSeq, or nine if IsDBDEF is true.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstContGr(CLStbXmlElement node, String mode, CLDataGLMstContGr tbl)
        {
            switch (mode)
            {
                case "2":
                    {
                        node.AddChildNode(new CLStbXmlElement("ContGrCD", tbl.ContGrCD));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                case "3":
                    {
                        node.AddChildNode(new CLStbXmlElement("ContGrCD", tbl.ContGrCD));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        break;
                    }
                default:
                    {
                        node.AddChildNode(new CLStbXmlElement("ContGrCD", tbl.ContGrCD));
                        node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                        node.AddChildNode(new CLStbXmlElement("ContGrANM", tbl.ContGrANM));
                        node.AddChildNode(new CLStbXmlElement("ContGrNM", tbl.ContGrNM));
                        // CntID is written unconverted here, as in the GLMstCnt writer, so both
                        // tables emit it the same way.
                        node.AddChildNode(new CLStbXmlElement("CntID", tbl.CntID));
                        node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                        // Last copy of the shared update tail. Each writer repeats these three
                        // lines rather than sharing them, so a change to their names or converters
                        // has to be made in all six places.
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
    }
}
