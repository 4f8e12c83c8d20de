/*
 * Writes one row from each of several master tables as child elements of a caller-supplied XML
 * node, for a journal record or a backup. Every method here has the same shape: it switches on the
 * mode string, writes a short list of the row's leading columns plus UpSeq when mode is "2" or
 * "3", and writes every column for any other mode. Only that last branch checks mode.IsDBDEF(),
 * and when it holds, the audit columns UpDTTM, UpPC and UpStaff are appended after UpSeq. The
 * methods are private, static and stateless, and return nothing, so their only effect is the
 * children they add to the node.
 */
using System.Transactions;

using Talnovan.LRP.STB;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;
using Talnovan.LRP.Log;

using Talnovan.LRP.Core;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// CLTrzUpAnyTblUtil: Backup、データセット取得クラス
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        /// ------------------------------------------------------------------
        /// <summary>
        /// MST_DEP の項目をジャーナル用 XML ノードへ書き込む
        /// </summary>
        private static void WriteAnyTblJnlXmlPFMstDep(CLStbXmlElement node, string mode, CLDataPFMstDep tbl)
        {
            // Mode is matched as an exact, case-sensitive string, so null, "02" or "2 " all fall
            // to the default branch and write the full row: 15 children for MST_DEP, or 18 when
            // IsDBDEF holds.
            switch (mode)
            {
                // Writes FacilitiesCD, DepTyp, DepCD, Can and UpSeq, five children. Can is the
                // only column this branch adds over the "3" branch.
                case "2":  //  臨時削除
					node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
					node.AddChildNode(new CLStbXmlElement("DepTyp", tbl.DepTyp));
					node.AddChildNode(new CLStbXmlElement("DepCD", tbl.DepCD));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Leaves out Can and writes just the three leading columns and UpSeq, four
                // children in all.
                case "3":  //  物理削除
					node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
					node.AddChildNode(new CLStbXmlElement("DepTyp", tbl.DepTyp));
					node.AddChildNode(new CLStbXmlElement("DepCD", tbl.DepCD));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Writes the whole row in a fixed order ending with UpSeq. UpSeq and the two
                // device IDs go through StbCnvToString, while the other values are passed straight
                // to the element constructor.
                default:  //  登録、変更
					node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
					node.AddChildNode(new CLStbXmlElement("DepTyp", tbl.DepTyp));
					node.AddChildNode(new CLStbXmlElement("DepCD", tbl.DepCD));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("DepANM", tbl.DepANM));
					node.AddChildNode(new CLStbXmlElement("DepPNM", tbl.DepPNM));
					node.AddChildNode(new CLStbXmlElement("DepFNM", tbl.DepFNM));
					node.AddChildNode(new CLStbXmlElement("DepKNM", tbl.DepKNM));
					node.AddChildNode(new CLStbXmlElement("InOut", tbl.InOut));
					node.AddChildNode(new CLStbXmlElement("TelNO", tbl.TelNO));
					node.AddChildNode(new CLStbXmlElement("Fax", tbl.Fax));
					node.AddChildNode(new CLStbXmlElement("Stats", tbl.Stats));
					node.AddChildNode(new CLStbXmlElement("PrnDeviceID", tbl.PrnDeviceID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("LblDeviceID", tbl.LblDeviceID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // バックアップへの書き込みの場合
                    if (mode.IsDBDEF())
                    {
                        // Reached only when mode is neither "2" nor "3" and IsDBDEF is true.
                        // UpDTTM uses its own converter rather than StbCnvToString, so a change to
                        // its text format has to be repeated in each method of this file.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// ------------------------------------------------------------------
        /// <summary>
        /// MST_FACILITIES の項目をジャーナル用 XML ノードへ書き込む
        /// </summary>
        private static void WriteAnyTblJnlXmlPFMstFacilities(CLStbXmlElement node, string mode, CLDataPFMstFacilities tbl)
        {
            // Same dispatch as for MST_DEP, but FacilitiesCD is the only leading column.
            switch (mode)
            {
                // Writes FacilitiesCD, Can and UpSeq, three children.
                case "2":  //  臨時削除
					node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Two children: FacilitiesCD and UpSeq.
                case "3":  //  物理削除
					node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Eight children, every one passed straight to the element except UpSeq, which is
                // converted with StbCnvToString.
                default:  //  登録、変更
					node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("FacilitiesANM", tbl.FacilitiesANM));
					node.AddChildNode(new CLStbXmlElement("FacilitiesPNM", tbl.FacilitiesPNM));
					node.AddChildNode(new CLStbXmlElement("FacilitiesFNM", tbl.FacilitiesFNM));
					node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));
					node.AddChildNode(new CLStbXmlElement("FacilitiesTyp", tbl.FacilitiesTyp));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // バックアップへの書き込みの場合
                    if (mode.IsDBDEF())
                    {
                        // Raises the count to eleven. As in every method here, these three columns
                        // are never written for mode "2" or "3", even when IsDBDEF would hold.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// ------------------------------------------------------------------
        /// <summary>
        /// MST_FACILITIESGR の項目をジャーナル用 XML ノードへ書き込む
        /// </summary>
        private static void WriteAnyTblJnlXmlPFMstFacilitiesGr(CLStbXmlElement node, string mode, CLDataPFMstFacilitiesGr tbl)
        {
            // MST_FACILITIESGR leads with two columns, FacilitiesGrCD then FacilitiesCD, and every
            // branch writes them in that order.
            switch (mode)
            {
                // Writes both leading columns, Can and UpSeq, four children.
                case "2":  //  臨時削除
					node.AddChildNode(new CLStbXmlElement("FacilitiesGrCD", tbl.FacilitiesGrCD));
					node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Three children: the same columns as "2" without Can.
                case "3":  //  物理削除
					node.AddChildNode(new CLStbXmlElement("FacilitiesGrCD", tbl.FacilitiesGrCD));
					node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Five children. FacilitiesGrNM is the only column beyond those the delete
                // branches already write.
                default:  //  登録、変更
					node.AddChildNode(new CLStbXmlElement("FacilitiesGrCD", tbl.FacilitiesGrCD));
					node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("FacilitiesGrNM", tbl.FacilitiesGrNM));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // バックアップへの書き込みの場合
                    if (mode.IsDBDEF())
                    {
                        // Adds the audit columns after UpSeq for eight children in total.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// ------------------------------------------------------------------
        /// <summary>
        /// MST_GENERALCONV の項目をジャーナル用 XML ノードへ書き込む
        /// </summary>
        private static void WriteAnyTblJnlXmlPFMstGeneralConv(CLStbXmlElement node, string mode, CLDataPFMstGeneralConv tbl)
        {
            // MST_GENERALCONV has the longest leading list in this file: MstCD, ConvTyp,
            // KeyCharCD, KeyIntCD and StartDT, with MstCD and KeyIntCD converted through
            // StbCnvToString.
            switch (mode)
            {
                // Five leading columns, Can and UpSeq, seven children.
                case "2":  //  臨時削除
					node.AddChildNode(new CLStbXmlElement("MstCD", tbl.MstCD.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("ConvTyp", tbl.ConvTyp));
					node.AddChildNode(new CLStbXmlElement("KeyCharCD", tbl.KeyCharCD));
					node.AddChildNode(new CLStbXmlElement("KeyIntCD", tbl.KeyIntCD.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Six children: the five leading columns and UpSeq.
                case "3":  //  物理削除
					node.AddChildNode(new CLStbXmlElement("MstCD", tbl.MstCD.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("ConvTyp", tbl.ConvTyp));
					node.AddChildNode(new CLStbXmlElement("KeyCharCD", tbl.KeyCharCD));
					node.AddChildNode(new CLStbXmlElement("KeyIntCD", tbl.KeyIntCD.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Ten children. Can comes right after the leading columns, and EndDT, SndFlg and
                // ConvCD come before UpSeq.
                default:  //  登録、変更
					node.AddChildNode(new CLStbXmlElement("MstCD", tbl.MstCD.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("ConvTyp", tbl.ConvTyp));
					node.AddChildNode(new CLStbXmlElement("KeyCharCD", tbl.KeyCharCD));
					node.AddChildNode(new CLStbXmlElement("KeyIntCD", tbl.KeyIntCD.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
					node.AddChildNode(new CLStbXmlElement("SndFlg", tbl.SndFlg));
					node.AddChildNode(new CLStbXmlElement("ConvCD", tbl.ConvCD));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // バックアップへの書き込みの場合
                    if (mode.IsDBDEF())
                    {
                        // Audit columns appended after UpSeq, giving thirteen children.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// ------------------------------------------------------------------
        /// <summary>
        /// MST_GENERALCONVTYP の項目をジャーナル用 XML ノードへ書き込む
        /// </summary>
        private static void WriteAnyTblJnlXmlPFMstGeneralConvTyp(CLStbXmlElement node, string mode, CLDataPFMstGeneralConvTyp tbl)
        {
            // For MST_GENERALCONVTYP, the "2" and "3" branches write the same three columns,
            // MstCD, ConvTyp and UpSeq. Neither writes Can, unlike the "2" branch for most other
            // tables.
            switch (mode)
            {
                // Three children, with no Can column.
                case "2":  //  臨時削除
					node.AddChildNode(new CLStbXmlElement("MstCD", tbl.MstCD.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("ConvTyp", tbl.ConvTyp));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Writes exactly what the "2" branch writes.
                case "3":  //  物理削除
					node.AddChildNode(new CLStbXmlElement("MstCD", tbl.MstCD.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("ConvTyp", tbl.ConvTyp));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Adds ConvNM before UpSeq for four children, or seven with the audit columns
                // below.
                default:  //  登録、変更
					node.AddChildNode(new CLStbXmlElement("MstCD", tbl.MstCD.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("ConvTyp", tbl.ConvTyp));
					node.AddChildNode(new CLStbXmlElement("ConvNM", tbl.ConvNM));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // バックアップへの書き込みの場合
                    if (mode.IsDBDEF())
                    {
                        // Same audit block as the other methods, appended after UpSeq.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// ------------------------------------------------------------------
        /// <summary>
        /// MST_JNLMNG の項目をジャーナル用 XML ノードへ書き込む
        /// </summary>
        private static void WriteAnyTblJnlXmlPFMstJnlMng(CLStbXmlElement node, string mode, CLDataPFMstJnlMng tbl)
        {
            // MST_JNLMNG writes no Can in any branch, and its one leading column, ChID, is
            // converted with StbCnvToString.
            switch (mode)
            {
                // Two children, ChID and UpSeq, the same as the "3" branch.
                case "2":  //  臨時削除
					node.AddChildNode(new CLStbXmlElement("ChID", tbl.ChID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                case "3":  //  物理削除
					node.AddChildNode(new CLStbXmlElement("ChID", tbl.ChID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Three children: ChID, Description and UpSeq.
                default:  //  登録、変更
					node.AddChildNode(new CLStbXmlElement("ChID", tbl.ChID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // バックアップへの書き込みの場合
                    if (mode.IsDBDEF())
                    {
                        // Six children in total when IsDBDEF holds.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// ------------------------------------------------------------------
        /// <summary>
        /// MST_MENU の項目をジャーナル用 XML ノードへ書き込む
        /// </summary>
        private static void WriteAnyTblJnlXmlPFMstMenu(CLStbXmlElement node, string mode, CLDataPFMstMenu tbl)
        {
            // MST_MENU leads with MenuID and four position columns, MenuPos0 to MenuPos3, each
            // converted with StbCnvToString and written in the same order in every branch.
            switch (mode)
            {
                // Five leading columns, Can and UpSeq, seven children.
                case "2":  //  臨時削除
					node.AddChildNode(new CLStbXmlElement("MenuID", tbl.MenuID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("MenuPos0", tbl.MenuPos0.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("MenuPos1", tbl.MenuPos1.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("MenuPos2", tbl.MenuPos2.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("MenuPos3", tbl.MenuPos3.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Six children: the five leading columns and UpSeq.
                case "3":  //  物理削除
					node.AddChildNode(new CLStbXmlElement("MenuID", tbl.MenuID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("MenuPos0", tbl.MenuPos0.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("MenuPos1", tbl.MenuPos1.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("MenuPos2", tbl.MenuPos2.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("MenuPos3", tbl.MenuPos3.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Sixteen children, the most of any branch here. IconIDX is the only column after
                // Can that goes through StbCnvToString before UpSeq.
                default:  //  登録、変更
					node.AddChildNode(new CLStbXmlElement("MenuID", tbl.MenuID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("MenuPos0", tbl.MenuPos0.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("MenuPos1", tbl.MenuPos1.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("MenuPos2", tbl.MenuPos2.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("MenuPos3", tbl.MenuPos3.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("MenuTyp", tbl.MenuTyp));
					node.AddChildNode(new CLStbXmlElement("MenuTitle", tbl.MenuTitle));
					node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
					node.AddChildNode(new CLStbXmlElement("BatFile", tbl.BatFile));
					node.AddChildNode(new CLStbXmlElement("CmdLine", tbl.CmdLine));
					node.AddChildNode(new CLStbXmlElement("Icon", tbl.Icon));
					node.AddChildNode(new CLStbXmlElement("IconIDX", tbl.IconIDX.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("HotKey", tbl.HotKey));
					node.AddChildNode(new CLStbXmlElement("Lanch", tbl.Lanch));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // バックアップへの書き込みの場合
                    if (mode.IsDBDEF())
                    {
                        // Audit columns appended after UpSeq, giving nineteen children.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// ------------------------------------------------------------------
        /// <summary>
        /// MST_MENUBASE の項目をジャーナル用 XML ノードへ書き込む
        /// </summary>
        private static void WriteAnyTblJnlXmlPFMstMenuBase(CLStbXmlElement node, string mode, CLDataPFMstMenuBase tbl)
        {
            // MST_MENUBASE follows the single-leading-column pattern, with MenuID converted
            // through StbCnvToString.
            switch (mode)
            {
                // Three children: MenuID, Can and UpSeq.
                case "2":  //  臨時削除
					node.AddChildNode(new CLStbXmlElement("MenuID", tbl.MenuID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Two children: MenuID and UpSeq.
                case "3":  //  物理削除
					node.AddChildNode(new CLStbXmlElement("MenuID", tbl.MenuID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Four children, with Description as the only column not already written by the
                // "2" branch.
                default:  //  登録、変更
					node.AddChildNode(new CLStbXmlElement("MenuID", tbl.MenuID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // バックアップへの書き込みの場合
                    if (mode.IsDBDEF())
                    {
                        // Seven children in total with the audit columns.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// ------------------------------------------------------------------
        /// <summary>
        /// MST_MSG の項目をジャーナル用 XML ノードへ書き込む
        /// </summary>
        private static void WriteAnyTblJnlXmlPFMstMsg(CLStbXmlElement node, string mode, CLDataPFMstMsg tbl)
        {
            // MST_MSG leads with MsgCD and AppID, both passed straight to the element without
            // conversion.
            switch (mode)
            {
                // Four children: MsgCD, AppID, Can and UpSeq.
                case "2":  //  臨時削除
					node.AddChildNode(new CLStbXmlElement("MsgCD", tbl.MsgCD));
					node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Three children: the two leading columns and UpSeq.
                case "3":  //  物理削除
					node.AddChildNode(new CLStbXmlElement("MsgCD", tbl.MsgCD));
					node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Eleven children. SoundCD and UpSeq are the only ones converted with
                // StbCnvToString.
                default:  //  登録、変更
					node.AddChildNode(new CLStbXmlElement("MsgCD", tbl.MsgCD));
					node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("MsgCom", tbl.MsgCom));
					node.AddChildNode(new CLStbXmlElement("SubCom", tbl.SubCom));
					node.AddChildNode(new CLStbXmlElement("ShowTyp", tbl.ShowTyp));
					node.AddChildNode(new CLStbXmlElement("ErrLv", tbl.ErrLv));
					node.AddChildNode(new CLStbXmlElement("IconTyp", tbl.IconTyp));
					node.AddChildNode(new CLStbXmlElement("DefSelect", tbl.DefSelect));
					node.AddChildNode(new CLStbXmlElement("SoundCD", tbl.SoundCD.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // バックアップへの書き込みの場合
                    if (mode.IsDBDEF())
                    {
                        // Appended last, bringing the count to fourteen when IsDBDEF holds.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }
    }
}
