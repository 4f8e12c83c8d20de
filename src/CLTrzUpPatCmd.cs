/*
 * Runs one update command against the PFDatPat patient rows, together with their PFDatPatItem and
 * PFDatPatAct child rows, and answers with a result object that carries the affected key. Execute
 * checks the input, then calls _UpDataMain. _UpDataMain opens a transaction and calls _MakeData,
 * which resolves the PPID and PPIDSeq key, locks and compares current rows, and queues new or
 * changed rows in prm.TblDetails. _UpDateDB then writes the queued rows, and the transaction is
 * retried on deadlock. The resolved key and PID are kept in instance fields between _MakeData and
 * the building of the result, so Init must run first on each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
  /// <summary>
  /// Command for one patient update; UP_MODE "0" creates, "2" re-registers the locked existing row
  /// unchanged, and other modes update by key.
  /// </summary>
  public class CLTrzUpPatCmd : CLTrzCmdBase
  {
    //Prop数を減らす場合は、メソッド「Init」書き換え必要

    private long m_PPID = DBDEF.LONG_DEF;
    /// <summary>
    /// These fields, together with m_PPID, receive the key and identity resolved in _MakeData and
    /// are copied into the result by Execute on success; Init resets them all.
    /// </summary>
    private int m_PPIDSeq = DBDEF.INT_DEF;
    private string m_FacilitiesCD = DBDEF.ST_DEF;
    private string m_PIDTyp = DBDEF.ST_DEF;
    private string m_PID = DBDEF.ST_DEF;

    // ================================================================
    // コンストラクター
    // ================================================================
    #region コンストラクター
    // --------------------------------
    // コンストラクター
    // --------------------------------
    public CLTrzUpPatCmd()
    {
    }
    #endregion

    // --------------------------------------------------------
    // 外部公開用
    // --------------------------------------------------------
    #region 外部公開用
    internal static CLTrzReturnPrm ExecuteCommand(CLTrzInputPrm prm)
    {
      // Each call gets a new instance, so the result fields and the retry count of one call are
      // not shared with another.
      CLTrzUpPatCmd cmd = new CLTrzUpPatCmd();

      // The general input parameter is cast to CLTrzUpPatInputPrm before it reaches the typed
      // Execute.
      return cmd.Execute((prm as CLTrzUpPatInputPrm));
    }
    #endregion

    // ================================================================
    // Privateメソッド
    // ================================================================
    #region Privateメソッド

    // --------------------------------
    // Init
    // --------------------------------
    #region Init
    protected override void Init()
    {
      // Resetting here stops values from an earlier Execute on the same instance from reaching the
      // next result.
      base.Init();

      m_PPID = DBDEF.LONG_DEF;
      m_PPIDSeq = DBDEF.INT_DEF;
      m_FacilitiesCD = DBDEF.ST_DEF;
      m_PIDTyp = DBDEF.ST_DEF;
      m_PID = DBDEF.ST_DEF;
    }
    #endregion 

    // --------------------------------
    // Execute
    // --------------------------------
    #region Execute
    public CLTrzUpPatReturnPrm Execute(CLTrzUpPatInputPrm prm)
    {
      // プロパティのInit.
      Init();

      // Queued rows left from an earlier run are dropped before anything new is added.
      prm.TblDetails.ClearTbls();

      CLTrzUpPatReturnPrm retPrm;
      try
      {
        // The version is set before any check, so it is already in place on every return path
        // below.
        prm.CmdInf.Version = base.GetVersion();

        //////////////////////////////////
        // コマンドＩＦデータチェック（必須チェック他）
        //////////////////////////////////

        // （必須項目チェック）
        CLError err = _CheckIF(prm);
        // A failed input check is journalled and returned before any database work begins.
        if (err != CLError.CL_OK)
        {
          retPrm = new CLTrzUpPatReturnPrm(err);

          PutJnl(prm, retPrm);

          return retPrm;
        }

        //////////////////////////////////
        // データ更新
        //////////////////////////////////
        
        err = _UpDataMain(prm);
        // Errors from the update, including deadlocks that ran out of retries, are journalled and
        // returned without raising the transaction event.
        if (err != CLError.CL_OK)
        {
          retPrm = new CLTrzUpPatReturnPrm(err);

          PutJnl(prm, retPrm);

          return retPrm;
        }

        // The key and PID captured during _MakeData are returned; m_PID may hold a generated dummy
        // PID in place of the caller's.
        retPrm = new CLTrzUpPatReturnPrm(CLError.CL_OK
          , m_PPID, m_PPIDSeq, m_FacilitiesCD, m_PIDTyp, m_PID);

        PutJnl(prm, retPrm);

        // The event is raised only on this success path, after the journal entry.
        SetTrzEvent(prm);

        return retPrm;
      }
      catch (Exception ex)
      {
        // Errors that _MakeData throws from a failed read also land here and come back as a
        // general error.
        CLTrzLogger.LogError("予期せぬラーが発生", ex);
        
        retPrm = new CLTrzUpPatReturnPrm(new CLError(CLError.ERRORCODE.CL0001_GENERAL_ERROR
          , CLError.ERRORTYPE.TRZ, "予期せぬラーが発生", ex));

        PutJnl(prm, retPrm);

        return retPrm;
      }
    }
    #endregion 

    // --------------------------------
    // _CheckIF
    // --------------------------------
    #region _CheckIF
    /// <summary>共通のIFデータチェック(データ存在チェック)</summary>
    /// <param name="prm"></param>
    /// <returns>CLError</returns> 
    private CLError _CheckIF(CLTrzUpPatInputPrm prm)
    {
      // Every mode other than create ("0") works on an existing row, so both PPID and PPIDSeq must
      // be given.
      if (prm.DatPatPrm.UP_MODE != "0")
      {
        if (prm.DatPatPrm.PPID == DBDEF.LONG_DEF
          || prm.DatPatPrm.PPIDSeq == DBDEF.INT_DEF)
        {
          CLTrzLogger.LogError("PPID,　PPIDSeqが指定されていません。");

          return new CLError(CLError.ERRORCODE.CL0002_CHECK_NG
            , "PPID,　PPIDSeqが指定されていません。");
        }
      }

      //照会モード以外で　層別世代更新かつ　ダミー化以外
      //層別すればよい。追加、ベース更新はpidは必須ではない。
      if (prm.DatPatPrm.UP_MODE != "2" && prm.DatPatPrm.UP_PAT
        && prm.DatPat_Inf.PIDTyp != "*" && prm.DatPat_Inf.PID == "")
      {
        CLTrzLogger.LogError("PIDが指定されていません。");

        return new CLError(CLError.ERRORCODE.CL0002_CHECK_NG
          , "PIDが指定されていません。");
      }

      return CLError.CL_OK;
    }
    #endregion 

    /// <summary>
    /// Each loop pass is one full attempt; a deadlock restarts the whole attempt, and any other
    /// outcome leaves the loop.
    /// </summary>
    private CLError _UpDataMain(CLTrzUpPatInputPrm prm)
    {
      //DDL_DEAD_LOCK発生時のリトライ対象の開始
      while (true)
      {
        try
        {
          // All reads taken WITH(XLOCK) in _MakeData and the writes in _UpDateDB happen inside
          // this one transaction.
          CLAPFDB.Instance.BeginTransaction();

          // Cleared again on each attempt, so rows queued by a deadlocked attempt are not written
          // twice.
          prm.TblDetails.ClearTbls();

          //処理途中でエラーが発生してもトランザクションを戻せるようにします。
          try
          {
            CLError err;

            //バッファ作成
            if ((err = _MakeData(prm)) != CLError.CL_OK)
            {
              // A deadlock reported as an error code is turned into an exception, so the outer
              // catch can retry instead of returning.
              if (CLTrzDeadLockException.IsDeadLockCLError(err))
              {
                throw new CLTrzDeadLockException(err);
              }

              return err;
            }

            //更新
            if ((err = _UpDateDB(prm)) != CLError.CL_OK)
            {
              if (CLTrzDeadLockException.IsDeadLockCLError(err))
              {
                throw new CLTrzDeadLockException(err);
              }

              return err;
            }

            // Commit is reached only when both steps succeed.
            CLAPFDB.Instance.CommitTransaction();

            return CLError.CL_OK;
          }
          finally
          {
            // Error returns and exceptions leave the transaction open, and it is rolled back here
            // before the result leaves the method.
            if (CLAPFDB.Instance.IsInTransaction == true)
            {
              CLAPFDB.Instance.RollBackTransaction();
            }
          }
        }
        catch (CLTrzDeadLockException ex)
        {
          // The count only grows during this call; once it passes MAX_RETRY_DEADLOCK, the
          // exception itself is returned as the CLError result.
          m_iDeadLockRetryCont++;

          if (m_iDeadLockRetryCont > MAX_RETRY_DEADLOCK)
          {
            return ex;
          }

          CLTrzLogger.LogInfo("デッドロックが発生したのでリトライを行ないます。"
            + "（" + m_iDeadLockRetryCont.ToString() + "回目）");
        }
      }
    }

    /// <summary>
    /// Resolves the target key by mode, checks that the key and the PID are unique, and queues
    /// header, item and act rows in TblDetails; nothing is written here.
    /// </summary>
    private CLError _MakeData(CLTrzUpPatInputPrm prm)
    {
      // Mode "2" only locks the existing row and queues it with code "2", using two copies of the
      // same data, so the later write sees no field change.
      if (prm.DatPatPrm.UP_MODE == "2")
      {
        using (CLTablePFDatPat tbl = new CLTablePFDatPat())
        {
          string sql = "SELECT * FROM PFDatPat WITH(XLOCK) WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq ";
          CLDataPFDatPat[] patdata = tbl.ExecuteReader(sql, new IDbDataParameter[]{
            tbl.CreateParameter("@PPID", prm.DatPatPrm.PPID),
            tbl.CreateParameter("@PPIDSeq", prm.DatPatPrm.PPIDSeq)});

          if (patdata == null)
          {
            //反応なし
            throw tbl.GetLastError();
          }
          // A missing row ends the command with whatever the table reports as its last error.
          if (patdata.Length == 0)
          {
            //既に削除されている。
            //基本的には、存在しているはずです。（照会元、編集は削除を認めない。）
            return tbl.GetLastError();
          }

          prm.TblDetails.AddTblInfCore("2", patdata[0].ShallowCopy(), patdata[0].ShallowCopy());
          return CLError.CL_OK;
        }
      }
      else
      {
        long wPPID = DBDEF.LONG_DEF;
        int wPPIDSeq = DBDEF.INT_DEF;

        CLDataPFDatPat[] currpatdata = null;

        if (prm.DatPatPrm.UP_MODE == "0")
        {
          // An unset or non-negative PPID asks for a new number from the counter, with PPIDSeq 0;
          // a negative PPID is used as the caller gave it.
          if ((prm.DatPatPrm.PPID).IsDBDEF()
            || prm.DatPatPrm.PPID >= 0)//0か正の数なら発番系指定と判定
          {
            wPPID = GetPPIDCounter();  //発番
            wPPIDSeq = 0;

            // 発番したPPIDが、他に存在しないか確認をする。
            using (var tbl = new CLTablePFDatPat())
            {

              string sql = "SELECT * FROM PFDatPat WITH(XLOCK) WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq ";
              currpatdata = tbl.ExecuteReader(sql, new IDbDataParameter[]{
                tbl.CreateParameter("@PPID", wPPID),
                tbl.CreateParameter("@PPIDSeq", wPPIDSeq)});

              if (currpatdata == null)
              {
                //反応なし
                throw tbl.GetLastError();
              }

              // The counter has handed out a PPID that is already in use, so the number is taken
              // from the table instead. For example, if the counter gives 100, that row exists and
              // MAX(PPID) is 250, the new row gets 251 and the counter is set to 251.
              if (currpatdata.Length > 0)
              {
                CLTrzLogger.LogWarn("発番したPPIDのレコードが既に存在します。カウンタを初期化します。");

                // 今のMAX値を見る。
                currpatdata = tbl.ExecuteReader("SELECT MAX(PPID) PPID FROM PFDatPat ");
                if (currpatdata == null)
                {
                  //反応なし
                  throw tbl.GetLastError();
                }
                else
                {
                  // When MAX(PPID) comes back unset and the counter value was also unset,
                  // numbering starts at 1; otherwise an unset MAX keeps the counter value.
                  if (currpatdata[0].PPID.IsDBDEF())
                  {
                    if (wPPID.IsDBDEF())
                    {
                      wPPID = 1;
                    }
                  }
                  else
                  {
                    wPPID = currpatdata[0].PPID + 1;
                  }

                  SetPPIDCounter(wPPID);

                }
              }
            }

          }
          else
          {
            wPPID = prm.DatPatPrm.PPID;
            wPPIDSeq = prm.DatPatPrm.PPIDSeq;

            // An explicit PPID without a PPIDSeq is created as sequence 0.
            if (wPPIDSeq.IsDBDEF())
            {
              wPPIDSeq = 0;
            }

            // 指定された PPID が、他に存在しないか確認をする。
            using (var tbl = new CLTablePFDatPat())
            {
              string sql = "SELECT * FROM PFDatPat WITH(XLOCK) WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq ";
              currpatdata = tbl.ExecuteReader(sql, new IDbDataParameter[]{
                tbl.CreateParameter("@PPID", wPPID),
                tbl.CreateParameter("@PPIDSeq", wPPIDSeq)});

              if (currpatdata == null)
              {
                //反応なし
                throw tbl.GetLastError();
              }
            }

            // An explicit key that already exists cannot be created again.
            if (currpatdata.Length > 0)
            {
              CLTrzLogger.LogError("PFDatPatが既にあります。" + currpatdata[0].ToString());
              return new CLError(CLError.ERRORCODE.CL0003_ALREADY_EXISTS, CLError.ERRORTYPE.TRZ, "PFDatPatが既にあります。" + currpatdata[0].ToString());
            }
          }
        }
        else
        {
          //その他は更新なので、PK指定でOK
          wPPID = prm.DatPatPrm.PPID;
          // Update modes address the row directly by primary key.
          wPPIDSeq = prm.DatPatPrm.PPIDSeq;

          // With no PPIDSeq given, a new version of the PPID is added: existing sequences 0, 1 and
          // 3 give 4, and no rows give 0.
          if (wPPIDSeq.IsDBDEF())
          {
            //version行指定がなければ、PPIDの最大PPIDSeq + 1 で追加する。

            using (var tbl = new CLTablePFDatPat())
            {
              string sql = "SELECT * FROM PFDatPat WITH(XLOCK) WHERE PPID = @PPID ";
              currpatdata = tbl.ExecuteReader(sql, new IDbDataParameter[]{
                tbl.CreateParameter("@PPID", wPPID)});

              if (currpatdata == null)
              {
                //反応なし
                throw tbl.GetLastError();
              }
            }


            if (currpatdata == null || currpatdata.Length == 0)
            {
              wPPIDSeq = 0;
            }
            else
            {
              wPPIDSeq = currpatdata.Max(it => it.PPIDSeq) + 1;
            }

            // Emptied so that the header below is queued as a new row ("0") and not as a change to
            // an older version.
            currpatdata = new CLDataPFDatPat[0];
          }
          else
          {
            // 存在確認
            using (var tbl = new CLTablePFDatPat())
            {
              string sql = "SELECT * FROM PFDatPat WITH(XLOCK) WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq ";
              currpatdata = tbl.ExecuteReader(sql, new IDbDataParameter[]{
                tbl.CreateParameter("@PPID", wPPID),
                tbl.CreateParameter("@PPIDSeq", wPPIDSeq)});

              if (currpatdata == null)
              {
                //反応なし
                throw tbl.GetLastError();
              }
              // An explicit key that does not exist makes the update fail with the table's last
              // error.
              if (currpatdata.Length == 0)
              {
                return tbl.GetLastError();
              }
            }
          }
        }

        // Recorded before the PID checks so that the result can report them; a generated dummy PID
        // overwrites m_PID further down.
        m_PPID = wPPID;
        m_PPIDSeq = wPPIDSeq;
        m_FacilitiesCD = prm.DatPat_Inf.FacilitiesCD;
        m_PIDTyp = prm.DatPat_Inf.PIDTyp;
        m_PID = prm.DatPat_Inf.PID;

        // The FacilitiesCD/PIDTyp/PID check is skipped only when a create request has no UP_PAT
        // and PIDTyp "*", because that PID is generated.
        if (prm.DatPatPrm.UP_PAT || prm.DatPatPrm.UP_MODE != "0" || prm.DatPat_Inf.PIDTyp != "*")
        {
          // フェイシリテーティCDやPIDの確認
          using (var tbl = new CLTablePFDatPat())
          {
            string sql = "SELECT * FROM PFDatPat WITH(XLOCK) WHERE FacilitiesCD = @FacilitiesCD AND PIDTyp = @PIDTyp AND PID = @PID ";
            CLDataPFDatPat[] currPatData = tbl.ExecuteReader(sql, new IDbDataParameter[]{
              tbl.CreateParameterW("@FacilitiesCD", prm.DatPat_Inf.FacilitiesCD),
              tbl.CreateParameterW("@PIDTyp", prm.DatPat_Inf.PIDTyp),
              tbl.CreateParameterW("@PID", prm.DatPat_Inf.PID)});

            if (currPatData == null)
            {
              //反応なし
              throw tbl.GetLastError();
            }

            // レコード存在
            if (currPatData.Length > 0)
            {
              // When creating, any row already holding this PID is a conflict.
              if (prm.DatPatPrm.UP_MODE == "0")
              {
                // 新規作成モード
                CLTrzLogger.LogError("SAME PID EXIST!!" + currPatData[0].ToString());

                return new CLError(CLError.ERRORCODE.CL0003_ALREADY_EXISTS
                 , CLError.ERRORTYPE.TRZ, "SAME PID EXIST!!" + currPatData[0].ToString());
              }
              else
              {
                // 別のPIDが来るときはPIDDUPLEX。
                if (currPatData[0].PPID != wPPID || currPatData[0].PPIDSeq != wPPIDSeq)
                {
                  CLTrzLogger.LogError("PID DUPLEX!!");

                  // 指定した PPID, PPIDSeq 以外が見つかった場合は、エラー
                  return new CLError(CLError.ERRORCODE.CL0003_ALREADY_EXISTS
                   , CLError.ERRORTYPE.TRZ, "PID DUPLEX!!" + currPatData[0].ToString());
                }
              }
            }
          }
        }

        //発番PID生成
        string dummyCounter = "";

        // A dummy PID is drawn only for creation with PIDTyp "*", the same case that skipped the
        // uniqueness check.
        if (prm.DatPatPrm.UP_MODE == "0" && prm.DatPat_Inf.PIDTyp == "*")
        {
          dummyCounter = GetDummyCounter(prm.DatPat_Inf.PIDTyp);
        }

        // The header row is queued only when creating or when UP_PAT asks for the header to be
        // written.
        if (prm.DatPatPrm.UP_MODE == "0" || prm.DatPatPrm.UP_PAT)
        {
          CLDataPFDatPat patdata;
          patdata = (prm.DatPat_Inf).ShallowCopy();
          patdata.PPID = wPPID;
          patdata.PPIDSeq = wPPIDSeq;

          // When a counter value was obtained, it replaces the PID in both the queued row and
          // m_PID.
          if (dummyCounter.IsNotDBDEF())
          {
            //これは内部ロジック系で賜っているので型フォーマット上の問題がないのでここでのセットとする。
            patdata.PID = dummyCounter;
            m_PID = dummyCounter;
          }

          // The row is queued as new ("0") when creating, or when no current row was kept, which
          // includes the new-version case. Otherwise it is queued as a change ("1") together with
          // the current row.
          if (prm.DatPatPrm.UP_MODE == "0" || currpatdata == null || currpatdata.Length == 0)
          {
            prm.TblDetails.AddTblInfCore("0", patdata);
          }
          else
          {
            int curUp = currpatdata[0].UpSeq;
            int newUp = patdata.UpSeq;
            prm.TblDetails.AddTblInfCore("1", patdata, currpatdata[0]);

            //////////////////排他チェック
            if (curUp != newUp)
            {
              return new CLError(CLError.ERRORCODE.CL0021_EXCLUSIVE_ERROR
                , CLError.ERRORTYPE.TRZ, "UpSeq Error 既に更新されています。（" + patdata.ToString() + "）");
            }
          }
        }

        { // patitem
          CLDataPFDatPatItem[] currpatItemdata;

          // Item rows are handled only when the request carries any.
          if (prm.DatPatItem_Inf.Count > 0)
          {
            int wseq = 0;
            ////////////////////
            //                //
            //  Key情報取得　　//
            //                //
            ////////////////////
                
            // PatItemSeqは、PatItemCDごとに採番をする。
            Dictionary<CLTrzRecordKey, CLDataPFDatPatItem> currpatitem;

            using (var tbl = new CLTablePFDatPatItem())
            {
              // Outside create mode, the current items for the key are loaded so that input rows
              // with a matching key become updates and new Seq values continue after the highest
              // stored Seq.
              if (prm.DatPatPrm.UP_MODE != "0")
              {
                // patitemseqを指定しているキーも更新処理で入ってくる。
                // でも挿入でも更新でもPKが同じであれば、更新処理が入るのでOKと判断。

                string sql = "SELECT * FROM PFDatPatItem WHERE PPID=@PPID AND PPIDSeq=@PPIDSeq";

                currpatItemdata = tbl.ExecuteReader(sql, new IDbDataParameter[]{
                  tbl.CreateParameter("@PPID", wPPID),
                  tbl.CreateParameter("@PPIDSeq", wPPIDSeq)});

                if (currpatItemdata == null)
                {
                  throw tbl.GetLastError();
                }

                // seqの取得
                if (currpatItemdata.Length > 0)
                {
                  wseq = currpatItemdata.Max(it => it.Seq);
                }

                //exist時処理
                currpatitem = currpatItemdata
                  .Select(it => new
                  {
                    key = new CLTrzRecordKey(it),
                    val = it
                  })
                  .ToLookup(it => it.key)
                  .ToDictionary(it => it.Key, it => it.First().val);
              }
              else
              {
                currpatitem = new Dictionary<CLTrzRecordKey, CLDataPFDatPatItem>();
                currpatItemdata = new CLDataPFDatPatItem[0];
              }

              // itemcdからPatItemSeqをMAXに+1して求める為に作成
              Dictionary<string, int> itemcdToMaxPatItemSeq2 = currpatItemdata
                .Concat(prm.DatPatItem_Inf)
                .Where(it => it.PatItemSeq >= 0)
                .ToLookup(it => it.PatItemCD)
                .ToDictionary(it => it.Key, it => it.Max(it2 => it2.PatItemSeq));

              // PatItemSeqをMAXに+1して求める為の関数
              Func<string, int> getnextpatitemseq = itemcd =>
              {
                if (itemcdToMaxPatItemSeq2.ContainsKey(itemcd))
                {
                  int val = itemcdToMaxPatItemSeq2[itemcd];

                  val++;

                  itemcdToMaxPatItemSeq2[itemcd] = val;

                  return val;
                }

                int ret = 1;

                itemcdToMaxPatItemSeq2.Add(itemcd, ret);

                return ret;
              };

              ////////////////////
              //                //
              //  更新EntityBag //
              //                //
              ////////////////////

              foreach (CLDataPFDatPatItem item in prm.DatPatItem_Inf)
              {
                CLDataPFDatPatItem patItemdata = item.ShallowCopy();

                patItemdata.PPID = wPPID;
                patItemdata.PPIDSeq = wPPIDSeq;

                // Rows without a Seq are numbered after the stored maximum; with a maximum of 7,
                // they get 8, 9 and so on, in input order.
                if (patItemdata.Seq.IsDBDEF())
                {
                  wseq++;
                  patItemdata.Seq = wseq;
                }

                if (patItemdata.PatItemSeq.IsDBDEF())
                {
                  patItemdata.PatItemSeq = getnextpatitemseq(patItemdata.PatItemCD);
                }

                // The key is built after Seq and PatItemSeq are filled in, so numbered rows can
                // still match stored rows.
                CLTrzRecordKey key = new CLTrzRecordKey(patItemdata);

                //exist時
                if (currpatitem.ContainsKey(key))
                {
                  // 更新モードの場合は、更新処理に変更
                  int curUp = currpatitem[key].UpSeq;
                  int newUp = patItemdata.UpSeq;

                  // The change is queued before the UpSeq check, but a mismatch returns an error
                  // that rolls back the whole transaction.
                  prm.TblDetails.AddTblInfCore("1", patItemdata, currpatitem[key]);

                  //////////////////排他チェック
                  if (curUp != newUp)
                  {
                    return new CLError(CLError.ERRORCODE.CL0021_EXCLUSIVE_ERROR
                      , CLError.ERRORTYPE.TRZ, "UpSeq Error 既に更新されています。（" + patItemdata.ToString() + "）");
                  }
                  continue;//次の行へ

                }
                // Rows with no stored match are queued as inserts.
                prm.TblDetails.AddTblInfCore("0", patItemdata);
              }
            }
          }
        }


        { // datpatact
          CLDataPFDatPatAct[] currPatActdata;

          // datpatact
          if (prm.DatPatAct_Inf.Count > 0)
          {
            int actseq = 0;
            // 更新モードの場合は、変更されたデータがエラーにならないか
            // 事前にチェックする。
            // 現在のシーケンス番号を求める。
            using (var tbl = new CLTablePFDatPatAct())
            {
              Dictionary<CLTrzRecordKey, CLDataPFDatPatAct> currpatact;

              // Same pattern as the items: in update modes, the stored acts give the existing keys
              // and the highest PatActSeq.
              if (prm.DatPatPrm.UP_MODE != "0")
              {
                string patActsql = "SELECT * FROM PFDatPatAct WHERE PPID=@PPID AND PPIDSeq=@PPIDSeq";

                currPatActdata = tbl.ExecuteReader(patActsql, new IDbDataParameter[]{
                  tbl.CreateParameter("@PPID", wPPID),
                  tbl.CreateParameter("@PPIDSeq", wPPIDSeq)});

                if (currPatActdata == null)
                {
                  throw tbl.GetLastError();
                }

                // seqの取得
                if (currPatActdata.Length > 0)
                {
                  actseq = currPatActdata.Max(it => it.PatActSeq);
                }

                ////////////////////
                //                //
                //  Key情報取得　　//
                //                //
                ////////////////////

                //exist時処理
                currpatact = currPatActdata
                  .Select(it => new
                  {
                    key = new CLTrzRecordKey(it),
                    val = it
                  })
                  .ToLookup(it => it.key)
                  .ToDictionary(it => it.Key, it => it.First().val);
              }
              else
              {
                currpatact = new Dictionary<CLTrzRecordKey, CLDataPFDatPatAct>();
              }

              ////////////////////
              //                //
              //  更新EntityBag //
              //                //
              ////////////////////
              foreach (CLDataPFDatPatAct item in prm.DatPatAct_Inf)
              {
                CLDataPFDatPatAct patActdata = item.ShallowCopy();
                
                patActdata.PPID = wPPID;
                patActdata.PPIDSeq = wPPIDSeq;
                
                // Acts without a PatActSeq continue after the stored maximum, or from 1 when
                // creating.
                if (patActdata.PatActSeq.IsDBDEF())
                {
                  actseq++;
                  patActdata.PatActSeq = actseq;
                }

                CLTrzRecordKey key = new CLTrzRecordKey(patActdata);

                //exist時処理  
                if (currpatact.ContainsKey(key))
                {
                  // 更新モードの場合は、更新処理に変更
                  int curUp = currpatact[key].UpSeq;
                  int newUp = patActdata.UpSeq;

                  prm.TblDetails.AddTblInfCore("1", patActdata, currpatact[key]);

                  // An UpSeq mismatch on any act stops the command with an exclusive error.
                  if (curUp != newUp)
                  {
                    return new CLError(CLError.ERRORCODE.CL0021_EXCLUSIVE_ERROR
                      , CLError.ERRORTYPE.TRZ, "UpSeq Error 既に更新されています。（" + patActdata.ToString() + "）");
                  }
                  continue;//次の行へ
                }
                prm.TblDetails.AddTblInfCore("0", patActdata);
              }
            }
          }
        }
      }

      return CLError.CL_OK;
    }

    /// <summary>
    /// Writes every row queued by _MakeData in one call, in the order they were queued.
    /// </summary>
    private CLError _UpDateDB(CLTrzUpPatInputPrm prm)
    {
      // 更新実施
      return UpDateDBAnyTbl(prm.CmdInf, prm.TblDetails.ToArray());
    }
    #endregion


  }
}
