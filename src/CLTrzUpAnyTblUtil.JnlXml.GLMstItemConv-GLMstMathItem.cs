/*
 * Appends child XML elements describing one row of several master-table record types to a node the
 * caller supplies, with one private static writer per record type. Every writer switches on the
 * mode string: "2" writes a short leading set of columns plus Can and UpSeq, "3" writes the same
 * leading columns plus UpSeq, and any other value writes every column, followed by UpDTTM, UpPC
 * and UpStaff only when mode.IsDBDEF() holds. In each writer the leading columns come first, in
 * the same order, in every branch, so the three shapes share a common prefix. The writers keep no
 * state, return nothing and only add to the node.
 */
using Talnovan.LRP.CheckDigit;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        //検査項目換算マスタ
        private static void WriteAnyTblJnlXmlGLMstItemConv(CLStbXmlElement node, string mode, CLDataGLMstItemConv tbl)
        {
            // The mode string alone picks the element set, and switch matching is exact and
            // case-sensitive, so any value other than "2" or "3", such as " 2", falls through to
            // the full-row default branch.
            switch (mode)
            {
                // Mode "2" writes the four leading columns, then Can, then UpSeq: six children in
                // that order. It differs from mode "3" only by the Can element.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("ItemConvTyp", tbl.ItemConvTyp));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // UpSeq is not passed directly like the string columns; it goes through
                    // StbCnvToString first, and every branch of every writer in this file ends
                    // with it.
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Mode "3" writes the same four leading columns as mode "2" but leaves out Can, so
                // the node ends up with five children.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("ItemConvTyp", tbl.ItemConvTyp));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // The default branch writes the whole row in a fixed order: the four leading
                // columns, EndDT and Can, the five ConvCD columns, then the label, arrival and
                // result columns, and UpSeq last.
                default:
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("ItemConvTyp", tbl.ItemConvTyp));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("ConvCD1", tbl.ConvCD1));
                    node.AddChildNode(new CLStbXmlElement("ConvCD2", tbl.ConvCD2));
                    node.AddChildNode(new CLStbXmlElement("ConvCD3", tbl.ConvCD3));
                    node.AddChildNode(new CLStbXmlElement("ConvCD4", tbl.ConvCD4));
                    node.AddChildNode(new CLStbXmlElement("ConvCD5", tbl.ConvCD5));
                    node.AddChildNode(new CLStbXmlElement("HisLbl", tbl.HisLbl));
                    node.AddChildNode(new CLStbXmlElement("HisOnlLbl", tbl.HisOnlLbl));
                    node.AddChildNode(new CLStbXmlElement("AddItemLbl", tbl.AddItemLbl));
                    node.AddChildNode(new CLStbXmlElement("HisArr", tbl.HisArr));
                    node.AddChildNode(new CLStbXmlElement("HisOnlArr", tbl.HisOnlArr));
                    node.AddChildNode(new CLStbXmlElement("AddItemArr", tbl.AddItemArr));
                    node.AddChildNode(new CLStbXmlElement("HisRslt", tbl.HisRslt));
                    node.AddChildNode(new CLStbXmlElement("HisOnlRslt", tbl.HisOnlRslt));
                    node.AddChildNode(new CLStbXmlElement("HisAddItemRslt", tbl.HisAddItemRslt));
                    node.AddChildNode(new CLStbXmlElement("RsltSndCond", tbl.RsltSndCond));
                    node.AddChildNode(new CLStbXmlElement("HisAddInfo", tbl.HisAddInfo));
                    node.AddChildNode(new CLStbXmlElement("ItemGrCD", tbl.ItemGrCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // IsDBDEF is evaluated only in this branch, so modes "2" and "3" never carry
                    // the three update-audit elements, whatever IsDBDEF would return for them.
                    if (mode.IsDBDEF())
                    {
                        // UpDTTM is written with the YYYYMMDDHHMMSS conversion rather than plain
                        // StbCnvToString, so its text takes that date-time layout; UpPC and
                        // UpStaff go through StbCnvToString.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
            break;
            }
        }
        /// <summary>
        /// Writes one item-conversion-type row; ItemConvTyp is the only leading column, which is
        /// shorter than the four-column prefix of the item-conversion writer above.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstItemConvTyp(CLStbXmlElement node, string mode, CLDataGLMstItemConvTyp tbl)
        {
            // The same three-way split as the writer above: "2" gives ItemConvTyp, Can and UpSeq,
            // "3" gives ItemConvTyp and UpSeq, and anything else gives the full row.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("ItemConvTyp", tbl.ItemConvTyp));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                case "3":
                    node.AddChildNode(new CLStbXmlElement("ItemConvTyp", tbl.ItemConvTyp));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // The full row lists the five CDnUse columns, then the five CDnNM columns, then
                // the five CDnLen columns, grouped by attribute rather than by number n. Any
                // reader that expects a particular order has to match this one.
                default:
                    node.AddChildNode(new CLStbXmlElement("ItemConvTyp", tbl.ItemConvTyp));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("ConvTypNM", tbl.ConvTypNM));
                    node.AddChildNode(new CLStbXmlElement("CD1Use", tbl.CD1Use));
                    node.AddChildNode(new CLStbXmlElement("CD2Use", tbl.CD2Use));
                    node.AddChildNode(new CLStbXmlElement("CD3Use", tbl.CD3Use));
                    node.AddChildNode(new CLStbXmlElement("CD4Use", tbl.CD4Use));
                    node.AddChildNode(new CLStbXmlElement("CD5Use", tbl.CD5Use));
                    node.AddChildNode(new CLStbXmlElement("CD1NM", tbl.CD1NM));
                    node.AddChildNode(new CLStbXmlElement("CD2NM", tbl.CD2NM));
                    node.AddChildNode(new CLStbXmlElement("CD3NM", tbl.CD3NM));
                    node.AddChildNode(new CLStbXmlElement("CD4NM", tbl.CD4NM));
                    node.AddChildNode(new CLStbXmlElement("CD5NM", tbl.CD5NM));
                    // The CDnLen values are converted with StbCnvToString before they are added,
                    // unlike the CDnUse and CDnNM values, which are passed as they stand.
                    node.AddChildNode(new CLStbXmlElement("CD1Len", tbl.CD1Len.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("CD2Len", tbl.CD2Len.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("CD3Len", tbl.CD3Len.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("CD4Len", tbl.CD4Len.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("CD5Len", tbl.CD5Len.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The audit trio is appended after UpSeq, so in the DB-definition case UpSeq
                    // is no longer the last child.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }
        /// <summary>
        /// Writes one item-result-conversion row. Its leading columns are ItemCD, MstKindCD,
        /// Priority and StartDT, so Priority is part of the shared prefix in all three branches.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstItemRsltConv(CLStbXmlElement node, string mode, CLDataGLMstItemRsltConv tbl)
        {
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    // Priority is converted with StbCnvToString here and again in the "3" and
                    // default branches, so the same text appears in every mode.
                    node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                case "3":
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    // As in the other writers, mode "3" repeats the mode "2" list without Can. For
                    // this record that gives ItemCD, MstKindCD, Priority, StartDT and UpSeq.
                    node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // The default branch writes every column in a fixed order. Only Priority, High,
                // Low, RsltCD and UpSeq go through StbCnvToString; the other values are passed as
                // they stand.
                default:
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("Male", tbl.Male));
                    node.AddChildNode(new CLStbXmlElement("Female", tbl.Female));
                    node.AddChildNode(new CLStbXmlElement("OtherSex", tbl.OtherSex));
                    node.AddChildNode(new CLStbXmlElement("Unisex", tbl.Unisex));
                    // SAge and EAge are passed without conversion, unlike the High and Low limits
                    // further down, so their element text is whatever the row holds.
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
                    node.AddChildNode(new CLStbXmlElement("Timing", tbl.Timing));
                    node.AddChildNode(new CLStbXmlElement("DstItemCD", tbl.DstItemCD));
                    node.AddChildNode(new CLStbXmlElement("DstKindCD", tbl.DstKindCD));
                    node.AddChildNode(new CLStbXmlElement("JudgeTyp", tbl.JudgeTyp));
                    node.AddChildNode(new CLStbXmlElement("Rslt01", tbl.Rslt01));
                    // High and Low are converted with StbCnvToString before they are added, so
                    // their text comes from that extension and not from a direct string field.
                    node.AddChildNode(new CLStbXmlElement("High", tbl.High.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Low", tbl.Low.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ConvPtn", tbl.ConvPtn));
                    node.AddChildNode(new CLStbXmlElement("Rslt", tbl.Rslt));
                    // RsltCD is converted with StbCnvToString; the AddComCD columns that follow
                    // are written in pairs, each Conv flag just before its code.
                    node.AddChildNode(new CLStbXmlElement("RsltCD", tbl.RsltCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AddComCD1Conv", tbl.AddComCD1Conv));
                    node.AddChildNode(new CLStbXmlElement("AddComCD1", tbl.AddComCD1));
                    node.AddChildNode(new CLStbXmlElement("AddComCD2Conv", tbl.AddComCD2Conv));
                    node.AddChildNode(new CLStbXmlElement("AddComCD2", tbl.AddComCD2));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The audit elements are added only in the full-row branch and only when
                    // IsDBDEF holds, the same as in every other writer here.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }
        /// <summary>
        /// Writes one valid-group row. Four columns, ValidItemCD, ValidMstKindCD, ItemCD and
        /// MstKindCD, lead every branch in that order.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstItemValidGr(CLStbXmlElement node, string mode, CLDataGLMstItemValidGr tbl)
        {
            switch (mode)
            {
                // Mode "2" writes the four leading columns, Can and UpSeq. That is also every
                // column the default branch writes before the audit trio, so here the two lists
                // match.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("ValidItemCD", tbl.ValidItemCD));
                    node.AddChildNode(new CLStbXmlElement("ValidMstKindCD", tbl.ValidMstKindCD));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Mode "3" writes the four leading columns and UpSeq, five children in all, with
                // no Can.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("ValidItemCD", tbl.ValidItemCD));
                    node.AddChildNode(new CLStbXmlElement("ValidMstKindCD", tbl.ValidMstKindCD));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // For this record the full row adds no columns beyond those of mode "2". The only
                // difference is the optional audit trio added below.
                default:
                    node.AddChildNode(new CLStbXmlElement("ValidItemCD", tbl.ValidItemCD));
                    node.AddChildNode(new CLStbXmlElement("ValidMstKindCD", tbl.ValidMstKindCD));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // When IsDBDEF is true the node gets nine children: the four leading columns,
                    // Can, UpSeq, UpDTTM, UpPC and UpStaff.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
            break;
            }
        }
        /// <summary>
        /// Writes one kind row, with KindCD as the single leading column in every branch.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstKind(CLStbXmlElement node, string mode, CLDataGLMstKind tbl)
        {
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("KindCD", tbl.KindCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Mode "3" yields exactly two children, KindCD and UpSeq, the smallest output this
                // writer produces.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("KindCD", tbl.KindCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // The full row places KindGrCD after the three name columns, so this element order
                // is what a reader of the journal XML sees.
                default:
                    node.AddChildNode(new CLStbXmlElement("KindCD", tbl.KindCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("KindANM", tbl.KindANM));
                    node.AddChildNode(new CLStbXmlElement("KindPNM", tbl.KindPNM));
                    node.AddChildNode(new CLStbXmlElement("KindFNM", tbl.KindFNM));
                    node.AddChildNode(new CLStbXmlElement("KindGrCD", tbl.KindGrCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The audit trio is added after UpSeq only when IsDBDEF holds; otherwise the
                    // full row ends at UpSeq.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }
        /// <summary>
        /// Writes one kind-group row, with KindGrCD as the single leading column in every branch.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstKindGr(CLStbXmlElement node, string mode, CLDataGLMstKindGr tbl)
        {
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("KindGrCD", tbl.KindGrCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Mode "3" gives KindGrCD then UpSeq, two children in all.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("KindGrCD", tbl.KindGrCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // The full row has only KindGrNM beyond the mode "2" columns; with IsDBDEF true it
                // comes to seven children.
                default:
                    node.AddChildNode(new CLStbXmlElement("KindGrCD", tbl.KindGrCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("KindGrNM", tbl.KindGrNM));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The audit trio follows UpSeq here as in every writer, and the same three
                    // conversion calls produce it.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }
        /// <summary>
        /// Writes one calculated-item row. Its leading columns are MathItemCD, MathMstKindCD,
        /// ItemDis and StartDT; ItemCD and MstKindCD appear only in the full row, after Can.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstMathItem(CLStbXmlElement node, string mode, CLDataGLMstMathItem tbl)
        {
            switch (mode)
            {
                // Mode "2" writes the four leading columns, Can and UpSeq, six children in that
                // order.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("MathItemCD", tbl.MathItemCD));
                    node.AddChildNode(new CLStbXmlElement("MathMstKindCD", tbl.MathMstKindCD));
                    node.AddChildNode(new CLStbXmlElement("ItemDis", tbl.ItemDis));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Mode "3" writes the four leading columns and UpSeq, five children in all.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("MathItemCD", tbl.MathItemCD));
                    node.AddChildNode(new CLStbXmlElement("MathMstKindCD", tbl.MathMstKindCD));
                    node.AddChildNode(new CLStbXmlElement("ItemDis", tbl.ItemDis));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // The full row places EndDT and Can right after the leading columns, then the item
                // codes, Infix, Postfix, the two Defect columns and the rest, ending with UpSeq.
                default:
                    node.AddChildNode(new CLStbXmlElement("MathItemCD", tbl.MathItemCD));
                    node.AddChildNode(new CLStbXmlElement("MathMstKindCD", tbl.MathMstKindCD));
                    node.AddChildNode(new CLStbXmlElement("ItemDis", tbl.ItemDis));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("Infix", tbl.Infix));
                    node.AddChildNode(new CLStbXmlElement("Postfix", tbl.Postfix));
                    node.AddChildNode(new CLStbXmlElement("DefectA", tbl.DefectA));
                    node.AddChildNode(new CLStbXmlElement("DefectB", tbl.DefectB));
                    // DefectRsltCD is the only column between ItemCD and ChkPtn that goes through
                    // StbCnvToString; Infix, Postfix and the others are passed as they stand.
                    node.AddChildNode(new CLStbXmlElement("DefectRsltCD", tbl.DefectRsltCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("FloatComCalc", tbl.FloatComCalc));
                    node.AddChildNode(new CLStbXmlElement("ChkPtn", tbl.ChkPtn));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // In the full-row branch the audit trio follows UpSeq only when IsDBDEF holds,
                    // keeping the same shape as the other writers.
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
