/*
 * Serializes one record from each of six master tables into child elements of a journal XML node,
 * with one private static writer per record type in the shared partial class. Each writer switches
 * on the mode string. "2" writes the leading columns plus Can and UpSeq, "3" writes the leading
 * columns plus UpSeq only, and any other value writes every column. In that full branch, the
 * UpDTTM, UpPC and UpStaff elements are added only when mode.IsDBDEF() is true. Values are either
 * passed as they are or converted with StbCnvToString, and UpDTTM uses
 * StbCnvToStringYYYYMMDDHHMMSS; the caller supplies node and tbl, and these methods only append
 * children.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// Appends columns of tbl to node as child elements, each named exactly after its column.
        /// Children are added in call order, so moving a line here changes the element order in the
        /// journal XML. Node is changed in place and nothing is returned.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstPrice(CLStbXmlElement node, string mode, CLDataGLMstPrice tbl)
        {
            switch (mode)
            {
                // All three branches of this method begin with RndCD and StartDT. Beyond those
                // two, the update branch adds only Can and UpSeq.
                case "2": //【各テーブルの定義位置】更新時_Update
                    node.AddChildNode(new CLStbXmlElement("RndCD", tbl.RndCD));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Matches the update branch except that Can is left out, so a delete entry carries
                // only RndCD, StartDT and UpSeq.
                case "3": //【各テーブルの定義位置】削除時_Delete
                    node.AddChildNode(new CLStbXmlElement("RndCD", tbl.RndCD));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Any mode other than "2" or "3" lands here. A C# switch on a null string also
                // falls to default, so null reaches this branch and is then passed on to IsDBDEF.
                default:  //【各テーブルの定義位置】通常_Normal
                    node.AddChildNode(new CLStbXmlElement("RndCD", tbl.RndCD));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("RndANM", tbl.RndANM));
                    node.AddChildNode(new CLStbXmlElement("RndPNM", tbl.RndPNM));
                    node.AddChildNode(new CLStbXmlElement("RndFNM", tbl.RndFNM));
                    // The numbered columns are written as three separate runs, ItemCnt1 to
                    // ItemCnt10, then Price1 to Price10, then Cost1 to Cost10, rather than
                    // interleaved by index. Each of the thirty values goes through StbCnvToString.
                    node.AddChildNode(new CLStbXmlElement("ItemCnt1", tbl.ItemCnt1.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCnt2", tbl.ItemCnt2.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCnt3", tbl.ItemCnt3.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCnt4", tbl.ItemCnt4.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCnt5", tbl.ItemCnt5.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCnt6", tbl.ItemCnt6.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCnt7", tbl.ItemCnt7.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCnt8", tbl.ItemCnt8.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCnt9", tbl.ItemCnt9.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCnt10", tbl.ItemCnt10.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Price1", tbl.Price1.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Price2", tbl.Price2.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Price3", tbl.Price3.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Price4", tbl.Price4.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Price5", tbl.Price5.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Price6", tbl.Price6.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Price7", tbl.Price7.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Price8", tbl.Price8.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Price9", tbl.Price9.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Price10", tbl.Price10.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Cost1", tbl.Cost1.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Cost2", tbl.Cost2.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Cost3", tbl.Cost3.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Cost4", tbl.Cost4.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Cost5", tbl.Cost5.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Cost6", tbl.Cost6.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Cost7", tbl.Cost7.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Cost8", tbl.Cost8.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Cost9", tbl.Cost9.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Cost10", tbl.Cost10.StbCnvToString()));
                    // UpSeq closes the data columns in every branch of every writer in this file
                    // and comes before any of the three audit elements.
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The three audit elements are added only when IsDBDEF returns true for mode;
                    // otherwise the full entry ends at UpSeq. The update and delete branches never
                    // write them, whatever the mode check would return.
                    if (mode.IsDBDEF())
                    {
                        //DEF以外はサーバ側解決する
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }
        /// <summary>
        /// Follows the same three-branch scheme for a tbl whose branches all start with QCCD,
        /// QCCNC, AnaCD, AnaSeq and StartDT. These five columns, in this order, begin the update,
        /// delete and full entries alike.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstQc(CLStbXmlElement node, string mode, CLDataGLMstQc tbl)
        {
            switch (mode)
            {
                case "2": //【各テーブルの定義位置】更新時_Update
                    node.AddChildNode(new CLStbXmlElement("QCCD", tbl.QCCD));
                    node.AddChildNode(new CLStbXmlElement("QCCNC", tbl.QCCNC));
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    // AnaSeq is passed as it is, with no StbCnvToString call. By contrast, PPIDSeq
                    // and UpSeq in this method are converted before being written.
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Same five leading columns as the update branch with Can dropped, followed only
                // by UpSeq.
                case "3": //【各テーブルの定義位置】削除時_Delete
                    node.AddChildNode(new CLStbXmlElement("QCCD", tbl.QCCD));
                    node.AddChildNode(new CLStbXmlElement("QCCNC", tbl.QCCNC));
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The full branch repeats the five leading columns, then adds EndDT, Can, the name
                // and reference columns, the PPID values, the warning and limit values and the
                // abnormal settings.
                default:  //【各テーブルの定義位置】通常_Normal
                    node.AddChildNode(new CLStbXmlElement("QCCD", tbl.QCCD));
                    node.AddChildNode(new CLStbXmlElement("QCCNC", tbl.QCCNC));
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // From QCANM through AnaMatKey, the values are handed to the element
                    // constructor without conversion.
                    node.AddChildNode(new CLStbXmlElement("QCANM", tbl.QCANM));
                    node.AddChildNode(new CLStbXmlElement("QCPNM", tbl.QCPNM));
                    node.AddChildNode(new CLStbXmlElement("QCFNM", tbl.QCFNM));
                    node.AddChildNode(new CLStbXmlElement("LotNO", tbl.LotNO));
                    node.AddChildNode(new CLStbXmlElement("Maker", tbl.Maker));
                    node.AddChildNode(new CLStbXmlElement("SysMatKey", tbl.SysMatKey));
                    node.AddChildNode(new CLStbXmlElement("AnaMatKey", tbl.AnaMatKey));
                    // From here the values are converted with StbCnvToString, up to QCAbnormalTyp,
                    // which is passed directly again.
                    node.AddChildNode(new CLStbXmlElement("PPID", tbl.PPID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PPIDSeq", tbl.PPIDSeq.StbCnvToString()));
                    // Warning and limit values come in pairs in the order SD, R, Rs, S. Each Warn
                    // element is followed directly by its matching Limit element.
                    node.AddChildNode(new CLStbXmlElement("SDWarn", tbl.SDWarn.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SDLimit", tbl.SDLimit.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RWarn", tbl.RWarn.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RLimit", tbl.RLimit.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RsWarn", tbl.RsWarn.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RsLimit", tbl.RsLimit.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SWarn", tbl.SWarn.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SLimit", tbl.SLimit.StbCnvToString()));
                    // The two abnormal settings follow all four warning and limit pairs and are
                    // passed without conversion.
                    node.AddChildNode(new CLStbXmlElement("QCAbnormalTyp", tbl.QCAbnormalTyp));
                    node.AddChildNode(new CLStbXmlElement("QCAbnormalLv", tbl.QCAbnormalLv));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // As in the other writers, the audit elements are written only when IsDBDEF
                    // accepts mode and are placed after UpSeq.
                    if (mode.IsDBDEF())
                    {
                        //DEF以外はサーバ側解決する
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }
        /// <summary>
        /// This is the shortest writer: QcComCD alone leads every branch. Unlike most of the code
        /// columns in this file, it is converted with StbCnvToString.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstQcCom(CLStbXmlElement node, string mode, CLDataGLMstQcCom tbl)
        {
            switch (mode)
            {
                case "2": //【各テーブルの定義位置】更新時_Update
                    node.AddChildNode(new CLStbXmlElement("QcComCD", tbl.QcComCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // A delete entry here has just two children, QcComCD and UpSeq.
                case "3": //【各テーブルの定義位置】削除時_Delete
                    node.AddChildNode(new CLStbXmlElement("QcComCD", tbl.QcComCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The full branch adds only QcComNM and QcMk beyond the update branch's columns,
                // then UpSeq and the conditional audit elements.
                default:  //【各テーブルの定義位置】通常_Normal
                    node.AddChildNode(new CLStbXmlElement("QcComCD", tbl.QcComCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("QcComNM", tbl.QcComNM));
                    node.AddChildNode(new CLStbXmlElement("QcMk", tbl.QcMk));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    if (mode.IsDBDEF())
                    {
                        //DEF以外はサーバ側解決する
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }
        /// <summary>
        /// Takes the five leading columns of the QC writer and inserts Seq after AnaSeq, so all
        /// branches here start with QCCD, QCCNC, AnaCD, AnaSeq, Seq and StartDT.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstQcItem(CLStbXmlElement node, string mode, CLDataGLMstQcItem tbl)
        {
            switch (mode)
            {
                case "2": //【各テーブルの定義位置】更新時_Update
                    node.AddChildNode(new CLStbXmlElement("QCCD", tbl.QCCD));
                    node.AddChildNode(new CLStbXmlElement("QCCNC", tbl.QCCNC));
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    // Seq goes through StbCnvToString, while AnaSeq just above it is passed
                    // directly.
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Same six leading columns as the update branch, without Can, then UpSeq.
                case "3": //【各テーブルの定義位置】削除時_Delete
                    node.AddChildNode(new CLStbXmlElement("QCCD", tbl.QCCD));
                    node.AddChildNode(new CLStbXmlElement("QCCNC", tbl.QCCNC));
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Beyond the leading columns, the full branch writes EndDT, Can and ItemCD, then
                // five converted statistics.
                default:  //【各テーブルの定義位置】通常_Normal
                    node.AddChildNode(new CLStbXmlElement("QCCD", tbl.QCCD));
                    node.AddChildNode(new CLStbXmlElement("QCCNC", tbl.QCCNC));
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    // The statistics run Mean, SD, R, S, Rs, with S before Rs. This differs from
                    // the QC writer's warning and limit pairs, where Rs comes before S.
                    node.AddChildNode(new CLStbXmlElement("Mean", tbl.Mean.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SD", tbl.SD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("R", tbl.R.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("S", tbl.S.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Rs", tbl.Rs.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The audit elements here follow the same rule as in the other writers: full
                    // branch only, and only when IsDBDEF is true for mode.
                    if (mode.IsDBDEF())
                    {
                        //DEF以外はサーバ側解決する
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }
        /// <summary>
        /// All three branches start with RepTyp, RepCD and RepSeq, and RepSeq is the only one of
        /// these three that is converted.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstRep(CLStbXmlElement node, string mode, CLDataGLMstRep tbl)
        {
            switch (mode)
            {
                case "2": //【各テーブルの定義位置】更新時_Update
                    node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                    node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                    node.AddChildNode(new CLStbXmlElement("RepSeq", tbl.RepSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The delete branch writes the three leading columns and UpSeq, with no Can
                // element.
                case "3": //【各テーブルの定義位置】削除時_Delete
                    node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                    node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                    node.AddChildNode(new CLStbXmlElement("RepSeq", tbl.RepSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The full branch adds Can and RepNM to the leading columns, then UpSeq and the
                // conditional audit elements.
                default:  //【各テーブルの定義位置】通常_Normal
                    node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                    node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                    node.AddChildNode(new CLStbXmlElement("RepSeq", tbl.RepSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("RepNM", tbl.RepNM));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    if (mode.IsDBDEF())
                    {
                        //DEF以外はサーバ側解決する
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }
        /// <summary>
        /// Extends the RepTyp, RepCD and RepSeq lead with Category, DefNM and DefSeq. All six
        /// columns appear, in this order, in every branch.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstRepConfig(CLStbXmlElement node, string mode, CLDataGLMstRepConfig tbl)
        {
            switch (mode)
            {
                // Of the six leading columns, only RepSeq and DefSeq go through StbCnvToString;
                // the rest are passed directly.
                case "2": //【各テーブルの定義位置】更新時_Update
                    node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                    node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                    node.AddChildNode(new CLStbXmlElement("RepSeq", tbl.RepSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Category", tbl.Category));
                    node.AddChildNode(new CLStbXmlElement("DefNM", tbl.DefNM));
                    node.AddChildNode(new CLStbXmlElement("DefSeq", tbl.DefSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The six leading columns followed by UpSeq, with Can left out as in the other
                // delete branches.
                case "3": //【各テーブルの定義位置】削除時_Delete
                    node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                    node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                    node.AddChildNode(new CLStbXmlElement("RepSeq", tbl.RepSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Category", tbl.Category));
                    node.AddChildNode(new CLStbXmlElement("DefNM", tbl.DefNM));
                    node.AddChildNode(new CLStbXmlElement("DefSeq", tbl.DefSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The full branch places Can after the six leading columns, then Setting and
                // Description, before UpSeq.
                default:  //【各テーブルの定義位置】通常_Normal
                    node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                    node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                    node.AddChildNode(new CLStbXmlElement("RepSeq", tbl.RepSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Category", tbl.Category));
                    node.AddChildNode(new CLStbXmlElement("DefNM", tbl.DefNM));
                    node.AddChildNode(new CLStbXmlElement("DefSeq", tbl.DefSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // Setting and Description are passed without conversion.
                    node.AddChildNode(new CLStbXmlElement("Setting", tbl.Setting));
                    node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The last audit check in the file. It follows the same placement and
                    // condition as in the other five writers.
                    if (mode.IsDBDEF())
                    {
                        //DEF以外はサーバ側解決する
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }
    }
}
