/*
 * Appends journal XML child elements for seven master-table record types to a caller-supplied
 * node, with one private static writer per record type. Each writer switches on the mode string:
 * "2" writes the record's key columns plus Can and UpSeq, "3" writes the key columns plus UpSeq
 * only, and any other value writes the full column set. In that full branch, when mode.IsDBDEF()
 * is true, three update-trail columns (UpDTTM, UpPC, UpStaff) follow UpSeq. The writers keep no
 * state of their own and only call AddChildNode on node, so the caller owns creating node and
 * placing it in the document.
 */
using Talnovan.LRP.BC;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        #region マスタジャーナル出力

        #region WriteAnyTblJnlXmlGLMstContItem

        /// <summary>
        /// 荷主単位品コード振分け商品マスタジャーナルをXMLで出力します。
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstContItem(CLStbXmlElement node, string mode, CLDataGLMstContItem tbl)
        {
            // The mode string is matched exactly against "2" and "3"; any other value, including
            // null, falls to default, so an unrecognised mode produces the widest element set
            // rather than an error.
            switch (mode)
            {
                // Mode "2" writes the key columns ContCD, StartDT and Seq, then Can and UpSeq, for
                // five elements; EndDT, CntL, CntH and PickVol are left out.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("ContCD", tbl.ContCD));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    // Seq and UpSeq go through StbCnvToString, while ContCD, StartDT and Can are
                    // handed to the element unconverted.
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Mode "3" is mode "2" without Can, giving four elements: the three key columns
                // and UpSeq.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("ContCD", tbl.ContCD));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Full branch: nine elements in the order listed here, with UpSeq last; when
                // IsDBDEF holds, the three update-trail elements bring the count to twelve.
                default:
                    node.AddChildNode(new CLStbXmlElement("ContCD", tbl.ContCD));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("CntL", tbl.CntL.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("CntH", tbl.CntH.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PickVol", tbl.PickVol.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // The update-trail columns are written only in this branch and only when
                    // mode.IsDBDEF() holds, so modes "2" and "3" never carry them, whatever
                    // IsDBDEF would return for those values.
                    if (mode.IsDBDEF())
                    {
                        // UpDTTM uses StbCnvToStringYYYYMMDDHHMMSS instead of the plain
                        // StbCnvToString, so its text is produced differently from the other
                        // converted fields; UpPC and UpStaff use the plain converter.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        #endregion

        #region WriteAnyTblJnlXmlGLMstDisp

        /// <summary>
        /// 表示器管理マスタジャーナルをXMLで出力します。
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstDisp(CLStbXmlElement node, string mode, CLDataGLMstDisp tbl)
        {
            // Same three-way shape as the other writers, keyed on DispArea and DispTyp, both
            // passed unconverted; Can is written in mode "2" and the full branch but dropped in
            // mode "3".
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("DispArea", tbl.DispArea));
                    node.AddChildNode(new CLStbXmlElement("DispTyp", tbl.DispTyp));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":
                    node.AddChildNode(new CLStbXmlElement("DispArea", tbl.DispArea));
                    node.AddChildNode(new CLStbXmlElement("DispTyp", tbl.DispTyp));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Full branch writes nine elements before any update-trail columns: the two keys,
                // Can, DispANM, DispFNM, ContCD1, Lbl, LblDeviceID and UpSeq.
                default:
                    node.AddChildNode(new CLStbXmlElement("DispArea", tbl.DispArea));
                    node.AddChildNode(new CLStbXmlElement("DispTyp", tbl.DispTyp));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("DispANM", tbl.DispANM));
                    node.AddChildNode(new CLStbXmlElement("DispFNM", tbl.DispFNM));
                    node.AddChildNode(new CLStbXmlElement("ContCD1", tbl.ContCD1));
                    node.AddChildNode(new CLStbXmlElement("Lbl", tbl.Lbl));
                    // LblDeviceID is the only column in this record besides UpSeq that goes
                    // through StbCnvToString; the name columns, ContCD1 and Lbl are passed as they
                    // are.
                    node.AddChildNode(new CLStbXmlElement("LblDeviceID", tbl.LblDeviceID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // Same rule as every writer here: the update-trail columns only follow UpSeq
                    // in the full branch, and only when IsDBDEF is true.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        #endregion

        #region WriteAnyTblJnlXmlGLMstFacilitiesSet

        /// <summary>
        /// 設備セットマスタジャーナルをXMLで出力します。
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstFacilitiesSet(CLStbXmlElement node, string mode, CLDataGLMstFacilitiesSet tbl)
        {
            // The key pair FacilitiesSetCD and FacilitiesCD is repeated at the head of all three
            // branches, so a change to the key columns has to be made in each branch to keep the
            // outputs consistent.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("FacilitiesSetCD", tbl.FacilitiesSetCD));
                    node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":
                    node.AddChildNode(new CLStbXmlElement("FacilitiesSetCD", tbl.FacilitiesSetCD));
                    node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // FacilitiesSetNM and SetCD appear only in the full branch, between Can and UpSeq,
                // giving six elements before the update-trail columns.
                default:
                    node.AddChildNode(new CLStbXmlElement("FacilitiesSetCD", tbl.FacilitiesSetCD));
                    node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("FacilitiesSetNM", tbl.FacilitiesSetNM));
                    node.AddChildNode(new CLStbXmlElement("SetCD", tbl.SetCD));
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

        #endregion

        #region WriteAnyTblJnlXmlGLMstField

        /// <summary>
        /// 項目マスタジャーナルをXMLで出力します。
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstField(CLStbXmlElement node, string mode, CLDataGLMstField tbl)
        {
            // This record has a single key column, FieldCD, so mode "3" output is just two
            // elements, FieldCD and UpSeq, and mode "2" adds Can for three.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("FieldCD", tbl.FieldCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":
                    node.AddChildNode(new CLStbXmlElement("FieldCD", tbl.FieldCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Full branch writes the three name columns FieldANM, FieldPNM and FieldFNM
                // between Can and UpSeq, six elements in all, or nine with IsDBDEF.
                default:
                    node.AddChildNode(new CLStbXmlElement("FieldCD", tbl.FieldCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("FieldANM", tbl.FieldANM));
                    node.AddChildNode(new CLStbXmlElement("FieldPNM", tbl.FieldPNM));
                    node.AddChildNode(new CLStbXmlElement("FieldFNM", tbl.FieldFNM));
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

        #endregion

        #region WriteAnyTblJnlXmlGLMstFmy

        /// <summary>
        /// 荷扱いマスタジャーナルをXMLで出力します。
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstFmy(CLStbXmlElement node, string mode, CLDataGLMstFmy tbl)
        {
            // The key here is FmyCD, ItemCD and StartDT; mode "2" writes five elements and mode
            // "3" four, matching the pattern of the other writers.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("FmyCD", tbl.FmyCD));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":
                    node.AddChildNode(new CLStbXmlElement("FmyCD", tbl.FmyCD));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // EndDT and ChildKindTyp appear only in the full branch; the count is seven
                // elements, or ten when IsDBDEF adds UpDTTM, UpPC and UpStaff.
                default:
                    node.AddChildNode(new CLStbXmlElement("FmyCD", tbl.FmyCD));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("ChildKindTyp", tbl.ChildKindTyp));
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

        #endregion

        #region WriteAnyTblJnlXmlGLMstGr

        /// <summary>
        /// グループマスタジャーナルをXMLで出力します。
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstGr(CLStbXmlElement node, string mode, CLDataGLMstGr tbl)
        {
            // MstCD and Category go through StbCnvToString while GrCD is passed unconverted; the
            // key order MstCD, Category, GrCD is the same in all three branches.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("MstCD", tbl.MstCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Category", tbl.Category.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("GrCD", tbl.GrCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":
                    node.AddChildNode(new CLStbXmlElement("MstCD", tbl.MstCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Category", tbl.Category.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("GrCD", tbl.GrCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // GrNM and CDExNM are written only here, after Can and before UpSeq.
                default:
                    node.AddChildNode(new CLStbXmlElement("MstCD", tbl.MstCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Category", tbl.Category.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("GrCD", tbl.GrCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("GrNM", tbl.GrNM));
                    node.AddChildNode(new CLStbXmlElement("CDExNM", tbl.CDExNM));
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

        #endregion

        #region WriteAnyTblJnlXmlGLMstGrItem

        /// <summary>
        /// グループマスタ内容ジャーナルをXMLで出力します。
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstGrItem(CLStbXmlElement node, string mode, CLDataGLMstGrItem tbl)
        {
            // The key is the group writer's MstCD, Category and GrCD with CD appended, in the same
            // order in every branch; only CD among the new columns is passed without conversion,
            // like GrCD.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("MstCD", tbl.MstCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Category", tbl.Category.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("GrCD", tbl.GrCD));
                    node.AddChildNode(new CLStbXmlElement("CD", tbl.CD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":
                    node.AddChildNode(new CLStbXmlElement("MstCD", tbl.MstCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Category", tbl.Category.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("GrCD", tbl.GrCD));
                    node.AddChildNode(new CLStbXmlElement("CD", tbl.CD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // With IsDBDEF true the full branch gives ten elements: MstCD, Category, GrCD, CD,
                // Can, CDEx, UpSeq, UpDTTM, UpPC, UpStaff; CDEx is the only data column outside
                // the key, Can and UpSeq.
                default:
                    node.AddChildNode(new CLStbXmlElement("MstCD", tbl.MstCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Category", tbl.Category.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("GrCD", tbl.GrCD));
                    node.AddChildNode(new CLStbXmlElement("CD", tbl.CD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("CDEx", tbl.CDEx));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // Children are appended in the order of these calls in every writer, so moving
                    // a line changes the element order in the produced XML.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }
        #endregion

        #endregion
    }
}
