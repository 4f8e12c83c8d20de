/*
 * Writes one record buffer back to its row in one of four tables, GLTrzOutTo, GLTrzPass, GLTrzRep
 * or GLTrzRepImage. There is one static method per table, and each returns the CLError from
 * dbdata.Execute. Each method reads the buffer's state and its changed field names. An UPDATED
 * buffer with changes gets an UPDATE whose SET lists only the changed columns; any other case
 * writes every non-key column from the buffer. In both forms the key columns appear only in WHERE,
 * and UpSeq, UpDTTM, UpPC and UpStaff are set on every call. The methods share no state, and each
 * runs one Execute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 帳票情報各更新サービスクラス
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// 引数バッファの特定テーブルを更新
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        private static CLError UpdateRecordGLTrzOutTo(CLDataDBData dbdata, CLDataGLTrzOutTo tbl)
        {
            // Nothing is added to the list before the change check. So when the partial branch is
            // not taken, the full branch below starts from an empty list and binds each parameter
            // name once.
            List<IDbDataParameter> param = new List<IDbDataParameter>();
            // Only a buffer in the UPDATED state may write a partial SET; every other state falls
            // through to the full update below, which writes every column from the buffer.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // Keying the lookup by the name itself turns it into a set of changed field names.
                // Repeated names collapse, Count is the number of distinct names, and Contains is
                // a plain name test. For example, a change list of "Can", "Can" gives Count 1.
                var diff = tbl.GetDiffFieldNames().ToLookup(it => it);
                // A change list whose names match none of the column tests below still takes this
                // branch. For example, a list holding only "RID" produces an UPDATE that sets just
                // the four stamp columns.
                if (0 < diff.Count)
                {
                    StringBuilder sbSql = new StringBuilder();
                    // The SET text grows in this builder, and the WHERE text is appended last, so
                    // every assignment block has to run before the WHERE is added.
                    sbSql.Append("UPDATE GLTrzOutTo SET ");
                    // noneFlg stays true until the first assignment is appended. Each block writes
                    // ", " only when something came before it, so the SET list never starts with a
                    // comma. Because the stamp assignments below are appended unconditionally, the
                    // list is never empty.
                    bool noneFlg = true;
                    {
                        // The key parameters are bound whether or not anything changed, because
                        // the WHERE clause needs them. They are never placed in SET, so a key
                        // value changed in the buffer is not written; it only changes which row
                        // the WHERE matches.
                        param.Add(dbdata.CreateParameter("@RID", tbl.RID));

                        param.Add(dbdata.CreateParameterW("@OutTyp", tbl.OutTyp));
                        param.Add(dbdata.CreateParameterW("@OutCDKey", tbl.OutCDKey));
                        // Can is the only non-key column this method writes apart from the stamp
                        // columns.
                        if (diff.Contains("Can"))
                        {
                            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                            // The comma test comes before noneFlg is cleared. Swapping these two
                            // lines would put a comma before the very first assignment.
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("Can = @Can");
                        }
                    }
                    {
                        if (noneFlg == false) { sbSql.Append(", "); }
                        noneFlg = false;
                        // UpSeq is incremented from its stored value inside the database, not from
                        // the buffer, and it wraps to 0 once it reaches 32767. A stored 41 becomes
                        // 42, and a stored 32767 becomes 0.
                        sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    }
                    {
                        if (noneFlg == false) { sbSql.Append(", "); }
                        noneFlg = false;
                        // CURRENT_TIMESTAMP is evaluated by the database, so UpDTTM carries the
                        // server's clock rather than the client's.
                        sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    }
                    {
                        // The device and staff values come from the application-wide CLAPF
                        // instance and from CLTrzCmdIO when the statement is built, not from the
                        // buffer.
                        param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                        if (noneFlg == false) { sbSql.Append(", "); }
                        noneFlg = false;
                        sbSql.Append("UpPC = @UpPC");
                    }
                    {
                        param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                        if (noneFlg == false) { sbSql.Append(", "); }
                        noneFlg = false;
                        sbSql.Append("UpStaff = @UpStaff");
                    }
                    // RID, OutTyp and OutCDKey select the row; their parameters were bound at the
                    // top of this branch.
                    sbSql.Append(" WHERE RID = @RID AND OutTyp = @OutTyp AND OutCDKey = @OutCDKey");

                    // Returning here skips the full update below. With Can changed the statement
                    // carries 3 keys + 1 data value + 2 stamp values = 6 parameters; without it,
                    // 5.
                    return dbdata.Execute(sbSql.ToString(), param);
                }
            }
            {
                // The full form binds the same keys plus Can, using the same parameter factory per
                // field as the partial branch. A field moved between CreateParameter and
                // CreateParameterW has to be moved in both places.
                param.Add(dbdata.CreateParameter("@RID", tbl.RID));
                param.Add(dbdata.CreateParameterW("@OutTyp", tbl.OutTyp));
                param.Add(dbdata.CreateParameterW("@OutCDKey", tbl.OutCDKey));
                param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            }

            // The stamp parameters are bound after the data columns, giving 3 + 1 + 2 = 6
            // parameters for the full statement.
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // This full form is used when the buffer is not in the UPDATED state or when it has no
            // diff, and it rewrites Can as well as the stamp columns.
            return dbdata.Execute("UPDATE GLTrzOutTo SET " +
                "Can = @Can" +
                ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END" +
                ", UpDTTM = CURRENT_TIMESTAMP" +
                ", UpPC = @UpPC" +
                ", UpStaff = @UpStaff" +
                " WHERE RID = @RID" +
                " AND OutTyp = @OutTyp" +
                " AND OutCDKey = @OutCDKey"
                , param);
        }

        /// <summary>
        /// GLTrzPassと通過レコードを更新する
        /// </summary>
        private static CLError UpdateRecordGLTrzPass(CLDataDBData dbdata, CLDataGLTrzPass tbl)
        {
            // Same two-path scheme as the GLTrzOutTo update, here with a four-column key and eight
            // data columns.
            List<IDbDataParameter> param = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diff = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (0 < diff.Count)
                {
                    StringBuilder sbSql = new StringBuilder();
                    sbSql.Append("UPDATE GLTrzPass SET ");
                    bool noneFlg = true;
                    {
                        // LineCD, PassTyp, RID and InContSeq form the WHERE key and are bound
                        // before any change test; this method cannot write any of them.
                        param.Add(dbdata.CreateParameterW("@LineCD", tbl.LineCD));
                        param.Add(dbdata.CreateParameterW("@PassTyp", tbl.PassTyp));
                        param.Add(dbdata.CreateParameter("@RID", tbl.RID));
                        param.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));

                        // The eight data columns are tested in a fixed order, which is also their
                        // order in SET. For a change list of "Area" then "SID", the text becomes
                        // "SID = @SID, Area = @Area, UpSeq = ..." because SID is tested first,
                        // whatever order the list itself has.
                        if (diff.Contains("Can"))
                        {
                            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("Can = @Can");
                        }

                        if (diff.Contains("AssyDT"))
                        {
                            param.Add(dbdata.CreateParameterW("@AssyDT", tbl.AssyDT));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("AssyDT = @AssyDT");
                        }

                        if (diff.Contains("PassSeq"))
                        {
                            // PassSeq is a data column here, not part of the key, so a changed
                            // PassSeq is written rather than used to find the row.
                            param.Add(dbdata.CreateParameter("@PassSeq", tbl.PassSeq));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("PassSeq = @PassSeq");
                        }

                        if (diff.Contains("SID"))
                        {
                            param.Add(dbdata.CreateParameterW("@SID", tbl.SID));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("SID = @SID");
                        }

                        if (diff.Contains("RackID"))
                        {
                            param.Add(dbdata.CreateParameterW("@RackID", tbl.RackID));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("RackID = @RackID");
                        }

                        if (diff.Contains("RackPos"))
                        {
                            param.Add(dbdata.CreateParameterW("@RackPos", tbl.RackPos));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("RackPos = @RackPos");
                        }

                        if (diff.Contains("Area"))
                        {
                            param.Add(dbdata.CreateParameterW("@Area", tbl.Area));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("Area = @Area");
                        }

                        if (diff.Contains("Rsv1"))
                        {
                            param.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("Rsv1 = @Rsv1");
                        }
                    }
                    {
                        // The stamp assignments follow the changed columns. Whenever any data
                        // column matched, noneFlg is already false and a comma goes in before
                        // UpSeq.
                        if (noneFlg == false) { sbSql.Append(", "); }
                        noneFlg = false;
                        sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    }
                    {
                        if (noneFlg == false) { sbSql.Append(", "); }
                        noneFlg = false;
                        sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    }
                    {
                        param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                        if (noneFlg == false) { sbSql.Append(", "); }
                        noneFlg = false;
                        sbSql.Append("UpPC = @UpPC");
                    }
                    {
                        param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                        if (noneFlg == false) { sbSql.Append(", "); }
                        noneFlg = false;
                        sbSql.Append("UpStaff = @UpStaff");
                    }
                    // Only these four key columns select the row; none of the data columns appear
                    // in the condition.
                    sbSql.Append(" WHERE LineCD = @LineCD" +
                        " AND PassTyp = @PassTyp" +
                        " AND RID = @RID" +
                        " AND InContSeq = @InContSeq");

                    // With SID and Area changed, this statement carries 4 keys + 2 data values + 2
                    // stamp values = 8 parameters.
                    return dbdata.Execute(sbSql.ToString(), param);
                }
            }
            {
                // The full form binds all four keys and all eight data columns, so unchanged
                // columns are rewritten with the buffer's current values.
                param.Add(dbdata.CreateParameterW("@LineCD", tbl.LineCD));
                param.Add(dbdata.CreateParameterW("@PassTyp", tbl.PassTyp));
                param.Add(dbdata.CreateParameter("@RID", tbl.RID));
                param.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));

                param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                param.Add(dbdata.CreateParameterW("@AssyDT", tbl.AssyDT));
                param.Add(dbdata.CreateParameter("@PassSeq", tbl.PassSeq));
                param.Add(dbdata.CreateParameterW("@SID", tbl.SID));
                param.Add(dbdata.CreateParameterW("@RackID", tbl.RackID));
                param.Add(dbdata.CreateParameterW("@RackPos", tbl.RackPos));
                param.Add(dbdata.CreateParameterW("@Area", tbl.Area));
                param.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
            }

            // The full statement carries 4 + 8 + 2 = 14 parameters.
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The SET order here matches the test order in the partial branch, and UpSeq wraps at
            // 32767 in the same way.
            return dbdata.Execute("UPDATE GLTrzPass SET " +
                "Can = @Can" +
                ", AssyDT = @AssyDT" +
                ", PassSeq = @PassSeq" +
                ", SID = @SID" +
                ", RackID = @RackID" +
                ", RackPos = @RackPos" +
                ", Area = @Area" +
                ", Rsv1 = @Rsv1" +
                ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END" +
                ", UpDTTM = CURRENT_TIMESTAMP" +
                ", UpPC = @UpPC" +
                ", UpStaff = @UpStaff" +
                " WHERE LineCD = @LineCD" +
                " AND PassTyp = @PassTyp" +
                " AND RID = @RID" +
                " AND InContSeq = @InContSeq"
                , param);
        }

        /// <summary>
        /// GLTrzRep更新
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        private static CLError UpdateRecordGLTrzRep(CLDataDBData dbdata, CLDataGLTrzRep tbl)
        {
            List<IDbDataParameter> param = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diff = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (0 < diff.Count)
                {
                    StringBuilder sbSql = new StringBuilder();
                    // The table name is written both here and in the full statement below, so both
                    // have to change together.
                    sbSql.Append("UPDATE GLTrzRep SET ");
                    bool noneFlg = true;
                    {
                        // Six key columns select the row, including Rev, so a row that differs
                        // only in Rev is not touched.
                        param.Add(dbdata.CreateParameter("@RID", tbl.RID));

                        param.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
                        param.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
                        param.Add(dbdata.CreateParameterW("@InfTyp", tbl.InfTyp));
                        param.Add(dbdata.CreateParameterW("@InfCD", tbl.InfCD));
                        param.Add(dbdata.CreateParameter("@Rev", tbl.Rev));

                        // Twenty-nine data columns follow, each tested by its field name in the
                        // change list. Every one except XML uses its column name as the field
                        // name.
                        if (diff.Contains("Can"))
                        {
                            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("Can = @Can");
                        }
                        if (diff.Contains("ArrFlg"))
                        {
                            param.Add(dbdata.CreateParameterW("@ArrFlg", tbl.ArrFlg));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("ArrFlg = @ArrFlg");
                        }
                        if (diff.Contains("OutSTS"))
                        {
                            param.Add(dbdata.CreateParameterW("@OutSTS", tbl.OutSTS));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("OutSTS = @OutSTS");
                        }
                        if (diff.Contains("RepMD"))
                        {
                            param.Add(dbdata.CreateParameterW("@RepMD", tbl.RepMD));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("RepMD = @RepMD");
                        }
                        if (diff.Contains("RepReqDTTM"))
                        {
                            param.Add(dbdata.CreateParameter("@RepReqDTTM", tbl.RepReqDTTM));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("RepReqDTTM = @RepReqDTTM");
                        }
                        if (diff.Contains("RepDTTM"))
                        {
                            param.Add(dbdata.CreateParameter("@RepDTTM", tbl.RepDTTM));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("RepDTTM = @RepDTTM");
                        }
                        if (diff.Contains("RepStaff"))
                        {
                            param.Add(dbdata.CreateParameter("@RepStaff", tbl.RepStaff));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("RepStaff = @RepStaff");
                        }
                        if (diff.Contains("PastSort"))
                        {
                            param.Add(dbdata.CreateParameter("@PastSort", tbl.PastSort));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("PastSort = @PastSort");
                        }
                        if (diff.Contains("SortPID"))
                        {
                            param.Add(dbdata.CreateParameterW("@SortPID", tbl.SortPID));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("SortPID = @SortPID");
                        }
                        if (diff.Contains("DocCD"))
                        {
                            param.Add(dbdata.CreateParameterW("@DocCD", tbl.DocCD));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("DocCD = @DocCD");
                        }
                        if (diff.Contains("RsltUpDTTM"))
                        {
                            param.Add(dbdata.CreateParameter("@RsltUpDTTM", tbl.RsltUpDTTM));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("RsltUpDTTM = @RsltUpDTTM");
                        }
                        if (diff.Contains("ArrDTTM"))
                        {
                            param.Add(dbdata.CreateParameter("@ArrDTTM", tbl.ArrDTTM));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("ArrDTTM = @ArrDTTM");
                        }
                        if (diff.Contains("URL"))
                        {
                            param.Add(dbdata.CreateParameterW("@URL", tbl.URL));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("URL = @URL");
                        }
                        if (diff.Contains("XML"))
                        {
                            // The change is tracked under the field name "XML" but written to the
                            // column XMLImage. The value bound is the result of TextToGZipImage
                            // applied to tbl.XML, not the text itself. Renaming the field or the
                            // column means editing this test, the SET text and the full branch
                            // together.
                            param.Add(dbdata.CreateParameter("@XMLImage", CLDBGZipUtil.Instance.TextToGZipImage(tbl.XML)));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("XMLImage = @XMLImage");
                        }
                        if (diff.Contains("ForceKey"))
                        {
                            param.Add(dbdata.CreateParameterW("@ForceKey", tbl.ForceKey));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("ForceKey = @ForceKey");
                        }
                        if (diff.Contains("Snd"))
                        {
                            param.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("Snd = @Snd");
                        }
                        if (diff.Contains("SndDTTM"))
                        {
                            param.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("SndDTTM = @SndDTTM");
                        }
                        if (diff.Contains("RepFstArrDTTM"))
                        {
                            param.Add(dbdata.CreateParameter("@RepFstArrDTTM", tbl.RepFstArrDTTM));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("RepFstArrDTTM = @RepFstArrDTTM");
                        }
                        if (diff.Contains("PID"))
                        {
                            param.Add(dbdata.CreateParameterW("@PID", tbl.PID));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("PID = @PID");
                        }
                        if (diff.Contains("InOut"))
                        {
                            param.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            // The column is written as the bracketed identifier [InOut] in both
                            // branches, while the parameter name @InOut carries no brackets.
                            sbSql.Append("[InOut] = @InOut");
                        }
                        if (diff.Contains("ManageSeq"))
                        {
                            param.Add(dbdata.CreateParameter("@ManageSeq", tbl.ManageSeq));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("ManageSeq = @ManageSeq");
                        }
                        if (diff.Contains("OutCnt"))
                        {
                            param.Add(dbdata.CreateParameter("@OutCnt", tbl.OutCnt));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("OutCnt = @OutCnt");
                        }
                        if (diff.Contains("FstRepOutDTTM"))
                        {
                            param.Add(dbdata.CreateParameter("@FstRepOutDTTM", tbl.FstRepOutDTTM));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("FstRepOutDTTM = @FstRepOutDTTM");
                        }
                        if (diff.Contains("ForceOutFlg"))
                        {
                            param.Add(dbdata.CreateParameterW("@ForceOutFlg", tbl.ForceOutFlg));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("ForceOutFlg = @ForceOutFlg");
                        }
                        if (diff.Contains("OutBatNO"))
                        {
                            param.Add(dbdata.CreateParameter("@OutBatNO", tbl.OutBatNO));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("OutBatNO = @OutBatNO");
                        }
                        if (diff.Contains("OutDuplex"))
                        {
                            param.Add(dbdata.CreateParameter("@OutDuplex", tbl.OutDuplex));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("OutDuplex = @OutDuplex");
                        }
                        if (diff.Contains("OutPage"))
                        {
                            param.Add(dbdata.CreateParameter("@OutPage", tbl.OutPage));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("OutPage = @OutPage");
                        }
                        if (diff.Contains("OutPos"))
                        {
                            param.Add(dbdata.CreateParameter("@OutPos", tbl.OutPos));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("OutPos = @OutPos");
                        }
                        if (diff.Contains("OutColumn"))
                        {
                            param.Add(dbdata.CreateParameter("@OutColumn", tbl.OutColumn));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            // OutColumn is the last data column tested; the stamp columns follow.
                            sbSql.Append("OutColumn = @OutColumn");
                        }
                    }
                    {
                        if (noneFlg == false) { sbSql.Append(", "); }
                        noneFlg = false;
                        sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    }
                    {
                        if (noneFlg == false) { sbSql.Append(", "); }
                        noneFlg = false;
                        sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    }
                    {
                        param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                        if (noneFlg == false) { sbSql.Append(", "); }
                        noneFlg = false;
                        sbSql.Append("UpPC = @UpPC");
                    }
                    {
                        param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                        if (noneFlg == false) { sbSql.Append(", "); }
                        noneFlg = false;
                        sbSql.Append("UpStaff = @UpStaff");
                    }
                    // The condition names the same six keys bound at the top of this branch.
                    sbSql.Append(" WHERE RID = @RID AND RepTyp = @RepTyp AND RepCD = @RepCD AND InfTyp = @InfTyp AND InfCD = @InfCD AND Rev = @Rev");

                    // For a change list holding only "OutSTS", this statement carries 6 keys + 1
                    // data value + 2 stamp values = 9 parameters.
                    return dbdata.Execute(sbSql.ToString(), param);
                }
            }
            {
                // The full form binds all six keys and all twenty-nine data columns, even when
                // only one field changed.
                param.Add(dbdata.CreateParameter("@RID", tbl.RID));
                param.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
                param.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
                param.Add(dbdata.CreateParameterW("@InfTyp", tbl.InfTyp));
                param.Add(dbdata.CreateParameterW("@InfCD", tbl.InfCD));
                param.Add(dbdata.CreateParameter("@Rev", tbl.Rev));

                param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                param.Add(dbdata.CreateParameterW("@ArrFlg", tbl.ArrFlg));
                param.Add(dbdata.CreateParameterW("@OutSTS", tbl.OutSTS));
                param.Add(dbdata.CreateParameterW("@RepMD", tbl.RepMD));
                param.Add(dbdata.CreateParameter("@RepReqDTTM", tbl.RepReqDTTM));
                param.Add(dbdata.CreateParameter("@RepDTTM", tbl.RepDTTM));
                param.Add(dbdata.CreateParameter("@RepStaff", tbl.RepStaff));
                param.Add(dbdata.CreateParameter("@PastSort", tbl.PastSort));
                param.Add(dbdata.CreateParameterW("@SortPID", tbl.SortPID));
                param.Add(dbdata.CreateParameterW("@DocCD", tbl.DocCD));
                param.Add(dbdata.CreateParameter("@RsltUpDTTM", tbl.RsltUpDTTM));
                param.Add(dbdata.CreateParameter("@ArrDTTM", tbl.ArrDTTM));
                param.Add(dbdata.CreateParameterW("@URL", tbl.URL));
                // Here TextToGZipImage runs on every full update, whether or not XML changed.
                param.Add(dbdata.CreateParameter("@XMLImage", CLDBGZipUtil.Instance.TextToGZipImage(tbl.XML)));
                param.Add(dbdata.CreateParameterW("@ForceKey", tbl.ForceKey));
                param.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
                param.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
                param.Add(dbdata.CreateParameter("@RepFstArrDTTM", tbl.RepFstArrDTTM));
                param.Add(dbdata.CreateParameterW("@PID", tbl.PID));
                param.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
                param.Add(dbdata.CreateParameter("@ManageSeq", tbl.ManageSeq));
                param.Add(dbdata.CreateParameter("@OutCnt", tbl.OutCnt));
                param.Add(dbdata.CreateParameter("@FstRepOutDTTM", tbl.FstRepOutDTTM));
                param.Add(dbdata.CreateParameterW("@ForceOutFlg", tbl.ForceOutFlg));
                param.Add(dbdata.CreateParameter("@OutBatNO", tbl.OutBatNO));
                param.Add(dbdata.CreateParameter("@OutDuplex", tbl.OutDuplex));
                param.Add(dbdata.CreateParameter("@OutPage", tbl.OutPage));
                param.Add(dbdata.CreateParameter("@OutPos", tbl.OutPos));
                param.Add(dbdata.CreateParameter("@OutColumn", tbl.OutColumn));
            }
            // The full statement carries 6 + 29 + 2 = 37 parameters.
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The SET list keeps the same order as the change tests above, with XMLImage and
            // [InOut] spelled as in the partial branch.
            return dbdata.Execute("UPDATE GLTrzRep SET " +
                "Can = @Can" +
                ", ArrFlg = @ArrFlg" +
                ", OutSTS = @OutSTS" +
                ", RepMD = @RepMD" +
                ", RepReqDTTM = @RepReqDTTM" +
                ", RepDTTM = @RepDTTM" +
                ", RepStaff = @RepStaff" +
                ", PastSort = @PastSort" +
                ", SortPID = @SortPID" +
                ", DocCD = @DocCD" +
                ", RsltUpDTTM = @RsltUpDTTM" +
                ", ArrDTTM = @ArrDTTM" +
                ", URL = @URL" +
                ", XMLImage = @XMLImage" +
                ", ForceKey = @ForceKey" +
                ", Snd = @Snd" +
                ", SndDTTM = @SndDTTM" +
                ", RepFstArrDTTM = @RepFstArrDTTM" +
                ", PID = @PID" +
                ", [InOut] = @InOut" +
                ", ManageSeq = @ManageSeq" +
                ", OutCnt = @OutCnt" +
                ", FstRepOutDTTM = @FstRepOutDTTM" +
                ", ForceOutFlg = @ForceOutFlg" +
                ", OutBatNO = @OutBatNO" +
                ", OutDuplex = @OutDuplex" +
                ", OutPage = @OutPage" +
                ", OutPos = @OutPos" +
                ", OutColumn = @OutColumn" +
                ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END" +
                ", UpDTTM = CURRENT_TIMESTAMP" +
                ", UpPC = @UpPC" +
                ", UpStaff = @UpStaff" +
                " WHERE RID = @RID" +
                " AND RepTyp = @RepTyp" +
                " AND RepCD = @RepCD" +
                " AND InfTyp = @InfTyp" +
                " AND InfCD = @InfCD" +
                " AND Rev = @Rev"
                , param);
        }

        /// <summary>
        /// GLTrzRepImage更新
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        private static CLError UpdateRecordGLTrzRepImage(CLDataDBData dbdata, CLDataGLTrzRepImage tbl)
        {
            List<IDbDataParameter> param = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diff = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (0 < diff.Count)
                {
                    StringBuilder sbSql = new StringBuilder();
                    sbSql.Append("UPDATE GLTrzRepImage SET ");
                    bool noneFlg = true;
                    {
                        // Five key columns, RID, RepTyp, RepCD, Rev and ImageSeq, select one image
                        // row. ImageRID and ImageItemSeq are data columns and can be rewritten.
                        param.Add(dbdata.CreateParameter("@RID", tbl.RID));
                        param.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
                        param.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
                        param.Add(dbdata.CreateParameter("@Rev", tbl.Rev));
                        param.Add(dbdata.CreateParameter("@ImageSeq", tbl.ImageSeq));

                        // Four data columns are tested: Can, ImageRID, ImageItemCD and
                        // ImageItemSeq. A change list of only "ImageItemSeq" gives "SET
                        // ImageItemSeq = @ImageItemSeq, UpSeq = ..., UpDTTM = CURRENT_TIMESTAMP,
                        // UpPC = @UpPC, UpStaff = @UpStaff".
                        if (diff.Contains("Can"))
                        {
                            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("Can = @Can");
                        }
                        if (diff.Contains("ImageRID"))
                        {
                            param.Add(dbdata.CreateParameterW("@ImageRID", tbl.ImageRID));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("ImageRID = @ImageRID");
                        }
                        if (diff.Contains("ImageItemCD"))
                        {
                            param.Add(dbdata.CreateParameterW("@ImageItemCD", tbl.ImageItemCD));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("ImageItemCD = @ImageItemCD");
                        }
                        if (diff.Contains("ImageItemSeq"))
                        {
                            param.Add(dbdata.CreateParameter("@ImageItemSeq", tbl.ImageItemSeq));
                            if (noneFlg == false) { sbSql.Append(", "); }
                            noneFlg = false;
                            sbSql.Append("ImageItemSeq = @ImageItemSeq");
                        }
                    }
                    {
                        if (noneFlg == false) { sbSql.Append(", "); }
                        noneFlg = false;
                        // A stored 32766 becomes 32767, and the next update through either branch
                        // stores 0.
                        sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    }
                    {
                        if (noneFlg == false) { sbSql.Append(", "); }
                        noneFlg = false;
                        sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    }
                    {
                        param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                        if (noneFlg == false) { sbSql.Append(", "); }
                        noneFlg = false;
                        sbSql.Append("UpPC = @UpPC");
                    }
                    {
                        param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                        if (noneFlg == false) { sbSql.Append(", "); }
                        noneFlg = false;
                        sbSql.Append("UpStaff = @UpStaff");
                    }
                    // The WHERE text must name exactly the five key parameters bound at the top of
                    // this branch.
                    sbSql.Append(" WHERE RID = @RID AND RepTyp = @RepTyp AND RepCD = @RepCD AND Rev = @Rev AND ImageSeq = @ImageSeq");

                    // With one data column changed, this statement carries 5 keys + 1 data value +
                    // 2 stamp values = 8 parameters.
                    return dbdata.Execute(sbSql.ToString(), param);
                }
            }
            {
                // The full form binds all five keys and all four data columns from the buffer.
                param.Add(dbdata.CreateParameter("@RID", tbl.RID));
                param.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
                param.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
                param.Add(dbdata.CreateParameter("@Rev", tbl.Rev));
                param.Add(dbdata.CreateParameter("@ImageSeq", tbl.ImageSeq));

                param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                param.Add(dbdata.CreateParameterW("@ImageRID", tbl.ImageRID));
                param.Add(dbdata.CreateParameterW("@ImageItemCD", tbl.ImageItemCD));
                param.Add(dbdata.CreateParameter("@ImageItemSeq", tbl.ImageItemSeq));
            }

            // The full statement carries 5 + 4 + 2 = 11 parameters.
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Unchanged image columns are rewritten here with the buffer's current values, and the
            // stamp columns are updated as in the partial branch.
            return dbdata.Execute("UPDATE GLTrzRepImage SET " +
                "Can = @Can" +
                ", ImageRID = @ImageRID" +
                ", ImageItemCD = @ImageItemCD" +
                ", ImageItemSeq = @ImageItemSeq" +
                ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END" +
                ", UpDTTM = CURRENT_TIMESTAMP" +
                ", UpPC = @UpPC" +
                ", UpStaff = @UpStaff" +
                " WHERE RID = @RID" +
                " AND RepTyp = @RepTyp" +
                " AND RepCD = @RepCD" +
                " AND Rev = @Rev" +
                " AND ImageSeq = @ImageSeq"
                , param);
        }
    }
}
