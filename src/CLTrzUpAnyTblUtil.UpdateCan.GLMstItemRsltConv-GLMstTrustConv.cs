/*
 * Marks one record in each of a set of master tables by rewriting its Can column, with one private
 * static method per table, and stamps that row with audit data. Every method follows the same
 * path. It copies the record's key columns and its Can value from the passed object into named
 * parameters, and adds the device ID from CLAPF.Instance and the current staff ID from CLTrzCmdIO.
 * It then passes a single parameterized UPDATE to dbdata.Execute and returns that CLError
 * unchanged. The methods keep no state of their own and call none of each other.
 */
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz {
    internal partial class CLTrzUpAnyTblUtil {
        /// <summary>設定マスタ換算相関情報</summary>
        private static CLError UpdateCanRecordGLMstItemRsltConv(CLDataDBData dbdata, CLDataGLMstItemRsltConv tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // The WHERE clause matches on four columns (ItemCD, MstKindCD, Priority and StartDT),
            // and each needs its own parameter in this list. A key column added to the WHERE
            // clause without a matching parameter here leaves its @ name with no value to bind.
            prmList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            prmList.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            // Priority is built with CreateParameter, while the other key values here use
            // CreateParameterW. The factory is chosen per column, so when adding or moving a key,
            // copy the call used for that column elsewhere in this file.
            prmList.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            // StartDT is part of the key. Two rows with the same ItemCD, MstKindCD and Priority
            // but different start dates are separate targets, and only the one whose StartDT
            // equals tbl.StartDT is changed.
            prmList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            // UpPC and UpStaff are read at the moment of the call. The row therefore records the
            // device and staff current for this update, not those current when tbl was filled.
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // UpSeq wraps instead of growing without limit. A row at 32766 becomes 32767, and a
            // row at 32767 or any higher value becomes 0, so the stored counter never passes
            // 32767. UpDTTM takes CURRENT_TIMESTAMP, which the database evaluates, so the stamp
            // follows the server clock, not this machine's. Only Can and these four audit columns
            // change; every other column keeps its value.
            return dbdata.Execute("UPDATE GLMstItemRsltConv"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority AND StartDT = @StartDT"
                                 , prmList);
        }

        /// <summary>定義マスタ・項目有効グループ</summary>
        private static CLError UpdateCanRecordGLMstItemValidGr(CLDataDBData dbdata, CLDataGLMstItemValidGr tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // The key is two code pairs, ValidItemCD with ValidMstKindCD and ItemCD with
            // MstKindCD, and all four must match. Passing the pairs swapped aims the update at a
            // different row, or at none.
            prmList.Add(dbdata.CreateParameterW("@ValidItemCD", tbl.ValidItemCD));
            prmList.Add(dbdata.CreateParameterW("@ValidMstKindCD", tbl.ValidMstKindCD));
            prmList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            prmList.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            // Can is the only data column written. The four values above serve only to select the
            // row.
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The CLError from Execute is returned as it is, with no check here. A key that
            // matches no row gets no special handling in this method; whatever Execute reports is
            // what the caller sees.
            return dbdata.Execute("UPDATE GLMstItemValidGr"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE ValidItemCD = @ValidItemCD AND ValidMstKindCD = @ValidMstKindCD AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD"
                                 , prmList);
        }

        /// <summary>設定マスタ・分類</summary>
        private static CLError UpdateCanRecordGLMstKind(CLDataDBData dbdata, CLDataGLMstKind tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // KindCD alone selects the row. Of tbl, only KindCD and Can are read, so other fields
            // set on it have no effect.
            prmList.Add(dbdata.CreateParameterW("@KindCD", tbl.KindCD));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The UpSeq expression is the same wrap-around counter used by every method in this
            // file. If its limit changes, each statement must change together, or the tables will
            // wrap at different values.
            return dbdata.Execute("UPDATE GLMstKind"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE KindCD = @KindCD"
                                 , prmList);
        }

        /// <summary>設定マスタ・分類グループ</summary>
        private static CLError UpdateCanRecordGLMstKindGr(CLDataDBData dbdata, CLDataGLMstKindGr tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // KindGrCD is the sole key column. Every row whose KindGrCD equals tbl.KindGrCD gets
            // the new Can and audit stamp.
            prmList.Add(dbdata.CreateParameterW("@KindGrCD", tbl.KindGrCD));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The statement is built by string concatenation, but only table and column names are
            // literal. Every value reaches the database through prmList, so tbl's contents never
            // become part of the SQL text.
            return dbdata.Execute("UPDATE GLMstKindGr"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE KindGrCD = @KindGrCD"
                                 , prmList);
        }

        /// <summary>設定マスタ・検査項目</summary>
        private static CLError UpdateCanRecordGLMstMathItem(CLDataDBData dbdata, CLDataGLMstMathItem tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // The key is MathItemCD, MathMstKindCD, ItemDis and StartDT. ItemDis goes through
            // CreateParameterW like the codes, so keep it on that factory if the column list is
            // reordered.
            prmList.Add(dbdata.CreateParameterW("@MathItemCD", tbl.MathItemCD));
            prmList.Add(dbdata.CreateParameterW("@MathMstKindCD", tbl.MathMstKindCD));
            prmList.Add(dbdata.CreateParameterW("@ItemDis", tbl.ItemDis));
            // With StartDT in the key, each dated version of the same item and distinction is
            // marked separately. Changing Can on one version leaves the earlier and later versions
            // as they were.
            prmList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // As with the other methods, only Can and the audit columns are set. Columns such as
            // names or values in GLMstMathItem stay untouched even if tbl holds different ones.
            return dbdata.Execute("UPDATE GLMstMathItem"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE MathItemCD = @MathItemCD AND MathMstKindCD = @MathMstKindCD AND ItemDis = @ItemDis AND StartDT = @StartDT"
                                 , prmList);
        }

        /// <summary>設定マスタ・単価マスタ</summary>
        private static CLError UpdateCanRecordGLMstPrice(CLDataDBData dbdata, CLDataGLMstPrice tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // RndCD and StartDT together select the row. For example, two rows with RndCD "A" and
            // start dates D1 and D2: a tbl with RndCD "A" and StartDT D2 updates only the D2 row.
            prmList.Add(dbdata.CreateParameterW("@RndCD", tbl.RndCD));
            prmList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // UpDTTM and UpSeq are computed inside the statement, not passed in, so repeated calls
            // with the same tbl still advance UpSeq by one each time (wrapping to 0 after 32767)
            // and refresh the timestamp.
            return dbdata.Execute("UPDATE GLMstPrice"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE RndCD = @RndCD AND StartDT = @StartDT"
                                 , prmList);
        }

        /// <summary>設定マスタ・品質管理</summary>
        private static CLError UpdateCanRecordGLMstQc(CLDataDBData dbdata, CLDataGLMstQc tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // Five columns form the key here: QCCD, QCCNC, AnaCD, AnaSeq and StartDT. All go
            // through CreateParameterW, including AnaSeq, unlike the sequence columns of some
            // other tables in this file, which use CreateParameter.
            prmList.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
            prmList.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
            prmList.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            prmList.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            prmList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            // Can is taken from tbl as given. No default is applied here when it is empty or null;
            // what is stored then depends on CreateParameterW and the column definition.
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Matching on all five keys means a QC row for another analyser code or sequence keeps
            // its Can, even when QCCD and QCCNC are equal.
            return dbdata.Execute("UPDATE GLMstQc"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE QCCD = @QCCD AND QCCNC = @QCCNC AND AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND StartDT = @StartDT"
                                 , prmList);
        }

        /// <summary>設定マスタ・品質管理共通情報</summary>
        private static CLError UpdateCanRecordGLMstQcCom(CLDataDBData dbdata, CLDataGLMstQcCom tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // QcComCD is built with CreateParameter, not CreateParameterW, and it is the only key
            // column. Keep that factory when editing this line.
            prmList.Add(dbdata.CreateParameter("@QcComCD", tbl.QcComCD));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The audit columns follow the same rule as in every other method here: UpSeq wraps to
            // 0 after 32767, and UpPC and UpStaff come from the call-time device and staff IDs.
            return dbdata.Execute("UPDATE GLMstQcCom"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE QcComCD = @QcComCD"
                                 , prmList);
        }

        /// <summary>設定マスタ・品質管理（項目毎情報）</summary>
        private static CLError UpdateCanRecordGLMstQcItem(CLDataDBData dbdata, CLDataGLMstQcItem tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // The key repeats the five GLMstQc columns and adds Seq. One GLMstQc key can therefore
            // cover several GLMstQcItem rows, and this statement marks just the one whose Seq
            // matches.
            prmList.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
            prmList.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
            prmList.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            prmList.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            // Seq uses CreateParameter, unlike the five CreateParameterW keys around it.
            prmList.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            prmList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Marking a GLMstQcItem row does not touch the matching GLMstQc row, or the reverse. A
            // caller that needs both must call both methods.
            return dbdata.Execute("UPDATE GLMstQcItem"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE QCCD = @QCCD AND QCCNC = @QCCNC AND AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND Seq = @Seq AND StartDT = @StartDT"
                                 , prmList);
        }

        /// <summary>設定マスタ・帳票</summary>
        private static CLError UpdateCanRecordGLMstRep(CLDataDBData dbdata, CLDataGLMstRep tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // The key is RepTyp, RepCD and RepSeq, with RepSeq built through CreateParameter. The
            // same three columns open the keys of GLMstRepConfig, GLMstRepField and GLMstRepItemGr
            // below.
            prmList.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            prmList.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            prmList.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Only this GLMstRep row changes. Rows in the other GLMstRep tables sharing the same
            // RepTyp, RepCD and RepSeq keep their own Can, and callers handle them separately.
            return dbdata.Execute("UPDATE GLMstRep"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq"
                                 , prmList);
        }

        /// <summary>設定マスタ・更新</summary>
        private static CLError UpdateCanRecordGLMstRepConfig(CLDataDBData dbdata, CLDataGLMstRepConfig tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // Six key columns: the three GLMstRep keys plus Category, DefNM and DefSeq. RepSeq and
            // DefSeq use CreateParameter, and the rest use CreateParameterW.
            prmList.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            prmList.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            prmList.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
            prmList.Add(dbdata.CreateParameterW("@Category", tbl.Category));
            // DefNM is a key column, so a tbl whose DefNM differs from the stored value by any
            // character matches no row.
            prmList.Add(dbdata.CreateParameterW("@DefNM", tbl.DefNM));
            prmList.Add(dbdata.CreateParameter("@DefSeq", tbl.DefSeq));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The WHERE clause lists the six keys in the same order as the parameters above.
            // Keeping the two lists aligned makes a missing or misnamed parameter easy to spot.
            return dbdata.Execute("UPDATE GLMstRepConfig"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq AND Category = @Category AND DefNM = @DefNM AND DefSeq = @DefSeq"
                                 , prmList);
        }

        /// <summary>設定マスタ・帳票データソース</summary>
        private static CLError UpdateCanRecordGLMstRepDataSource(CLDataDBData dbdata, CLDataGLMstRepDataSource tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // RecID alone identifies the row and is built with CreateParameter. Of tbl, only RecID
            // and Can are read.
            prmList.Add(dbdata.CreateParameter("@RecID", tbl.RecID));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The statement has the shape shared by every method here, with a single key column,
            // so it touches exactly the rows whose RecID equals tbl.RecID.
            return dbdata.Execute("UPDATE GLMstRepDataSource"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE RecID = @RecID"
                                 , prmList);
        }

        /// <summary>設定マスタ・フィールド</summary>
        private static CLError UpdateCanRecordGLMstRepField(CLDataDBData dbdata, CLDataGLMstRepField tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // The key extends the GLMstRep keys with SectTyp, NM and NMIndex. RepSeq, SectTyp and
            // NMIndex go through CreateParameter, while RepTyp, RepCD and NM use CreateParameterW.
            prmList.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            prmList.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            prmList.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
            prmList.Add(dbdata.CreateParameter("@SectTyp", tbl.SectTyp));
            // NM and NMIndex work as a pair. Two fields with the same NM but NMIndex 0 and 1 are
            // separate rows, and only the one with tbl.NMIndex is marked.
            prmList.Add(dbdata.CreateParameterW("@NM", tbl.NM));
            prmList.Add(dbdata.CreateParameter("@NMIndex", tbl.NMIndex));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // All six key columns must match. Leaving any of them unset on tbl does not widen the
            // update to more rows; it simply compares against whatever value the property holds.
            return dbdata.Execute("UPDATE GLMstRepField"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq AND SectTyp = @SectTyp AND NM = @NM AND NMIndex = @NMIndex"
                                 , prmList);
        }

        /// <summary>設定マスタ・出力仕様</summary>
        private static CLError UpdateCanRecordGLMstRepFmt(CLDataDBData dbdata, CLDataGLMstRepFmt tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // The key is Category, ParamID and Seq, with Seq built through CreateParameter. None
            // of the GLMstRep key columns take part here.
            prmList.Add(dbdata.CreateParameterW("@Category", tbl.Category));
            prmList.Add(dbdata.CreateParameterW("@ParamID", tbl.ParamID));
            prmList.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The audit stamp works the same as elsewhere. For example, a row at UpSeq 5 ends at
            // 6, with UpDTTM set to the server time of this statement.
            return dbdata.Execute("UPDATE GLMstRepFmt"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE Category = @Category AND ParamID = @ParamID AND Seq = @Seq"
                                 , prmList);
        }

        /// <summary>設定マスタ・グループ化定義</summary>
        private static CLError UpdateCanRecordGLMstRepItemGr(CLDataDBData dbdata, CLDataGLMstRepItemGr tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // Six key columns: the GLMstRep keys, then ItemGr, ItemCD and MstKindCD. RepSeq and
            // ItemGr use CreateParameter, and the codes use CreateParameterW.
            prmList.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            prmList.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            prmList.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
            prmList.Add(dbdata.CreateParameter("@ItemGr", tbl.ItemGr));
            // ItemCD and MstKindCD identify one item inside group ItemGr, so the same item placed
            // in two groups is two rows, and each is marked on its own.
            prmList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            prmList.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Each Execute call stands alone; this method does not group its update with other
            // tables into one unit of work.
            return dbdata.Execute("UPDATE GLMstRepItemGr"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq AND ItemGr = @ItemGr AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD"
                                 , prmList);
        }

        /// <summary>設定マスタ・結果報告共通</summary>
        private static CLError UpdateCanRecordGLMstRsltCom(CLDataDBData dbdata, CLDataGLMstRsltCom tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // RsltComCD is built with CreateParameter, unlike the CreateParameterW code keys of
            // most other single-key tables in this file.
            prmList.Add(dbdata.CreateParameter("@RsltComCD", tbl.RsltComCD));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Only rows whose RsltComCD equals tbl.RsltComCD change, and Can is written with
            // whatever value tbl carries.
            return dbdata.Execute("UPDATE GLMstRsltCom"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE RsltComCD = @RsltComCD"
                                 , prmList);
        }

        /// <summary>設定マスタ・結果報告共通</summary>
        private static CLError UpdateCanRecordGLMstRsltGr(CLDataDBData dbdata, CLDataGLMstRsltGr tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // RsltGrCD uses CreateParameter and InpKey uses CreateParameterW. Both must match for
            // a row to change.
            prmList.Add(dbdata.CreateParameter("@RsltGrCD", tbl.RsltGrCD));
            prmList.Add(dbdata.CreateParameterW("@InpKey", tbl.InpKey));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Because InpKey is in the key, one result group can hold several rows, and this
            // statement updates only the one for the given InpKey.
            return dbdata.Execute("UPDATE GLMstRsltGr"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE RsltGrCD = @RsltGrCD AND InpKey = @InpKey"
                                 , prmList);
        }

        /// <summary>設定マスタ・部門</summary>
        private static CLError UpdateCanRecordGLMstSection(CLDataDBData dbdata, CLDataGLMstSection tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // SectionCD alone selects the row. Of tbl, only SectionCD and Can are read.
            prmList.Add(dbdata.CreateParameterW("@SectionCD", tbl.SectionCD));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The SET list is the same as every other method here. A change to the audit columns
            // must be made in each statement to keep the tables stamped the same way.
            return dbdata.Execute("UPDATE GLMstSection"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE SectionCD = @SectionCD"
                                 , prmList);
        }

        /// <summary>設定マスタ・付帯情報</summary>
        private static CLError UpdateCanRecordGLMstSet(CLDataDBData dbdata, CLDataGLMstSet tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // The parameters follow the key order SetCD, MstKindCD, ItemCD, StartDT. Note that
            // MstKindCD comes before ItemCD here, the reverse of GLMstItemRsltConv above; the
            // WHERE clause matches by name, so copy the names and not the positions when editing.
            prmList.Add(dbdata.CreateParameterW("@SetCD", tbl.SetCD));
            prmList.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            prmList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            prmList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            // Can is the only value taken from tbl beyond the four key columns.
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // StartDT in the key keeps dated versions apart. Marking the version starting at one
            // date leaves versions starting at other dates unchanged.
            return dbdata.Execute("UPDATE GLMstSet"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE SetCD = @SetCD AND MstKindCD = @MstKindCD AND ItemCD = @ItemCD AND StartDT = @StartDT"
                                 , prmList);
        }

        /// <summary>設定マスタ・委託元</summary>
        private static CLError UpdateCanRecordGLMstTrust(CLDataDBData dbdata, CLDataGLMstTrust tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // TrustCD is the sole key. Rows in GLMstTrustConv that carry the same TrustCD are not
            // touched by this method.
            prmList.Add(dbdata.CreateParameterW("@TrustCD", tbl.TrustCD));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Execute's result is passed straight back, so a failure from the database reaches the
            // caller through the returned CLError, not through any handling here.
            return dbdata.Execute("UPDATE GLMstTrust"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE TrustCD = @TrustCD"
                                 , prmList);
        }

        /// <summary>設定マスタ・委託元変換</summary>
        private static CLError UpdateCanRecordGLMstTrustConv(CLDataDBData dbdata, CLDataGLMstTrustConv tbl) {
            //更新
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();
            // The key is TrustCom together with TrustCD. One TrustCD can appear with several
            // TrustCom values, and only the pair given on tbl is marked.
            prmList.Add(dbdata.CreateParameterW("@TrustCom", tbl.TrustCom));
            prmList.Add(dbdata.CreateParameterW("@TrustCD", tbl.TrustCD));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // This is the last per-table method in this file and follows the same pattern: key
            // match, Can from tbl, UpSeq wrapping to 0 after 32767, server-side UpDTTM, and the
            // call-time device and staff IDs.
            return dbdata.Execute("UPDATE GLMstTrustConv"
                                 + " SET Can = @Can"
                                    + ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                    + ", UpDTTM = CURRENT_TIMESTAMP"
                                    + ", UpPC = @UpPC"
                                    + ", UpStaff = @UpStaff"
                                 + " WHERE TrustCom = @TrustCom AND TrustCD = @TrustCD"
                                 , prmList);
        }
    }
}
