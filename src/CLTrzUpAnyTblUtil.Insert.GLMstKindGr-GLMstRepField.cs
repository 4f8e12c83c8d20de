/*
 * Inserts one new row into each of ten tables, with one private static method per table. Each
 * method copies the fields of its data object into a list of named parameters, adds two audit
 * parameters, and runs a single INSERT through the same CLDataDBData, returning the CLError it
 * gives back. Every statement fills the audit columns the same way: UpSeq is the literal 0, both
 * timestamps come from the database's CURRENT_TIMESTAMP, and the Up and Make device and staff
 * columns share one pair of parameters. No method checks or changes its data before the insert,
 * and no method reads the database.
 */
using System.Collections.Generic;
using Talnovan.LRP.DB;
using Talnovan.LRP.Core;
using System.Data;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 追加対象テーブルの登録・変更処理クラスです。
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// GLMstKindGrの登録クエリ文を組み立てて実行します。
        /// </summary>
        private static CLError InsertRecordGLMstKindGr(CLDataDBData dbdata, CLDataGLMstKindGr tbl)
        {
            // The list holds one entry per placeholder name in the SQL text. Here that is 3 table
            // fields plus @MakePC and @MakeStaff, so 5 entries serve a statement that writes 10
            // columns.
            List<IDbDataParameter> parmList = new List<IDbDataParameter>();
            parmList.Add(dbdata.CreateParameterW("@KindGrCD", tbl.KindGrCD));
            parmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parmList.Add(dbdata.CreateParameterW("@KindGrNM", tbl.KindGrNM));
            // The device ID is read from the shared CLAPF instance at the moment of the call, not
            // stored on the data object, so the row records whichever device value is current when
            // the insert runs.
            parmList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            // The staff ID is also fetched per call. The same value later fills both UpStaff and
            // MakeStaff, so a new row shows the same creator and last updater.
            parmList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // UpPC and MakePC both take @MakePC, and UpStaff and MakeStaff both take @MakeStaff,
            // so a new row starts with matching Up and Make audit values. UpSeq is written as the
            // literal 0 rather than taken from the data object, which means any UpSeq value the
            // caller set on tbl is ignored here.
            return dbdata.Execute("INSERT INTO GLMstKindGr (KindGrCD, Can, KindGrNM, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@KindGrCD, @Can, @KindGrNM, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parmList);

        }


        /// <summary>
        /// GLMstMathItemの登録クエリ文を組み立てて実行します。
        /// </summary>
        private static CLError InsertRecordGLMstMathItem(CLDataDBData dbdata, CLDataGLMstMathItem tbl)
        {
            // Each table field goes through one of two helpers, CreateParameterW or
            // CreateParameter, and the choice is fixed per field. When adding or moving a column,
            // copy the helper that the same field uses in this file.
            List<IDbDataParameter> parmList = new List<IDbDataParameter>();
            parmList.Add(dbdata.CreateParameterW("@MathItemCD", tbl.MathItemCD));
            parmList.Add(dbdata.CreateParameterW("@MathMstKindCD", tbl.MathMstKindCD));
            parmList.Add(dbdata.CreateParameterW("@ItemDis", tbl.ItemDis));
            parmList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            parmList.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
            parmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parmList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            parmList.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            parmList.Add(dbdata.CreateParameterW("@Infix", tbl.Infix));
            parmList.Add(dbdata.CreateParameterW("@Postfix", tbl.Postfix));
            parmList.Add(dbdata.CreateParameterW("@DefectA", tbl.DefectA));
            parmList.Add(dbdata.CreateParameterW("@DefectB", tbl.DefectB));
            // DefectRsltCD is the only table field in this method built with CreateParameter
            // rather than CreateParameterW.
            parmList.Add(dbdata.CreateParameter("@DefectRsltCD", tbl.DefectRsltCD));
            parmList.Add(dbdata.CreateParameterW("@FloatComCalc", tbl.FloatComCalc));
            parmList.Add(dbdata.CreateParameterW("@ChkPtn", tbl.ChkPtn));
            parmList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parmList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The column list writes Postfix in square brackets, while its placeholder @Postfix is
            // plain. Only the column name is quoted, so any edit to this text should keep that
            // bracket form. The 15 table fields and 7 audit columns give 22 columns, filled from
            // 17 parameters.
            return dbdata.Execute("INSERT INTO GLMstMathItem (MathItemCD, MathMstKindCD, ItemDis, StartDT, EndDT, Can, ItemCD, MstKindCD, Infix, [Postfix], DefectA, DefectB, DefectRsltCD, FloatComCalc, ChkPtn, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@MathItemCD, @MathMstKindCD, @ItemDis, @StartDT, @EndDT, @Can, @ItemCD, @MstKindCD, @Infix, @Postfix, @DefectA, @DefectB, @DefectRsltCD, @FloatComCalc, @ChkPtn, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parmList);

        }


        /// <summary>
        /// GLMstPriceの登録クエリ文を組み立てて実行します。
        /// </summary>
        private static CLError InsertRecordGLMstPrice(CLDataDBData dbdata, CLDataGLMstPrice tbl)
        {
            // This list ends up with 39 entries: 7 leading fields, then ItemCnt1 to ItemCnt10,
            // Price1 to Price10 and Cost1 to Cost10 (30 in all), then the 2 audit values. Each
            // numbered group has to stay complete, because the SQL names every member of it.
            List<IDbDataParameter> parmList = new List<IDbDataParameter>();
            parmList.Add(dbdata.CreateParameterW("@RndCD", tbl.RndCD));
            parmList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            parmList.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
            parmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parmList.Add(dbdata.CreateParameterW("@RndANM", tbl.RndANM));
            parmList.Add(dbdata.CreateParameterW("@RndPNM", tbl.RndPNM));
            parmList.Add(dbdata.CreateParameterW("@RndFNM", tbl.RndFNM));
            // All ten ItemCnt values, and the Price and Cost values below them, use
            // CreateParameter. The code fields and names above them use CreateParameterW.
            parmList.Add(dbdata.CreateParameter("@ItemCnt1", tbl.ItemCnt1));
            parmList.Add(dbdata.CreateParameter("@ItemCnt2", tbl.ItemCnt2));
            parmList.Add(dbdata.CreateParameter("@ItemCnt3", tbl.ItemCnt3));
            parmList.Add(dbdata.CreateParameter("@ItemCnt4", tbl.ItemCnt4));
            parmList.Add(dbdata.CreateParameter("@ItemCnt5", tbl.ItemCnt5));
            parmList.Add(dbdata.CreateParameter("@ItemCnt6", tbl.ItemCnt6));
            parmList.Add(dbdata.CreateParameter("@ItemCnt7", tbl.ItemCnt7));
            parmList.Add(dbdata.CreateParameter("@ItemCnt8", tbl.ItemCnt8));
            parmList.Add(dbdata.CreateParameter("@ItemCnt9", tbl.ItemCnt9));
            parmList.Add(dbdata.CreateParameter("@ItemCnt10", tbl.ItemCnt10));
            parmList.Add(dbdata.CreateParameter("@Price1", tbl.Price1));
            parmList.Add(dbdata.CreateParameter("@Price2", tbl.Price2));
            parmList.Add(dbdata.CreateParameter("@Price3", tbl.Price3));
            parmList.Add(dbdata.CreateParameter("@Price4", tbl.Price4));
            parmList.Add(dbdata.CreateParameter("@Price5", tbl.Price5));
            parmList.Add(dbdata.CreateParameter("@Price6", tbl.Price6));
            parmList.Add(dbdata.CreateParameter("@Price7", tbl.Price7));
            parmList.Add(dbdata.CreateParameter("@Price8", tbl.Price8));
            parmList.Add(dbdata.CreateParameter("@Price9", tbl.Price9));
            parmList.Add(dbdata.CreateParameter("@Price10", tbl.Price10));
            parmList.Add(dbdata.CreateParameter("@Cost1", tbl.Cost1));
            parmList.Add(dbdata.CreateParameter("@Cost2", tbl.Cost2));
            parmList.Add(dbdata.CreateParameter("@Cost3", tbl.Cost3));
            parmList.Add(dbdata.CreateParameter("@Cost4", tbl.Cost4));
            parmList.Add(dbdata.CreateParameter("@Cost5", tbl.Cost5));
            parmList.Add(dbdata.CreateParameter("@Cost6", tbl.Cost6));
            parmList.Add(dbdata.CreateParameter("@Cost7", tbl.Cost7));
            parmList.Add(dbdata.CreateParameter("@Cost8", tbl.Cost8));
            parmList.Add(dbdata.CreateParameter("@Cost9", tbl.Cost9));
            parmList.Add(dbdata.CreateParameter("@Cost10", tbl.Cost10));
            parmList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parmList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The statement writes 44 columns: the 37 data fields plus 7 audit columns. Four of
            // the audit columns reuse @MakePC and @MakeStaff, and the other three are the literal
            // 0 and two CURRENT_TIMESTAMP calls, so the column count and the VALUES count both
            // come to 44.
            return dbdata.Execute("INSERT INTO GLMstPrice (RndCD, StartDT, EndDT, Can, RndANM, RndPNM, RndFNM, ItemCnt1, ItemCnt2, ItemCnt3, ItemCnt4, ItemCnt5, ItemCnt6, ItemCnt7, ItemCnt8, ItemCnt9, ItemCnt10, Price1, Price2, Price3, Price4, Price5, Price6, Price7, Price8, Price9, Price10, Cost1, Cost2, Cost3, Cost4, Cost5, Cost6, Cost7, Cost8, Cost9, Cost10, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@RndCD, @StartDT, @EndDT, @Can, @RndANM, @RndPNM, @RndFNM, @ItemCnt1, @ItemCnt2, @ItemCnt3, @ItemCnt4, @ItemCnt5, @ItemCnt6, @ItemCnt7, @ItemCnt8, @ItemCnt9, @ItemCnt10, @Price1, @Price2, @Price3, @Price4, @Price5, @Price6, @Price7, @Price8, @Price9, @Price10, @Cost1, @Cost2, @Cost3, @Cost4, @Cost5, @Cost6, @Cost7, @Cost8, @Cost9, @Cost10, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parmList);

        }


        /// <summary>
        /// GLMstQcの登録クエリ文を組み立てて実行します。
        /// </summary>
        private static CLError InsertRecordGLMstQc(CLDataDBData dbdata, CLDataGLMstQc tbl)
        {
            // This method and InsertRecordGLMstQcItem below start with the same four fields (QCCD,
            // QCCNC, AnaCD, AnaSeq), each built with CreateParameterW in both methods.
            List<IDbDataParameter> parmList = new List<IDbDataParameter>();
            parmList.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
            parmList.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
            parmList.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            parmList.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            parmList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            parmList.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
            parmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parmList.Add(dbdata.CreateParameterW("@QCANM", tbl.QCANM));
            parmList.Add(dbdata.CreateParameterW("@QCPNM", tbl.QCPNM));
            parmList.Add(dbdata.CreateParameterW("@QCFNM", tbl.QCFNM));
            parmList.Add(dbdata.CreateParameterW("@LotNO", tbl.LotNO));
            parmList.Add(dbdata.CreateParameterW("@Maker", tbl.Maker));
            parmList.Add(dbdata.CreateParameterW("@SysMatKey", tbl.SysMatKey));
            parmList.Add(dbdata.CreateParameterW("@AnaMatKey", tbl.AnaMatKey));
            // From PPID through SLimit, the ten fields here use CreateParameter. They include the
            // four Warn and Limit pairs for SD, R, Rs and S.
            parmList.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
            parmList.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
            parmList.Add(dbdata.CreateParameter("@SDWarn", tbl.SDWarn));
            parmList.Add(dbdata.CreateParameter("@SDLimit", tbl.SDLimit));
            parmList.Add(dbdata.CreateParameter("@RWarn", tbl.RWarn));
            parmList.Add(dbdata.CreateParameter("@RLimit", tbl.RLimit));
            parmList.Add(dbdata.CreateParameter("@RsWarn", tbl.RsWarn));
            parmList.Add(dbdata.CreateParameter("@RsLimit", tbl.RsLimit));
            parmList.Add(dbdata.CreateParameter("@SWarn", tbl.SWarn));
            parmList.Add(dbdata.CreateParameter("@SLimit", tbl.SLimit));
            parmList.Add(dbdata.CreateParameterW("@QCAbnormalTyp", tbl.QCAbnormalTyp));
            parmList.Add(dbdata.CreateParameterW("@QCAbnormalLv", tbl.QCAbnormalLv));
            parmList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parmList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Here the SQL is held in a local string before execution; the statement itself
            // follows the same pattern as the other methods. With 26 data fields and 7 audit
            // columns there are 33 columns, matched by 28 list entries.
            string sqlIns = @"INSERT INTO GLMstQc (QCCD, QCCNC, AnaCD, AnaSeq, StartDT, EndDT, Can, QCANM, QCPNM, QCFNM, LotNO, Maker, SysMatKey, AnaMatKey, PPID, PPIDSeq, SDWarn, SDLimit, RWarn, RLimit, RsWarn, RsLimit, SWarn, SLimit, QCAbnormalTyp, QCAbnormalLv, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@QCCD, @QCCNC, @AnaCD, @AnaSeq, @StartDT, @EndDT, @Can, @QCANM, @QCPNM, @QCFNM, @LotNO, @Maker, @SysMatKey, @AnaMatKey, @PPID, @PPIDSeq, @SDWarn, @SDLimit, @RWarn, @RLimit, @RsWarn, @RsLimit, @SWarn, @SLimit, @QCAbnormalTyp, @QCAbnormalLv, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

            // The CLError from Execute is passed straight back, so the caller decides how to
            // handle a failed insert.
            return dbdata.Execute(sqlIns, parmList);

        }


        /// <summary>
        /// GLMstQcComの登録クエリ文を組み立てて実行します。
        /// </summary>
        private static CLError InsertRecordGLMstQcCom(CLDataDBData dbdata, CLDataGLMstQcCom tbl)
        {
            List<IDbDataParameter> parmList = new List<IDbDataParameter>();
            // Unlike the code fields in the other methods, QcComCD is built with CreateParameter
            // rather than CreateParameterW.
            parmList.Add(dbdata.CreateParameter("@QcComCD", tbl.QcComCD));
            parmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parmList.Add(dbdata.CreateParameterW("@QcComNM", tbl.QcComNM));
            parmList.Add(dbdata.CreateParameterW("@QcMk", tbl.QcMk));
            parmList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parmList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The statement writes only four data columns ahead of the seven shared audit columns,
            // for 11 columns from 6 parameters.
            string sqlIns = @"INSERT INTO GLMstQcCom (QcComCD, Can, QcComNM, QcMk, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@QcComCD, @Can, @QcComNM, @QcMk, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

            return dbdata.Execute(sqlIns, parmList);

        }


        /// <summary>
        /// GLMstQcItemの登録クエリ文を組み立てて実行します。
        /// </summary>
        private static CLError InsertRecordGLMstQcItem(CLDataDBData dbdata, CLDataGLMstQcItem tbl)
        {
            // This method repeats the leading QC key fields of InsertRecordGLMstQc and adds Seq
            // and ItemCD, so a QC entry can have several item rows.
            List<IDbDataParameter> parmList = new List<IDbDataParameter>();
            parmList.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
            parmList.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
            parmList.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            parmList.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            // Seq is built with CreateParameter, while the four key fields before it use
            // CreateParameterW.
            parmList.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            parmList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            parmList.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
            parmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parmList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            parmList.Add(dbdata.CreateParameter("@Mean", tbl.Mean));
            parmList.Add(dbdata.CreateParameter("@SD", tbl.SD));
            parmList.Add(dbdata.CreateParameter("@R", tbl.R));
            parmList.Add(dbdata.CreateParameter("@S", tbl.S));
            parmList.Add(dbdata.CreateParameter("@Rs", tbl.Rs));
            parmList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parmList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));


            // Mean, SD, R, S and Rs map to columns of the same names. The statement writes 14 data
            // columns and 7 audit columns.
            string sqlIns = @"INSERT INTO GLMstQcItem (QCCD, QCCNC, AnaCD, AnaSeq, Seq, StartDT, EndDT, Can, ItemCD, Mean, SD, R, S, Rs, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@QCCD, @QCCNC, @AnaCD, @AnaSeq, @Seq, @StartDT, @EndDT, @Can, @ItemCD, @Mean, @SD, @R, @S, @Rs, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

            return dbdata.Execute(sqlIns, parmList);

        }


        /// <summary>
        /// GLMstRepの登録クエリ文を組み立てて実行します。
        /// </summary>
        private static CLError InsertRecordGLMstRep(CLDataDBData dbdata, CLDataGLMstRep tbl)
        {
            // RepTyp, RepCD and RepSeq appear in the same order at the start of this method,
            // InsertRecordGLMstRepConfig and InsertRecordGLMstRepField, each time with RepSeq
            // built through CreateParameter and the other two through CreateParameterW.
            List<IDbDataParameter> parmList = new List<IDbDataParameter>();
            parmList.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            parmList.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            // RepSeq is the only non-audit field in this method passed through CreateParameter.
            parmList.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
            parmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parmList.Add(dbdata.CreateParameterW("@RepNM", tbl.RepNM));
            parmList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parmList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Five data columns and seven audit columns make a 12-column insert from 7 parameters.
            return dbdata.Execute("INSERT INTO GLMstRep (RepTyp, RepCD, RepSeq, Can, RepNM, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@RepTyp, @RepCD, @RepSeq, @Can, @RepNM, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parmList);

        }


        /// <summary>
        /// GLMstRepConfigの登録クエリ文を組み立てて実行します。
        /// </summary>
        private static CLError InsertRecordGLMstRepConfig(CLDataDBData dbdata, CLDataGLMstRepConfig tbl)
        {
            // After the shared RepTyp, RepCD and RepSeq fields come Category, DefNM and DefSeq. In
            // this method DefSeq is the only other field built with CreateParameter.
            List<IDbDataParameter> parmList = new List<IDbDataParameter>();
            parmList.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            parmList.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            parmList.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
            parmList.Add(dbdata.CreateParameterW("@Category", tbl.Category));
            parmList.Add(dbdata.CreateParameterW("@DefNM", tbl.DefNM));
            parmList.Add(dbdata.CreateParameter("@DefSeq", tbl.DefSeq));
            parmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parmList.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));
            parmList.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            parmList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parmList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The statement writes 9 data columns and 7 audit columns, for 16 in all, using 11
            // parameters.
            return dbdata.Execute("INSERT INTO GLMstRepConfig (RepTyp, RepCD, RepSeq, Category, DefNM, DefSeq, Can, Setting, Description, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@RepTyp, @RepCD, @RepSeq, @Category, @DefNM, @DefSeq, @Can, @Setting, @Description, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parmList);

        }


        /// <summary>
        /// GLMstRepDataSourceの登録クエリ文を組み立てて実行します。
        /// </summary>
        private static CLError InsertRecordGLMstRepDataSource(CLDataDBData dbdata, CLDataGLMstRepDataSource tbl)
        {
            // The column list starts with Can rather than a code or type column, and every value
            // written comes from tbl or from the audit parameters.
            List<IDbDataParameter> parmList = new List<IDbDataParameter>();
            parmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parmList.Add(dbdata.CreateParameterW("@Ver", tbl.Ver));
            // DefDTTM comes from the data object and is built with CreateParameter. It is separate
            // from the UpDTTM and MakeDTTM columns, which the SQL fills from CURRENT_TIMESTAMP.
            parmList.Add(dbdata.CreateParameter("@DefDTTM", tbl.DefDTTM));
            parmList.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));
            parmList.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            parmList.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
            parmList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parmList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The statement writes 6 data columns and 7 audit columns, from 8 parameters.
            return dbdata.Execute("INSERT INTO GLMstRepDataSource (Can, Ver, DefDTTM, Setting, Description, Rsv1, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@Can, @Ver, @DefDTTM, @Setting, @Description, @Rsv1, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parmList);

        }


        /// <summary>
        /// GLMstRepFieldの登録クエリ文を組み立てて実行します。
        /// </summary>
        private static CLError InsertRecordGLMstRepField(CLDataDBData dbdata, CLDataGLMstRepField tbl)
        {
            // This is the widest insert here: 55 table fields plus the 2 audit values give 57 list
            // entries. Layout, font, colour, border, image and bar settings all become separate
            // parameters, so any column added to the table needs a line here and matching entries
            // in both lists of the SQL below.
            List<IDbDataParameter> parmList = new List<IDbDataParameter>();
            parmList.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            parmList.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            parmList.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
            // The code fields RepTyp and RepCD use CreateParameterW. The numeric-looking fields
            // such as SectTyp, NMIndex and ItemGr use CreateParameter.
            parmList.Add(dbdata.CreateParameter("@SectTyp", tbl.SectTyp));
            parmList.Add(dbdata.CreateParameterW("@NM", tbl.NM));
            parmList.Add(dbdata.CreateParameter("@NMIndex", tbl.NMIndex));
            parmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parmList.Add(dbdata.CreateParameter("@ItemGr", tbl.ItemGr));
            parmList.Add(dbdata.CreateParameterW("@DataSource", tbl.DataSource));
            parmList.Add(dbdata.CreateParameterW("@DataFmt", tbl.DataFmt));
            parmList.Add(dbdata.CreateParameterW("@DataFmtEx", tbl.DataFmtEx));
            // The field, parameter and column are all spelled DataFmEx2. The placeholder and
            // column names in the SQL must match this spelling exactly.
            parmList.Add(dbdata.CreateParameterW("@DataFmEx2", tbl.DataFmEx2));
            parmList.Add(dbdata.CreateParameter("@TextLen", tbl.TextLen));
            parmList.Add(dbdata.CreateParameter("@FieldTyp", tbl.FieldTyp));
            parmList.Add(dbdata.CreateParameterW("@FieldNM", tbl.FieldNM));
            parmList.Add(dbdata.CreateParameter("@FieldLeft", tbl.FieldLeft));
            parmList.Add(dbdata.CreateParameter("@FieldTop", tbl.FieldTop));
            parmList.Add(dbdata.CreateParameter("@FieldWidth", tbl.FieldWidth));
            parmList.Add(dbdata.CreateParameter("@FieldHeight", tbl.FieldHeight));
            parmList.Add(dbdata.CreateParameter("@MarginLeft", tbl.MarginLeft));
            parmList.Add(dbdata.CreateParameter("@MarginRight", tbl.MarginRight));
            parmList.Add(dbdata.CreateParameter("@MarginTop", tbl.MarginTop));
            parmList.Add(dbdata.CreateParameter("@MarginBottom", tbl.MarginBottom));
            parmList.Add(dbdata.CreateParameterW("@Text", tbl.Text));
            parmList.Add(dbdata.CreateParameterW("@Fmt", tbl.Fmt));
            parmList.Add(dbdata.CreateParameter("@Align", tbl.Align));
            parmList.Add(dbdata.CreateParameter("@Anchor", tbl.Anchor));
            parmList.Add(dbdata.CreateParameter("@WordWrap", tbl.WordWrap));
            parmList.Add(dbdata.CreateParameter("@ForeColID", tbl.ForeColID));
            parmList.Add(dbdata.CreateParameter("@BackColID", tbl.BackColID));
            parmList.Add(dbdata.CreateParameter("@BackStyle", tbl.BackStyle));
            parmList.Add(dbdata.CreateParameter("@BorderCol", tbl.BorderCol));
            parmList.Add(dbdata.CreateParameter("@BorderStyle", tbl.BorderStyle));
            parmList.Add(dbdata.CreateParameter("@LineSlant", tbl.LineSlant));
            parmList.Add(dbdata.CreateParameter("@LineWidth", tbl.LineWidth));
            parmList.Add(dbdata.CreateParameterW("@FontNM", tbl.FontNM));
            parmList.Add(dbdata.CreateParameter("@FontSize", tbl.FontSize));
            parmList.Add(dbdata.CreateParameter("@FontBold", tbl.FontBold));
            parmList.Add(dbdata.CreateParameter("@FontItalic", tbl.FontItalic));
            parmList.Add(dbdata.CreateParameterW("@ImgFilePath", tbl.ImgFilePath));
            parmList.Add(dbdata.CreateParameter("@ImgAlign", tbl.ImgAlign));
            parmList.Add(dbdata.CreateParameterW("@Calculated", tbl.Calculated));
            parmList.Add(dbdata.CreateParameterW("@CanGrow", tbl.CanGrow));
            parmList.Add(dbdata.CreateParameterW("@CanShrink", tbl.CanShrink));
            parmList.Add(dbdata.CreateParameter("@ChkBox", tbl.ChkBox));
            parmList.Add(dbdata.CreateParameter("@ForcePageBreak", tbl.ForcePageBreak));
            parmList.Add(dbdata.CreateParameterW("@Subreport", tbl.Subreport));
            parmList.Add(dbdata.CreateParameter("@Visible", tbl.Visible));
            parmList.Add(dbdata.CreateParameter("@BarTyp", tbl.BarTyp));
            parmList.Add(dbdata.CreateParameter("@BarHeight", tbl.BarHeight));
            parmList.Add(dbdata.CreateParameter("@BarWidth", tbl.BarWidth));
            parmList.Add(dbdata.CreateParameter("@BarRate", tbl.BarRate));
            parmList.Add(dbdata.CreateParameter("@VerticalAlign", tbl.VerticalAlign));
            parmList.Add(dbdata.CreateParameterW("@FreeFmt", tbl.FreeFmt));
            parmList.Add(dbdata.CreateParameterW("@Rsv", tbl.Rsv));
            // As in every method here, the audit parameters come last. Their place in the list
            // does not matter to the SQL text, which refers to them by name.
            parmList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parmList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The column list and the VALUES list must stay the same length and in the same order.
            // Here that is 62 entries each: 55 data columns followed by the 7 audit columns.
            return dbdata.Execute("INSERT INTO GLMstRepField (RepTyp, RepCD, RepSeq, SectTyp, NM, NMIndex, Can, ItemGr, DataSource, DataFmt, DataFmtEx, DataFmEx2, TextLen, FieldTyp, FieldNM, FieldLeft, FieldTop, FieldWidth, FieldHeight, MarginLeft, MarginRight, MarginTop, MarginBottom, Text, Fmt, Align, Anchor, WordWrap, ForeColID, BackColID, BackStyle, BorderCol, BorderStyle, LineSlant, LineWidth, FontNM, FontSize, FontBold, FontItalic, ImgFilePath, ImgAlign, Calculated, CanGrow, CanShrink, ChkBox, ForcePageBreak, Subreport, Visible, BarTyp, BarHeight, BarWidth, BarRate, VerticalAlign, FreeFmt, Rsv, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@RepTyp, @RepCD, @RepSeq, @SectTyp, @NM, @NMIndex, @Can, @ItemGr, @DataSource, @DataFmt, @DataFmtEx, @DataFmEx2, @TextLen, @FieldTyp, @FieldNM, @FieldLeft, @FieldTop, @FieldWidth, @FieldHeight, @MarginLeft, @MarginRight, @MarginTop, @MarginBottom, @Text, @Fmt, @Align, @Anchor, @WordWrap, @ForeColID, @BackColID, @BackStyle, @BorderCol, @BorderStyle, @LineSlant, @LineWidth, @FontNM, @FontSize, @FontBold, @FontItalic, @ImgFilePath, @ImgAlign, @Calculated, @CanGrow, @CanShrink, @ChkBox, @ForcePageBreak, @Subreport, @Visible, @BarTyp, @BarHeight, @BarWidth, @BarRate, @VerticalAlign, @FreeFmt, @Rsv, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parmList);

        }
    }
}
