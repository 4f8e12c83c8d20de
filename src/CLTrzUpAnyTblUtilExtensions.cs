/*
 * Writes changed data buffers to the database as one command. Each changed buffer becomes an entry
 * tagged with a mode string taken from its state, while unchanged and null buffers are skipped. If
 * every changed buffer is a master table according to IsMstTable, the entries go through the
 * master update command; otherwise they go through the any-table command. Either way the result
 * comes back as CLTrzUpAnyTblReturnPrm, and EndUpdate is called on the buffers only on success. A
 * second class holds a table name with a copy of its key values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talnovan.LRP.DB;
using Talnovan.LRP.Core;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
    public static class CLTrzUpAnyTblUtilExtensions
    {
        /// <summary>
        /// このデータをDBに書き込む(Insert,Update,Delete)
        /// </summary>
        /// <returns></returns>
        public static CLTrzUpAnyTblReturnPrm TrzExecuteWriteDB(this CLDataBuffBase data)
        {
            // A null buffer yields the no-target error, because the loop skips nulls and the entry
            // list stays empty.
            return TrzExecuteWriteDB(new [] { data });
        }

        /// <summary>
        /// 渡されたリストのレコードをDBに書き込む(Insert,Update,Delete)
        /// </summary>
        /// <param name="datalist"></param>
        /// <returns></returns>
        public static CLTrzUpAnyTblReturnPrm TrzExecuteWriteDB(this IEnumerable<CLDataBuffBase> datalist)
        {
            try
            {
                // Materialized because the sequence is walked twice, once to build entries and
                // again for EndUpdate; a null sequence throws here and ends in the UNEXPECTED
                // error below.
                datalist = datalist.ToArray();

                List<CLTrzAnyTblInf> tList = new List<CLTrzAnyTblInf>();

                // A single changed buffer from a non-master table switches the whole batch to the
                // any-table command.
                bool asMstTransaction = true;

                foreach (CLDataBuffBase cld in datalist)
                {
                    if (cld is null)
                        continue;

                    CLDataBuffBase.enDataBuffState state = cld.GetCurrentDataState();
                    if (state == CLDataBuffBase.enDataBuffState.NO_CHANGE)
                        continue;

                    if (!CLTrzUpAnyTblUtil.IsMstTable(cld))
                        asMstTransaction = false;

                    switch (state)
                    {
                        case CLDataBuffBase.enDataBuffState.INSERTED:
                            // Mode strings: "0" for insert, "1" for update, "2" for a change to
                            // Can alone, "3" for delete.
                            tList.Add(new CLTrzAnyTblInf("0", cld));
                            break;

                        case CLDataBuffBase.enDataBuffState.UPDATED:

                            var changedFields = cld.GetDiffFieldNames().ToLookup(e=>e,e=>e);
                            // Example: if only field Can changed and it now holds "9", the mode is
                            // "2"; Can changed to "1", or Can together with another field, falls
                            // through to mode "1".
                            if (changedFields.Count == 1 && changedFields.Contains("Can") && cld.DataBuffBase.GetStrValue("Can") == "9")
                            {
                                tList.Add(new CLTrzAnyTblInf("2", cld));
                                break;
                            }

                            // An updated state with no differing fields adds no entry, yet it has
                            // already been counted in the master-table check above.
                            if (changedFields.Count <= 0)
                                break;

                            tList.Add(new CLTrzAnyTblInf("1", cld));
                            break;

                        case CLDataBuffBase.enDataBuffState.DELETED:
                            tList.Add(new CLTrzAnyTblInf("3", cld));
                            break;
                    }
                }

                // When no entry was built, nothing is sent and EndUpdate is not called.
                if (tList.Count == 0)
                {
                    return new CLTrzUpAnyTblReturnPrm(new CLError(CLError.ERRORCODE.TARGET_NONE, CLError.ERRORTYPE.TRZ, "処理対象データなし。"));
                }

                if (asMstTransaction)
                {
                    var cmd = new CLTrzUpMstCmd();
                    var cmdIn = new CLTrzUpMstInputPrm();
                    // Entries are added as built, so they hold the caller's buffers rather than
                    // copies.
                    tList.ForEach(cmdIn.TblDetails.AddTblInfCore);
                    CLTrzUpMstReturnPrm result = cmd.Execute(cmdIn);
                    if (result.Error.IsOK)
                    {
                        // Runs for every non-null input buffer, including unchanged ones; when the
                        // command fails, EndUpdate is not called at all.
                        foreach (CLDataBuffBase cld in datalist)
                        {
                            if (cld is null)
                                continue;
                            //成功したので、トランザクション扱いを解除。
                            cld.EndUpdate();
                        }
                    }

                    // Carries the master result's error, sequence error and journal sequence over
                    // to the any-table return type.
                    var ret = new CLTrzUpAnyTblReturnPrm(result.Error);
                    ret.SetUpSeqErrorInfo(result.UpSeqError);
                    ret.JnlUpSeq = result.JnlUpSeq;
                    return ret;
                }
                else
                {
                    var cmd = new CLTrzUpAnyTblCmd();
                    var cmdIn = new CLTrzUpAnyTblInputPrm();
                    tList.ForEach(cmdIn.TblDetails.AddTblInfCore);
                    var xresult = cmd.Execute(cmdIn);
                    if (xresult.Error.IsOK)
                    {
                        foreach (CLDataBuffBase cld in datalist)
                        {
                            if (cld is null)
                                continue;
                            //成功したので、トランザクション扱いを解除。
                            cld.EndUpdate();
                        }
                    }

                    return xresult;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and returned as an UNEXPECTED error instead of being
                // rethrown.
                CLTrzLogger.LogError("予期せぬエラーが発生", ex);
                return new CLTrzUpAnyTblReturnPrm(new CLError(CLError.ERRORCODE.UNEXPECTED, CLError.ERRORTYPE.TRZ, "予期せぬエラーが発生", ex));
            }
        }
    }
    public class CLTrzUpSeqErrorInfo
    {
        private string m_strTableName;
        private Dictionary<string, object> m_htKeyInfo;

        internal CLTrzUpSeqErrorInfo(string strTableName, Dictionary<string, object> htKeyInfo)
        {
            m_strTableName = strTableName;
            // Copies the dictionary, so later changes by the caller do not reach it; KeyInfo hands
            // out this copy itself, not a further copy.
            m_htKeyInfo = new Dictionary<string, object>(htKeyInfo);
        }

        public string TableName
        {
            get { return m_strTableName; }
        }

        public Dictionary<string, object> KeyInfo
        {
            get { return m_htKeyInfo; }
        }
    }
}
