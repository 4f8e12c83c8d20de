/*
 * Reverses or re-applies master-table changes recorded in journals by turning each journal back
 * into an upload-master command. Both public methods parse each journal's XML into a
 * CLTrzUpMstInputPrm and walk its table details in two passes. They fill a fresh input parameter
 * with records taken from the journal and checked against the current master, which ReadMstRecord
 * queries by primary key. The first pass stores the keys it submitted in a dictionary of
 * CLTrzRecordKey values; the second pass consults it and sends those keys with mode "0" without
 * reading the master. Each journal becomes its own CLTrzUpMstCmd execution, and the first error is
 * logged and thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    public class CLTrzJnlToUndoUpMstUtil
    {
        /// <summary>
        /// Jnlリストを解析してマスタを戻す
        /// </summary>
        /// <param name="jnlList"></param>
        public void UndoUpMstJnl(CLDataJnl[] jnlList)
        {
            // Newest journal first (highest JnlUpSeq), so changes are undone in reverse of the
            // order they were recorded.
            var sortedList = (from it in jnlList orderby it.JnlUpSeq descending select it).ToArray();

            CLTrzUpMstInputPrm inputjnl;

            foreach (var jnl in sortedList)
            {
                // A failed parse ends the whole run through the else branch below; journals
                // executed earlier in the loop stay applied.
                var err = CLTrzJnlXmlToPrm.JnlToInputPrm<CLTrzUpMstInputPrm>(jnl, out inputjnl);
                if (err.IsOK)
                {
                    // A new parameter is built per journal, and only the records chosen below go
                    // into it, not the journal's own details.
                    CLTrzUpMstInputPrm inputprm = new CLTrzUpMstInputPrm();

                    // Keyed by CLTrzRecordKey, whose Equals and GetHashCode compare the table name
                    // and primary-key values. Two keys built from different records for the same
                    // row therefore match.
                    var mstkeyList = new Dictionary<Object, Object>();
                    //INFを更新できるものを抽出
                    foreach (var mstdetail in inputjnl.TblDetails.ToArray())
                    {
                        switch (mstdetail.UpMode)
                        {
                            case "0":
                                //INF => D にができることが確定しているので、Masterの存在を調べなくても大丈夫
                                //Masterがあるならupseqを合わせてinsertseqを生成する
                                var oldRecord = ReadMstRecord(mstdetail);
                                // The detail is submitted as mode "3" only when the master row
                                // exists. If the row is missing, the detail is dropped and its key
                                // is not recorded.
                                if (oldRecord != null)
                                {
                                    var newRecord = mstdetail.NewRecord;
                                    // UpSeq is taken from the master row just read, so the
                                    // submitted record carries the row's present UpSeq instead of
                                    // the one saved in the journal.
                                    newRecord.SetFieldValue("UpSeq", oldRecord.GetFieldValue("UpSeq"));
                                    inputprm.TblDetails.AddTblInf("3", newRecord);

                                    //この処理対象キーとして記録
                                    object keyValue = GetPKKey(mstdetail);
                                    // The same key can appear in several details; it is stored
                                    // once.
                                    if (!mstkeyList.ContainsKey(keyValue))
                                    {
                                        mstkeyList.Add(keyValue, keyValue);
                                    }
                                }
                                break;
                        }
                    }

                    //INFを更新できないものを出力する
                    foreach (var mstdetail in inputjnl.TblDetails.ToArray())
                    {
                        // Details with any other mode, including the "0" details handled above,
                        // add nothing in this pass.
                        switch (mstdetail.UpMode)
                        {
                            case "1":
                            case "2":
                            case "3":
                                //新規・更新・取消は基本的だめ
                                //ただし、
                                //  はじめの状態から"0"で"取消"されているが、戻した後のマスタにPatから直接ダウンロードされて取消されていない場合
                                //  はじめの状態からinsertして、取消しているが、戻した後のマスタにupdateされてしまっている場合（upの場合はおそらくconflict errorで更新不可）
                                //のどちらかのケースがありそう

                                var keyValue = GetPKKey(mstdetail);
                                // A key already submitted as mode "3" in the first pass gets its
                                // old record sent with mode "0", without reading the master again.
                                if (mstkeyList.ContainsKey(keyValue))
                                {
                                    //別の処理で戻ってしまっているため、処理対象外
                                    inputprm.TblDetails.AddTblInf("0", mstdetail.OldRecord);
                                }
                                else
                                {
                                    // Otherwise the master decides. An existing row yields mode
                                    // "1" with the row's UpSeq, and a missing row yields mode "0";
                                    // in both cases the journal's OldRecord is sent.
                                    var mstRecord = ReadMstRecord(mstdetail);
                                    if (mstRecord != null)
                                    {
                                        var rec = mstdetail.OldRecord;
                                        rec.SetFieldValue("UpSeq", mstRecord.GetFieldValue("UpSeq"));
                                        inputprm.TblDetails.AddTblInf("1", rec);
                                    }
                                    else
                                    {
                                        var rec = mstdetail.OldRecord;
                                        inputprm.TblDetails.AddTblInf("0", rec);
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }

                    CLTrzUpMstCmd upmstcmd = new CLTrzUpMstCmd();
                    // The sending device and staff come from the running application's CLAPF
                    // instance, not from the journal.
                    inputprm.CmdInf.FROM_ID = CLAPF.Instance.SysDefDeviceDeviceIDInt;
                    inputprm.CmdInf.FROM_STAFF = CLAPF.Instance.LoginStaffIDInt;
                    CLTrzUpMstReturnPrm retprm = upmstcmd.Execute(inputprm);
                    // The error object itself is thrown, which ends the loop, so later journals
                    // are not processed.
                    if (!retprm.Error.IsOK)
                    {
                        CLApLogger.LogError("更新に失敗しました。", retprm.Error);
                        throw retprm.Error;
                    }
                }
                else
                {
                    CLApLogger.LogError("Jnlからパラメータの展開に失敗しました。", err);
                    // Parse errors are logged and thrown the same way.
                    throw err;
                }
            }
        }

        /// <summary>
        /// Jnlリストを解析してマスタに再登録する
        /// </summary>
        /// <param name="jnlList"></param>
        public void ReRegistUpMstJnl(CLDataJnl[] jnlList)
        {
            // Oldest journal first (ascending JnlUpSeq), the reverse of UndoUpMstJnl, so changes
            // are re-applied in the order they were recorded.
            var sortedList = (from it in jnlList orderby it.JnlUpSeq select it).ToArray();

            CLTrzUpMstInputPrm inputjnl;

            foreach(var jnl in sortedList)
            {
                var err = CLTrzJnlXmlToPrm.JnlToInputPrm<CLTrzUpMstInputPrm>(jnl, out inputjnl);
                if (err.IsOK)
                {
                    CLTrzUpMstInputPrm inputprm = new CLTrzUpMstInputPrm();

                    var mstkeyList = new Dictionary<Object, Object>();
                    //INFを更新できるものを抽出
                    foreach (var mstdetail in inputjnl.TblDetails.ToArray())
                    {

                        switch (mstdetail.UpMode)
                        {
                            // Mirrors the undo pass with the modes swapped: details with mode "3"
                            // are submitted as mode "3" when the master row exists, using the
                            // journal's NewRecord.
                            case "3":
                                //INF => D にができることが確定しているので、Masterの存在を調べなくても大丈夫
                                //Masterがあるならupseqを合わせてinsertseqを生成する
                                var oldRecord = ReadMstRecord(mstdetail);
                                if (oldRecord != null)
                                {
                                    var newRecord = mstdetail.NewRecord;
                                    newRecord.SetFieldValue("UpSeq", oldRecord.GetFieldValue("UpSeq"));
                                    inputprm.TblDetails.AddTblInf("3", newRecord);

                                    //この処理対象キーとして記録
                                    object keyValue = GetPKKey(mstdetail);
                                    if (!mstkeyList.ContainsKey(keyValue))
                                    {
                                        mstkeyList.Add(keyValue, keyValue);
                                    }
                                }
                                break;
                        }
                    }

                    //INFを更新できないものを出力する
                    foreach (var mstdetail in inputjnl.TblDetails.ToArray())
                    {
                        switch (mstdetail.UpMode)
                        {
                            case "0":
                            case "1":
                            case "2":
                                //新規・更新・取消は基本的だめ
                                //ただし、
                                //  はじめの状態から"0"で"取消"されているが、戻した後のマスタにPatから直接ダウンロードされて取消されていない場合
                                //  はじめの状態からinsertして、取消しているが、戻した後のマスタにupdateされてしまっている場合（upの場合はおそらくconflict errorで更新不可）
                                //のどちらかのケースがありそう

                                var keyValue = GetPKKey(mstdetail);
                                // This pass covers modes "0", "1" and "2" and always sends
                                // NewRecord. A key from the first pass goes as mode "0"; otherwise
                                // the record goes as mode "1" with the master's UpSeq when the row
                                // exists, or as mode "0" when it does not.
                                if (mstkeyList.ContainsKey(keyValue))
                                {
                                    //別の処理で戻ってしまっているため、処理対象外
                                    inputprm.TblDetails.AddTblInf("0", mstdetail.NewRecord);
                                }
                                else
                                {
                                    var mstRecord = ReadMstRecord(mstdetail);
                                    if (mstRecord != null)
                                    {
                                        var rec = mstdetail.NewRecord;
                                        rec.SetFieldValue("UpSeq", mstRecord.GetFieldValue("UpSeq"));
                                        inputprm.TblDetails.AddTblInf("1", rec);
                                    }
                                    else
                                    {
                                        var rec = mstdetail.NewRecord;
                                        inputprm.TblDetails.AddTblInf("0", rec);
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }

                    // Submission, sender fields and error handling are the same as in
                    // UndoUpMstJnl.
                    CLTrzUpMstCmd upmstcmd = new CLTrzUpMstCmd();
                    inputprm.CmdInf.FROM_ID = CLAPF.Instance.SysDefDeviceDeviceIDInt;
                    inputprm.CmdInf.FROM_STAFF = CLAPF.Instance.LoginStaffIDInt;
                    CLTrzUpMstReturnPrm retprm = upmstcmd.Execute(inputprm);
                    if (!retprm.Error.IsOK)
                    {
                        CLApLogger.LogError("更新に失敗しました。", retprm.Error);
                        throw retprm.Error;
                    }
                }
                else
                {
                    CLApLogger.LogError("Jnlからパラメータの展開に失敗しました。", err);
                    throw err;
                }
            }
        }
        
        /// <summary>
        /// マスタ更新情報からPK値をレコードキーにして取得する
        /// </summary>
        /// <param name="mstdetail"></param>
        /// <returns></returns>
        private CLTrzRecordKey GetPKKey(CLTrzAnyTblInf mstdetail)
        {
            //プライマリキーに対応する値を配列に設定する
            var searchRecord = mstdetail.OldRecord;
            // OldRecord is preferred; NewRecord is used when the detail has no old record.
            if (searchRecord == null)
            {
                searchRecord = mstdetail.NewRecord;
            }

            // The key is TGT_TBL plus the PK values in GetTablePKFieldNames order, e.g. {value of
            // A, value of B}. Both passes build their keys here, so they compare equal for the
            // same row.
            return new CLTrzRecordKey(mstdetail.TGT_TBL, (from it in searchRecord.GetTablePKFieldNames() select searchRecord.GetFieldValue(it)).ToArray());
        }

        /// <summary>
        /// SQL文に埋め込む識別子の ] をエスケープする
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string QuoteName(string name)
        {
            // Doubles each closing bracket so the name stays inside [...]: "a]b" becomes "a]]b".
            // Null passes through as null.
            return name == null ? null : name.Replace("]", "]]");
        }

        /// <summary>
        /// マスタから指定されたレコードを取得する
        /// </summary>
        /// <param name="mstdetail"></param>
        /// <returns></returns>
        private CLDataBuffBase ReadMstRecord(CLTrzAnyTblInf mstdetail)
        {
            // Uses the same record choice as GetPKKey, OldRecord if present and otherwise
            // NewRecord; its PK values become the query parameters.
            var searchRecord = mstdetail.OldRecord;
            if (searchRecord == null)
            {
                searchRecord = mstdetail.NewRecord;
            }

            using (CLTableCommonReader mstreader = new CLTableCommonReader())
            {
                //検索Select文を構成
                StringBuilder sbSelect = new StringBuilder();
                List<IDbDataParameter> paramList = new List<IDbDataParameter>();
                // For PK fields ItemCD and Seq on GLMstItem, the finished text is SELECT * FROM
                // [GLMstItem] WHERE [ItemCD] = @ItemCD AND [Seq] = @Seq.
                sbSelect.Append("SELECT * FROM [" + QuoteName(mstdetail.TGT_TBL) + "] WHERE ");
                // PK field names come from NewRecord even when the values are read from OldRecord.
                string[] pkNames = (from it in mstdetail.NewRecord.GetTablePKFieldNames() select it).ToArray();
                for (int pos = 0; pos < pkNames.Length; pos++)
                {
                    if (pos > 0)
                    {
                        sbSelect.Append(" AND ");
                    }
                    sbSelect.Append("[" + QuoteName(pkNames[pos]) + "] = @" + pkNames[pos] + "");

                    var fieldValueObj = searchRecord.GetFieldValue(pkNames[pos]);
                    // The parameter type follows the value's runtime type. Strings go through
                    // CreateParameterW, and only the listed types produce a parameter.
                    if (fieldValueObj is string)
                    {
                        paramList.Add(mstreader.CreateParameterW("@" + pkNames[pos], (string)fieldValueObj));
                    }
                    else if (fieldValueObj is bool)
                    {
                        paramList.Add(mstreader.CreateParameter("@" + pkNames[pos], (bool)fieldValueObj));
                    }
                    else if (fieldValueObj is byte)
                    {
                        paramList.Add(mstreader.CreateParameter("@" + pkNames[pos], (byte)fieldValueObj));
                    }
                    else if (fieldValueObj is byte[])
                    {
                        paramList.Add(mstreader.CreateParameter("@" + pkNames[pos], (byte[])fieldValueObj));
                    }
                    else if (fieldValueObj is DateTime)
                    {
                        paramList.Add(mstreader.CreateParameter("@" + pkNames[pos], (DateTime)fieldValueObj));
                    }
                    else if (fieldValueObj is double)
                    {
                        paramList.Add(mstreader.CreateParameter("@" + pkNames[pos], (double)fieldValueObj));
                    }
                    else if (fieldValueObj is float)
                    {
                        paramList.Add(mstreader.CreateParameter("@" + pkNames[pos], (float)fieldValueObj));
                    }
                    else if (fieldValueObj is int)
                    {
                        paramList.Add(mstreader.CreateParameter("@" + pkNames[pos], (int)fieldValueObj));
                    }
                    else if (fieldValueObj is long)
                    {
                        paramList.Add(mstreader.CreateParameter("@" + pkNames[pos], (long)fieldValueObj));
                    }
                    else if (fieldValueObj is short)
                    {
                        paramList.Add(mstreader.CreateParameter("@" + pkNames[pos], (short)fieldValueObj));
                    }
                    else if (fieldValueObj is decimal)
                    {
                        paramList.Add(mstreader.CreateParameter("@" + pkNames[pos], (decimal)fieldValueObj));
                    }
                }

                //検索Select文を実行
                CLDataCommonBuff[] oldMstList = mstreader.ExecuteReader(sbSelect.ToString(), paramList);
                // A null result signals a reader failure and is turned into the reader's last
                // error; an empty array means no matching row.
                if (oldMstList == null)
                {
                    throw mstreader.GetLastError();
                }

                // Only the first returned row is used.
                if (oldMstList.Length > 0)
                {
                    //更新できそうなときは、新規レコード配列に設定する
                    //新規レコードをinsert用に作成
                    var newRecord = searchRecord.ShallowCopy();

                    //新規レコードにmasterを設定
                    foreach (var keyName in oldMstList[0].GetFieldNames())
                    {
                        // Every column of the master row overwrites the same field on the copy, so
                        // the returned record carries the master's UpSeq and its other current
                        // values.
                        newRecord.SetFieldValue(keyName, oldMstList[0][keyName]);
                    }

                    return newRecord;
                }
            }

            // Null tells callers the row is absent from the master.
            return null;
        }
    }
}
