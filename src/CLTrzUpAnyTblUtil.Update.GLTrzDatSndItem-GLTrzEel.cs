/*
 * Writes a changed in-memory record back to one of four tables (GLTrzDatSndItem, GLTrzDatSndRep,
 * GLTrzDisp, GLTrzEel) with a parameterized SQL UPDATE that is matched on that table's key
 * columns. Each method first asks the record buffer for its state. If the state is UPDATED and the
 * set of changed field names is not empty, it assembles a SET list holding only the tracked
 * columns named in that set. Otherwise it runs a fixed statement that writes every data column.
 * Both paths also stamp the audit columns, and the CLError from dbdata.Execute is returned
 * unchanged.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Transactions;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// テーブルデータ更新
    /// ※トランザクション開始中に使用する事
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        #region [GLTrzDatSndItem]

        /// <summary>
        /// Updates one GLTrzDatSndItem row identified by AppID, RID, ItemCD and Seq. Only Can, Snd,
        /// SndCnt and SndDTTM can be changed, plus the audit columns. The CLError from
        /// dbdata.Execute is returned directly, and this method does not look at how many rows the
        /// statement matched.
        /// </summary>
        private static CLError UpdateRecordGLTrzDatSndItem(CLDataDBData dbdata, CLDataGLTrzDatSndItem tbl)
        {
            // Only one of the two paths fills this list. The partial path adds its own key
            // parameters and then returns. When an UPDATED buffer reports no differences, nothing
            // has been added yet when the full path starts, so no parameter name is ever added
            // twice.
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();

            // Only a buffer in UPDATED is tried as a partial update; any other state, or UPDATED
            // with no changed field names, drops through to the full update below that writes
            // every column.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                //バッファ中のデータ差分更新
                var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);

                //更新
                if (diffFieldNames.Count > 0)
                {
                    // The SET list contains only the changed columns. For example, if
                    // GetDiffFieldNames yields Snd and SndDTTM, the text becomes "SET Snd = @Snd,
                    // SndDTTM = @SndDTTM", followed by the four audit assignments and the WHERE
                    // clause.
                    StringBuilder queryCommand = new StringBuilder();
                    queryCommand.Append("UPDATE GLTrzDatSndItem SET ");
                    // isFirst controls whether a comma goes before the next assignment. The first
                    // column written gets no comma, and every later one gets one, so the SET list
                    // stays valid SQL whichever subset of columns changed.
                    bool isFirst = true;
                    
                    // The key parameters are added before any SET clause because the WHERE text
                    // appended at the end always refers to all four. They never appear in SET, so
                    // a key name in the difference set changes nothing in the row.
                    prmList.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
                    prmList.Add(dbdata.CreateParameter("@RID", tbl.RID));
                    prmList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    prmList.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
                    
                    // Each check looks up one exact field name in the lookup. Any name in the
                    // difference set that none of these checks match is ignored. The parameter and
                    // its assignment are added together, so every placeholder in the text has a
                    // bound value.
                    if (diffFieldNames.Contains("Can"))
                    {
                        //キャンセル
                        prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("Can = @Can");
                    }
                    if (diffFieldNames.Contains("Snd"))
                    {
                        //送信済
                        prmList.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("Snd = @Snd");
                    }
                    // SndCnt and SndDTTM use CreateParameter, while Can and Snd use
                    // CreateParameterW. The full update below makes the same choice for each
                    // column, so a change to one path needs the same change in the other.
                    if (diffFieldNames.Contains("SndCnt"))
                    {
                        //送信回数
                        prmList.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("SndCnt = @SndCnt");
                    }
                    if (diffFieldNames.Contains("SndDTTM"))
                    {
                        //送信日時
                        prmList.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("SndDTTM = @SndDTTM");
                    }

                    //アプリケーション拡張専用フィールド
                    if (!isFirst) queryCommand.Append(", ");
                    // The audit assignments are always appended. If no tracked column matched,
                    // isFirst is still true at this point, so UpSeq becomes the first assignment
                    // with no leading comma, and the statement refreshes only the audit columns.
                    isFirst = false;
                    // The database computes UpSeq from its stored value. For example, 5 becomes 6,
                    // 32766 becomes 32767, and 32767 or anything above it becomes 0, so after this
                    // update the counter is never above 32767.
                    queryCommand.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    
                    if (!isFirst) queryCommand.Append(", ");
                    isFirst = false;
                    // The timestamp comes from the database server's clock, so no parameter is
                    // bound for it and the client's clock plays no part in the stored value.
                    queryCommand.Append("UpDTTM = CURRENT_TIMESTAMP");

                    // UpPC and UpStaff are read at the moment of each call from CLAPF.Instance and
                    // CLTrzCmdIO, not from tbl. The values therefore describe the current device
                    // and staff rather than whoever loaded the record.
                    prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isFirst) queryCommand.Append(", ");
                    isFirst = false;
                    queryCommand.Append("UpPC = @UpPC");

                    prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isFirst) queryCommand.Append(", ");
                    isFirst = false;
                    queryCommand.Append("UpStaff = @UpStaff");


                    //where
                    queryCommand.Append(" WHERE AppID = @AppID AND RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq");
                    // Returning here ensures the full update below is never run as well for the
                    // same record.
                    return dbdata.Execute(queryCommand.ToString(), prmList);
                }
            }

            //全モードで全セット

            //更新
            prmList.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            prmList.Add(dbdata.CreateParameter("@RID", tbl.RID));
            prmList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            prmList.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            // In the full path every column in the SET text gets a parameter, whether or not it
            // changed. Unchanged values are written back as they are, and the audit columns are
            // stamped the same way as in the partial path.
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            prmList.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
            prmList.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));

            //アプリケーション拡張専用フィールド
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The key columns appear only in WHERE, so this statement can change data columns but
            // never which row the record refers to. Each @name in the text must match a parameter
            // added above.
            return dbdata.Execute("UPDATE GLTrzDatSndItem SET Can = @Can, Snd = @Snd, SndCnt = @SndCnt, SndDTTM = @SndDTTM, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AppID = @AppID AND RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq", prmList);
        }

        #endregion

        #region [GLTrzDatSndRep]

        /// <summary>
        /// Updates one GLTrzDatSndRep row identified by AppID, RID, RepTyp and RepCD. It has the
        /// same two-path structure as the GLTrzDatSndItem update, with RepSTS as one more
        /// changeable column after SndDTTM.
        /// </summary>
        private static CLError UpdateRecordGLTrzDatSndRep(CLDataDBData dbdata, CLDataGLTrzDatSndRep tbl)
        {
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();

            // Differences only apply in UPDATED; otherwise every column is written.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                //バッファ中のデータ差分更新
                var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);

                //更新
                if (diffFieldNames.Count > 0)
                {
                    StringBuilder queryCommand = new StringBuilder();
                    queryCommand.Append("UPDATE GLTrzDatSndRep SET ");
                    bool isFirst = true;
                    
                    // Here RepTyp and RepCD take the place of ItemCD and Seq as key columns. All
                    // four key parameters are bound even when only one data column changed,
                    // because the WHERE clause needs them.
                    prmList.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
                    prmList.Add(dbdata.CreateParameter("@RID", tbl.RID));
                    prmList.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
                    prmList.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
                    
                    if (diffFieldNames.Contains("Can"))
                    {
                        //キャンセル
                        prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("Can = @Can");
                    }
                    if (diffFieldNames.Contains("Snd"))
                    {
                        //送信済
                        prmList.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("Snd = @Snd");
                    }
                    if (diffFieldNames.Contains("SndCnt"))
                    {
                        //送信回数
                        prmList.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("SndCnt = @SndCnt");
                    }
                    if (diffFieldNames.Contains("SndDTTM"))
                    {
                        //送信日時
                        prmList.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("SndDTTM = @SndDTTM");
                    }
                    // RepSTS is the last tracked column. If it is the only changed field, isFirst
                    // is still true when it is reached, so it becomes the first assignment with no
                    // leading comma.
                    if (diffFieldNames.Contains("RepSTS"))
                    {
                        //帳票状態
                        prmList.Add(dbdata.CreateParameterW("@RepSTS", tbl.RepSTS));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("RepSTS = @RepSTS");
                    }

                    //アプリケーション拡張専用フィールド
                    if (!isFirst) queryCommand.Append(", ");
                    isFirst = false;
                    // This uses the same wrap rule as the other tables: a row holding UpSeq 100 is
                    // stored as 101, and a row holding 32767 is stored as 0.
                    queryCommand.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    
                    if (!isFirst) queryCommand.Append(", ");
                    isFirst = false;
                    queryCommand.Append("UpDTTM = CURRENT_TIMESTAMP");

                    prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isFirst) queryCommand.Append(", ");
                    isFirst = false;
                    queryCommand.Append("UpPC = @UpPC");

                    prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isFirst) queryCommand.Append(", ");
                    isFirst = false;
                    queryCommand.Append("UpStaff = @UpStaff");


                    //where
                    queryCommand.Append(" WHERE AppID = @AppID AND RID = @RID AND RepTyp = @RepTyp AND RepCD = @RepCD");
                    // Whatever Execute returns is handed back as it is; this method adds no error
                    // handling or retry of its own.
                    return dbdata.Execute(queryCommand.ToString(), prmList);
                }
            }

            //全モードで全セット

            //更新
            prmList.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            prmList.Add(dbdata.CreateParameter("@RID", tbl.RID));
            prmList.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            prmList.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            prmList.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
            prmList.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
            // Every column in the SET text below has a parameter here. Adding a column to this
            // table means adding both its parameter and its assignment, in this path and in the
            // partial path above.
            prmList.Add(dbdata.CreateParameterW("@RepSTS", tbl.RepSTS));

            //アプリケーション拡張専用フィールド
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // This statement also runs for buffers in any state other than UPDATED. As an UPDATE
            // it only changes an existing matching row and never inserts one.
            return dbdata.Execute("UPDATE GLTrzDatSndRep SET Can = @Can, Snd = @Snd, SndCnt = @SndCnt, SndDTTM = @SndDTTM, RepSTS = @RepSTS, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AppID = @AppID AND RID = @RID AND RepTyp = @RepTyp AND RepCD = @RepCD", prmList);
        }

        #endregion

        #region [GLTrzDisp]

        /// <summary>
        /// Updates one GLTrzDisp row identified by DispArea, DispDT and DispSeq. Twenty-two data
        /// columns can be written, and RID is one of them: in this table RID is a changeable column
        /// rather than part of the match.
        /// </summary>
        private static CLError UpdateRecordGLTrzDisp(CLDataDBData dbdata, CLDataGLTrzDisp tbl)
        {
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();

            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                //バッファ中のデータ差分更新
                var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);

                //更新
                if (diffFieldNames.Count > 0)
                {
                    StringBuilder queryCommand = new StringBuilder();
                    queryCommand.Append("UPDATE GLTrzDisp SET ");
                    bool isFirst = true;
                    
                    // DispDT is a key column bound through CreateParameterW. The full path below
                    // uses the same call, so both statements bind it the same way.
                    prmList.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
                    prmList.Add(dbdata.CreateParameterW("@DispDT", tbl.DispDT));
                    prmList.Add(dbdata.CreateParameter("@DispSeq", tbl.DispSeq));
                    
                    if (diffFieldNames.Contains("DispTyp"))
                    {
                        //ディスプレイ種別
                        prmList.Add(dbdata.CreateParameterW("@DispTyp", tbl.DispTyp));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("DispTyp = @DispTyp");
                    }
                    if (diffFieldNames.Contains("SID"))
                    {
                        //ソートID
                        prmList.Add(dbdata.CreateParameterW("@SID", tbl.SID));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("SID = @SID");
                    }
                    // Unlike the two send tables, RID is assigned in SET here. A changed RID is
                    // written to the row, and the row is still found by its three key columns.
                    if (diffFieldNames.Contains("RID"))
                    {
                        //受信データID
                        prmList.Add(dbdata.CreateParameter("@RID", tbl.RID));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("RID = @RID");
                    }
                    // RID, InContSeq, PrnDTTM and ItemCnt use CreateParameter, while the other
                    // changeable columns of this table use CreateParameterW, in both paths.
                    if (diffFieldNames.Contains("InContSeq"))
                    {
                        //庫内連番
                        prmList.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("InContSeq = @InContSeq");
                    }
                    if (diffFieldNames.Contains("CarID"))
                    {
                        //積込コンID
                        prmList.Add(dbdata.CreateParameterW("@CarID", tbl.CarID));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("CarID = @CarID");
                    }
                    if (diffFieldNames.Contains("ReDispFlg"))
                    {
                        //再表示フラグ
                        prmList.Add(dbdata.CreateParameterW("@ReDispFlg", tbl.ReDispFlg));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("ReDispFlg = @ReDispFlg");
                    }
                    if (diffFieldNames.Contains("ParentRackID"))
                    {
                        //親ラックコンID
                        prmList.Add(dbdata.CreateParameterW("@ParentRackID", tbl.ParentRackID));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("ParentRackID = @ParentRackID");
                    }
                    if (diffFieldNames.Contains("ParentRackPos"))
                    {
                        //親ラック棚位置コンID
                        prmList.Add(dbdata.CreateParameterW("@ParentRackPos", tbl.ParentRackPos));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("ParentRackPos = @ParentRackPos");
                    }
                    if (diffFieldNames.Contains("RackID"))
                    {
                        //ラックコンID
                        prmList.Add(dbdata.CreateParameterW("@RackID", tbl.RackID));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("RackID = @RackID");
                    }
                    if (diffFieldNames.Contains("RackPos"))
                    {
                        //ラック棚位置コンID
                        prmList.Add(dbdata.CreateParameterW("@RackPos", tbl.RackPos));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("RackPos = @RackPos");
                    }
                    if (diffFieldNames.Contains("Err"))
                    {
                        //エラー
                        prmList.Add(dbdata.CreateParameterW("@Err", tbl.Err));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("Err = @Err");
                    }
                    // The order of these checks fixes the order of the assignments in the
                    // generated text. For example, a changed Err and ErrMsg always produce "Err =
                    // @Err, ErrMsg = @ErrMsg", whatever order GetDiffFieldNames returned them in.
                    if (diffFieldNames.Contains("ErrMsg"))
                    {
                        //エラーメッセージ
                        prmList.Add(dbdata.CreateParameterW("@ErrMsg", tbl.ErrMsg));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("ErrMsg = @ErrMsg");
                    }
                    if (diffFieldNames.Contains("Snd"))
                    {
                        //送信済
                        prmList.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("Snd = @Snd");
                    }
                    if (diffFieldNames.Contains("PrnSTS"))
                    {
                        //印刷状態
                        prmList.Add(dbdata.CreateParameterW("@PrnSTS", tbl.PrnSTS));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("PrnSTS = @PrnSTS");
                    }
                    if (diffFieldNames.Contains("PrnDTTM"))
                    {
                        //印刷日時
                        prmList.Add(dbdata.CreateParameter("@PrnDTTM", tbl.PrnDTTM));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("PrnDTTM = @PrnDTTM");
                    }
                    if (diffFieldNames.Contains("ForceFlg"))
                    {
                        //強制フラグ
                        prmList.Add(dbdata.CreateParameterW("@ForceFlg", tbl.ForceFlg));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("ForceFlg = @ForceFlg");
                    }
                    if (diffFieldNames.Contains("ForceVol"))
                    {
                        //強制容積
                        prmList.Add(dbdata.CreateParameterW("@ForceVol", tbl.ForceVol));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("ForceVol = @ForceVol");
                    }
                    if (diffFieldNames.Contains("MatFlg"))
                    {
                        //さし込みフラグ
                        prmList.Add(dbdata.CreateParameterW("@MatFlg", tbl.MatFlg));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("MatFlg = @MatFlg");
                    }
                    if (diffFieldNames.Contains("ItemCnt"))
                    {
                        //同一品コード数
                        prmList.Add(dbdata.CreateParameter("@ItemCnt", tbl.ItemCnt));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("ItemCnt = @ItemCnt");
                    }
                    if (diffFieldNames.Contains("Items"))
                    {
                        //品種コード
                        prmList.Add(dbdata.CreateParameterW("@Items", tbl.Items));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("Items = @Items");
                    }
                    if (diffFieldNames.Contains("FreeArea"))
                    {
                        //自由領域
                        prmList.Add(dbdata.CreateParameterW("@FreeArea", tbl.FreeArea));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("FreeArea = @FreeArea");
                    }
                    if (diffFieldNames.Contains("Rsv"))
                    {
                        //予備
                        prmList.Add(dbdata.CreateParameterW("@Rsv", tbl.Rsv));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("Rsv = @Rsv");
                    }

                    //アプリケーション拡張専用フィールド
                    if (!isFirst) queryCommand.Append(", ");
                    isFirst = false;
                    // The audit assignments come after the tracked columns. If none of the changed
                    // names is among the twenty-two checked above, only these four assignments end
                    // up in SET.
                    queryCommand.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    
                    if (!isFirst) queryCommand.Append(", ");
                    isFirst = false;
                    queryCommand.Append("UpDTTM = CURRENT_TIMESTAMP");

                    prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isFirst) queryCommand.Append(", ");
                    isFirst = false;
                    queryCommand.Append("UpPC = @UpPC");

                    prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isFirst) queryCommand.Append(", ");
                    isFirst = false;
                    queryCommand.Append("UpStaff = @UpStaff");


                    //where
                    queryCommand.Append(" WHERE DispArea = @DispArea AND DispDT = @DispDT AND DispSeq = @DispSeq");
                    // The WHERE clause matches on the three key parameters bound at the start of
                    // this block, never on RID.
                    return dbdata.Execute(queryCommand.ToString(), prmList);
                }
            }

            //全モードで全セット

            //更新
            prmList.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
            prmList.Add(dbdata.CreateParameterW("@DispDT", tbl.DispDT));
            prmList.Add(dbdata.CreateParameter("@DispSeq", tbl.DispSeq));
            // All twenty-two data columns are bound whether they changed or not, so after this
            // statement the stored row matches the buffer in every data column.
            prmList.Add(dbdata.CreateParameterW("@DispTyp", tbl.DispTyp));
            prmList.Add(dbdata.CreateParameterW("@SID", tbl.SID));
            prmList.Add(dbdata.CreateParameter("@RID", tbl.RID));
            prmList.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
            prmList.Add(dbdata.CreateParameterW("@CarID", tbl.CarID));
            prmList.Add(dbdata.CreateParameterW("@ReDispFlg", tbl.ReDispFlg));
            prmList.Add(dbdata.CreateParameterW("@ParentRackID", tbl.ParentRackID));
            prmList.Add(dbdata.CreateParameterW("@ParentRackPos", tbl.ParentRackPos));
            prmList.Add(dbdata.CreateParameterW("@RackID", tbl.RackID));
            prmList.Add(dbdata.CreateParameterW("@RackPos", tbl.RackPos));
            prmList.Add(dbdata.CreateParameterW("@Err", tbl.Err));
            prmList.Add(dbdata.CreateParameterW("@ErrMsg", tbl.ErrMsg));
            prmList.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            prmList.Add(dbdata.CreateParameterW("@PrnSTS", tbl.PrnSTS));
            prmList.Add(dbdata.CreateParameter("@PrnDTTM", tbl.PrnDTTM));
            prmList.Add(dbdata.CreateParameterW("@ForceFlg", tbl.ForceFlg));
            prmList.Add(dbdata.CreateParameterW("@ForceVol", tbl.ForceVol));
            prmList.Add(dbdata.CreateParameterW("@MatFlg", tbl.MatFlg));
            prmList.Add(dbdata.CreateParameter("@ItemCnt", tbl.ItemCnt));
            prmList.Add(dbdata.CreateParameterW("@Items", tbl.Items));
            prmList.Add(dbdata.CreateParameterW("@FreeArea", tbl.FreeArea));
            prmList.Add(dbdata.CreateParameterW("@Rsv", tbl.Rsv));

            //アプリケーション拡張専用フィールド
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The statement text lists the columns in the same order as the partial path's checks,
            // and the three key columns appear only in WHERE.
            return dbdata.Execute("UPDATE GLTrzDisp SET DispTyp = @DispTyp, SID = @SID, RID = @RID, InContSeq = @InContSeq, CarID = @CarID, ReDispFlg = @ReDispFlg, ParentRackID = @ParentRackID, ParentRackPos = @ParentRackPos, RackID = @RackID, RackPos = @RackPos, Err = @Err, ErrMsg = @ErrMsg, Snd = @Snd, PrnSTS = @PrnSTS, PrnDTTM = @PrnDTTM, ForceFlg = @ForceFlg, ForceVol = @ForceVol, MatFlg = @MatFlg, ItemCnt = @ItemCnt, Items = @Items, FreeArea = @FreeArea, Rsv = @Rsv, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE DispArea = @DispArea AND DispDT = @DispDT AND DispSeq = @DispSeq", prmList);
        }

        #endregion

        #region [GLTrzEel]

        /// <summary>
        /// Updates one GLTrzEel row identified by RID, ItemCD and PairItemCD. There are nine
        /// changeable columns: KindCD, Emg and Rslt with their Pair counterparts, plus Can, Days
        /// and Judge.
        /// </summary>
        private static CLError UpdateRecordGLTrzEel(CLDataDBData dbdata, CLDataGLTrzEel tbl)
        {
            List<IDbDataParameter> prmList = new List<IDbDataParameter>();

            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                //バッファ中のデータ差分更新
                var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);

                //更新
                if (diffFieldNames.Count > 0)
                {
                    StringBuilder queryCommand = new StringBuilder();
                    queryCommand.Append("UPDATE GLTrzEel SET ");
                    bool isFirst = true;
                    
                    // Here RID is a key column, bound with CreateParameter, while ItemCD and
                    // PairItemCD use CreateParameterW. All three appear only in WHERE and are
                    // never assigned.
                    prmList.Add(dbdata.CreateParameter("@RID", tbl.RID));
                    prmList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    prmList.Add(dbdata.CreateParameterW("@PairItemCD", tbl.PairItemCD));
                    
                    if (diffFieldNames.Contains("Can"))
                    {
                        //キャンセル
                        prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("Can = @Can");
                    }
                    if (diffFieldNames.Contains("KindCD"))
                    {
                        //押下区分
                        prmList.Add(dbdata.CreateParameterW("@KindCD", tbl.KindCD));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("KindCD = @KindCD");
                    }
                    if (diffFieldNames.Contains("Emg"))
                    {
                        //緊急ボタン押下
                        prmList.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("Emg = @Emg");
                    }
                    if (diffFieldNames.Contains("Rslt"))
                    {
                        //処理結果
                        prmList.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("Rslt = @Rslt");
                    }
                    // Each Pair column is checked independently of its counterpart. Changing
                    // KindCD alone writes only KindCD and leaves PairKindCD as stored, and the
                    // reverse holds as well.
                    if (diffFieldNames.Contains("PairKindCD"))
                    {
                        //相手側押下区分
                        prmList.Add(dbdata.CreateParameterW("@PairKindCD", tbl.PairKindCD));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("PairKindCD = @PairKindCD");
                    }
                    if (diffFieldNames.Contains("PairEmg"))
                    {
                        //相手側緊急ボタン押下
                        prmList.Add(dbdata.CreateParameterW("@PairEmg", tbl.PairEmg));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("PairEmg = @PairEmg");
                    }
                    if (diffFieldNames.Contains("PairRslt"))
                    {
                        //相手側処理結果
                        prmList.Add(dbdata.CreateParameterW("@PairRslt", tbl.PairRslt));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("PairRslt = @PairRslt");
                    }
                    // Days is bound with CreateParameterW, matching the full path below.
                    if (diffFieldNames.Contains("Days"))
                    {
                        //使用日数
                        prmList.Add(dbdata.CreateParameterW("@Days", tbl.Days));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("Days = @Days");
                    }
                    if (diffFieldNames.Contains("Judge"))
                    {
                        //鮮度判定フラグ
                        prmList.Add(dbdata.CreateParameterW("@Judge", tbl.Judge));

                        if (!isFirst) queryCommand.Append(", ");
                        isFirst = false;
                        queryCommand.Append("Judge = @Judge");
                    }

                    //アプリケーション拡張専用フィールド
                    if (!isFirst) queryCommand.Append(", ");
                    isFirst = false;
                    // UpSeq is incremented on every write through this method, even one that
                    // changes a single column. A row starting at 0 reaches 32767 after 32767
                    // updates and returns to 0 on the next one.
                    queryCommand.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    
                    if (!isFirst) queryCommand.Append(", ");
                    isFirst = false;
                    queryCommand.Append("UpDTTM = CURRENT_TIMESTAMP");

                    prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isFirst) queryCommand.Append(", ");
                    isFirst = false;
                    queryCommand.Append("UpPC = @UpPC");

                    prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isFirst) queryCommand.Append(", ");
                    isFirst = false;
                    queryCommand.Append("UpStaff = @UpStaff");


                    //where
                    queryCommand.Append(" WHERE RID = @RID AND ItemCD = @ItemCD AND PairItemCD = @PairItemCD");
                    // The three key parameters are matched in the same order as they were bound at
                    // the start of this block.
                    return dbdata.Execute(queryCommand.ToString(), prmList);
                }
            }

            //全モードで全セット

            //更新
            prmList.Add(dbdata.CreateParameter("@RID", tbl.RID));
            prmList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            prmList.Add(dbdata.CreateParameterW("@PairItemCD", tbl.PairItemCD));
            // The full path binds all nine data columns plus UpPC and UpStaff, and their names
            // must match the placeholders in the statement below.
            prmList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmList.Add(dbdata.CreateParameterW("@KindCD", tbl.KindCD));
            prmList.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
            prmList.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
            prmList.Add(dbdata.CreateParameterW("@PairKindCD", tbl.PairKindCD));
            prmList.Add(dbdata.CreateParameterW("@PairEmg", tbl.PairEmg));
            prmList.Add(dbdata.CreateParameterW("@PairRslt", tbl.PairRslt));
            prmList.Add(dbdata.CreateParameterW("@Days", tbl.Days));
            prmList.Add(dbdata.CreateParameterW("@Judge", tbl.Judge));

            //アプリケーション拡張専用フィールド
            prmList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // This writes every changeable column, and the audit values are stamped in the same
            // way as in the partial update above.
            return dbdata.Execute("UPDATE GLTrzEel SET Can = @Can, KindCD = @KindCD, Emg = @Emg, Rslt = @Rslt, PairKindCD = @PairKindCD, PairEmg = @PairEmg, PairRslt = @PairRslt, Days = @Days, Judge = @Judge, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND PairItemCD = @PairItemCD", prmList);
        }

        #endregion
    }
}
