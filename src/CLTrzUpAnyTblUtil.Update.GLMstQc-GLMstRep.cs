/*
 * Writes edited rows back to the GLMstQc, GLMstQcCom, GLMstQcItem and GLMstRep tables as
 * parameterised SQL UPDATE statements. Each method reads the buffer's state and its list of
 * changed field names, then takes one of two paths. If the buffer is UPDATED and names a changed
 * field, it builds a SET clause for those columns only. Otherwise it writes every non-key column.
 * Both paths always advance UpSeq, stamp UpDTTM and set UpPC and UpStaff. Key columns appear only
 * in the WHERE clause, and the CLError from dbdata.Execute is returned unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

using Talnovan.LRP.Core;
using Talnovan.LRP.Log;
using Talnovan.LRP.Log.UtilData;
using Talnovan.LRP.CheckDigit;
using Talnovan.LRP.BC;
using Talnovan.LRP.BC.Base;
using Talnovan.LRP.DB;
using Talnovan.LRP.Trz;

namespace Talnovan.LRP.Trz
{
	internal partial class CLTrzUpAnyTblUtil
	{
		/// <summary>
		/// Updates one GLMstQc row, found by its five key columns, from the buffer tbl. Each column
		/// uses the same factory, CreateParameterW or CreateParameter, in both the partial and the
		/// full path, so a column added to one path should use the same factory in the other.
		/// </summary>
		private static CLError UpdateRecordGLMstQc(CLDataDBData dbdata, CLDataGLMstQc tbl)
		{
			List<IDbDataParameter> pList = new List<IDbDataParameter>();

			// The partial update runs only for an UPDATED buffer that reports at least one changed
			// field name. Any other state, or an empty diff, falls through to the full-row update
			// at the end.
			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
			{
				// ToLookup collapses repeated names, so Count is the number of distinct changed
				// fields and Contains is a keyed lookup. For example, a diff of Can, Can and QCANM
				// gives Count 2. Each column is still written once, because every column has its
				// own if block.
				var diffDict = tbl.GetDiffFieldNames().ToLookup(it => it);

				if (diffDict.Count > 0)
				{
					StringBuilder sb = new StringBuilder();

					sb.Append("UPDATE GLMstQc SET ");

					// isHead stays true until the first SET clause is written, and every later
					// clause is prefixed with a comma. If only Can and Maker changed, the SET
					// clause reads "Can = @Can, Maker = @Maker, UpSeq = ...".
					bool isHead = true;

					// All five key parameters are bound before any SET clause because the WHERE
					// clause appended at the end refers to every one of them, whichever fields
					// changed.
					pList.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
					pList.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
					pList.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
					pList.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
					pList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT) );


					// The changed names are tested in this fixed column order, so SET clauses
					// follow this order and not the order of the diff list. A diff name that
					// matches no block here, such as a key column, adds nothing to the statement.
					if (diffDict.Contains("EndDT"))
					{
						pList.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("EndDT = @EndDT");
					}

					if (diffDict.Contains("Can"))
					{
						pList.Add(dbdata.CreateParameterW("@Can", tbl.Can));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("Can = @Can");
					}

					if (diffDict.Contains("QCANM"))
					{
						pList.Add(dbdata.CreateParameterW("@QCANM", tbl.QCANM));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("QCANM = @QCANM");
					}

					if (diffDict.Contains("QCPNM"))
					{
						pList.Add(dbdata.CreateParameterW("@QCPNM", tbl.QCPNM));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("QCPNM = @QCPNM");
					}

					if (diffDict.Contains("QCFNM"))
					{
						pList.Add(dbdata.CreateParameterW("@QCFNM", tbl.QCFNM));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("QCFNM = @QCFNM");
					}

					if (diffDict.Contains("LotNO"))
					{
						pList.Add(dbdata.CreateParameterW("@LotNO", tbl.LotNO));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("LotNO = @LotNO");
					}

					if (diffDict.Contains("Maker"))
					{
						pList.Add(dbdata.CreateParameterW("@Maker", tbl.Maker));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("Maker = @Maker");
					}

					if (diffDict.Contains("SysMatKey"))
					{
						pList.Add(dbdata.CreateParameterW("@SysMatKey", tbl.SysMatKey));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("SysMatKey = @SysMatKey");
					}

					if (diffDict.Contains("AnaMatKey"))
					{
						pList.Add(dbdata.CreateParameterW("@AnaMatKey", tbl.AnaMatKey));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("AnaMatKey = @AnaMatKey");
					}

					// From PPID through SLimit the parameters come from CreateParameter instead of
					// CreateParameterW, which matches the full-row path below.
					if (diffDict.Contains("PPID"))
					{
						pList.Add(dbdata.CreateParameter("@PPID", tbl.PPID));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("PPID = @PPID");
					}

					if (diffDict.Contains("PPIDSeq"))
					{
						pList.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("PPIDSeq = @PPIDSeq");
					}

					if (diffDict.Contains("SDWarn"))
					{
						pList.Add(dbdata.CreateParameter("@SDWarn", tbl.SDWarn));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("SDWarn = @SDWarn");
					}

					if (diffDict.Contains("SDLimit"))
					{
						pList.Add(dbdata.CreateParameter("@SDLimit", tbl.SDLimit));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("SDLimit = @SDLimit");
					}

					if (diffDict.Contains("RWarn"))
					{
						pList.Add(dbdata.CreateParameter("@RWarn", tbl.RWarn));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("RWarn = @RWarn");
					}

					if (diffDict.Contains("RLimit"))
					{
						pList.Add(dbdata.CreateParameter("@RLimit", tbl.RLimit));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("RLimit = @RLimit");
					}

					if (diffDict.Contains("RsWarn"))
					{
						pList.Add(dbdata.CreateParameter("@RsWarn", tbl.RsWarn));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("RsWarn = @RsWarn");
					}

					if (diffDict.Contains("RsLimit"))
					{
						pList.Add(dbdata.CreateParameter("@RsLimit", tbl.RsLimit));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("RsLimit = @RsLimit");
					}

					if (diffDict.Contains("SWarn"))
					{
						pList.Add(dbdata.CreateParameter("@SWarn", tbl.SWarn));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("SWarn = @SWarn");
					}

					if (diffDict.Contains("SLimit"))
					{
						pList.Add(dbdata.CreateParameter("@SLimit", tbl.SLimit));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("SLimit = @SLimit");
					}

					if (diffDict.Contains("QCAbnormalTyp"))
					{
						pList.Add(dbdata.CreateParameterW("@QCAbnormalTyp", tbl.QCAbnormalTyp));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("QCAbnormalTyp = @QCAbnormalTyp");
					}

					if (diffDict.Contains("QCAbnormalLv"))
					{
						pList.Add(dbdata.CreateParameterW("@QCAbnormalLv", tbl.QCAbnormalLv));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("QCAbnormalLv = @QCAbnormalLv");
					}



					// If the diff named only fields that have no block above, isHead is still true
					// at this point. UpSeq then becomes the first clause with no leading comma,
					// and the statement changes only the bookkeeping columns.
					if (isHead == false) { sb.Append(", "); }
					isHead = false;
					// UpSeq wraps instead of growing without limit: 100 becomes 101, 32766 becomes
					// 32767, and 32767 or any larger value becomes 0.
					sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

					if (isHead == false) { sb.Append(", "); }
					isHead = false;
					// The timestamp is taken from the database server's clock inside the SQL, so
					// no parameter is bound for it.
					sb.Append("UpDTTM = CURRENT_TIMESTAMP");

					// The UpPC and UpStaff parameters are each bound just before their clause is
					// appended. Their values are read at call time from the device ID in
					// CLAPF.Instance and from CLTrzCmdIO.GetCurrentStaffID.
					pList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));

					if (isHead == false) { sb.Append(", "); }
					isHead = false;
					sb.Append("UpPC = @UpPC");

					pList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

					if (isHead == false) { sb.Append(", "); }
					isHead = false;
					sb.Append("UpStaff = @UpStaff");
					

					// The row is matched by the key values the buffer holds now. The method does
					// not look at how many rows were affected, so a key that matches no row is
					// reported only however Execute reports it.
					sb.Append(" WHERE QCCD = @QCCD AND QCCNC = @QCCNC AND AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND StartDT = @StartDT");

					// The partial path returns here, so the full-row code below runs only for
					// buffers that were not UPDATED or had an empty diff.
					CLError procRes = dbdata.Execute(sb.ToString(), pList);
					return procRes;
				}
			}


			// Full-row update: every non-key column is written from the buffer. This path is taken
			// when the buffer is not UPDATED or its diff list is empty.
			pList.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
			pList.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
			pList.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
			pList.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
			pList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
			pList.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
			pList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			pList.Add(dbdata.CreateParameterW("@QCANM", tbl.QCANM));
			pList.Add(dbdata.CreateParameterW("@QCPNM", tbl.QCPNM));
			pList.Add(dbdata.CreateParameterW("@QCFNM", tbl.QCFNM));
			pList.Add(dbdata.CreateParameterW("@LotNO", tbl.LotNO));
			pList.Add(dbdata.CreateParameterW("@Maker", tbl.Maker));
			pList.Add(dbdata.CreateParameterW("@SysMatKey", tbl.SysMatKey));
			pList.Add(dbdata.CreateParameterW("@AnaMatKey", tbl.AnaMatKey));
			pList.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
			pList.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
			pList.Add(dbdata.CreateParameter("@SDWarn", tbl.SDWarn));
			pList.Add(dbdata.CreateParameter("@SDLimit", tbl.SDLimit));
			pList.Add(dbdata.CreateParameter("@RWarn", tbl.RWarn));
			pList.Add(dbdata.CreateParameter("@RLimit", tbl.RLimit));
			pList.Add(dbdata.CreateParameter("@RsWarn", tbl.RsWarn));
			pList.Add(dbdata.CreateParameter("@RsLimit", tbl.RsLimit));
			pList.Add(dbdata.CreateParameter("@SWarn", tbl.SWarn));
			pList.Add(dbdata.CreateParameter("@SLimit", tbl.SLimit));
			pList.Add(dbdata.CreateParameterW("@QCAbnormalTyp", tbl.QCAbnormalTyp));
			pList.Add(dbdata.CreateParameterW("@QCAbnormalLv", tbl.QCAbnormalLv));
			pList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			pList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));


			// This statement writes all 21 non-key data columns plus the four bookkeeping columns.
			// Its column list must stay in step with the diff blocks above, or a field would be
			// saved by one path but not by the other.
			return dbdata.Execute("UPDATE GLMstQc SET EndDT = @EndDT, Can = @Can, QCANM = @QCANM, QCPNM = @QCPNM, QCFNM = @QCFNM, LotNO = @LotNO, Maker = @Maker, SysMatKey = @SysMatKey, AnaMatKey = @AnaMatKey, PPID = @PPID, PPIDSeq = @PPIDSeq, SDWarn = @SDWarn, SDLimit = @SDLimit, RWarn = @RWarn, RLimit = @RLimit, RsWarn = @RsWarn, RsLimit = @RsLimit, SWarn = @SWarn, SLimit = @SLimit, QCAbnormalTyp = @QCAbnormalTyp, QCAbnormalLv = @QCAbnormalLv, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE QCCD = @QCCD AND QCCNC = @QCCNC AND AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND StartDT = @StartDT", pList);
		}

		/// <summary>
		/// Updates one GLMstQcCom row, keyed by QcComCD alone, writing either the changed subset of
		/// Can, QcComNM and QcMk or all three.
		/// </summary>
		private static CLError UpdateRecordGLMstQcCom(CLDataDBData dbdata, CLDataGLMstQcCom tbl)
		{
			List<IDbDataParameter> pList = new List<IDbDataParameter>();

			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
			{
				var diffDict = tbl.GetDiffFieldNames().ToLookup(it => it);

				if (diffDict.Count > 0)
				{
					StringBuilder sb = new StringBuilder();

					sb.Append("UPDATE GLMstQcCom SET ");

					bool isHead = true;

					// Unlike the key columns of the GLMstQc and GLMstQcItem methods, this single
					// key is bound with CreateParameter. The full path at the end binds it the
					// same way.
					pList.Add(dbdata.CreateParameter("@QcComCD", tbl.QcComCD));


					if (diffDict.Contains("Can"))
					{
						pList.Add(dbdata.CreateParameterW("@Can", tbl.Can));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("Can = @Can");
					}

					if (diffDict.Contains("QcComNM"))
					{
						pList.Add(dbdata.CreateParameterW("@QcComNM", tbl.QcComNM));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("QcComNM = @QcComNM");
					}

					if (diffDict.Contains("QcMk"))
					{
						pList.Add(dbdata.CreateParameterW("@QcMk", tbl.QcMk));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("QcMk = @QcMk");
					}



					// If none of Can, QcComNM or QcMk is in the diff, the UpSeq clause opens the
					// SET list without a comma and only the bookkeeping columns change.
					if (isHead == false) { sb.Append(", "); }
					isHead = false;
					sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

					if (isHead == false) { sb.Append(", "); }
					isHead = false;
					sb.Append("UpDTTM = CURRENT_TIMESTAMP");

					pList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));

					if (isHead == false) { sb.Append(", "); }
					isHead = false;
					sb.Append("UpPC = @UpPC");

					pList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

					if (isHead == false) { sb.Append(", "); }
					isHead = false;
					sb.Append("UpStaff = @UpStaff");
					

					// Only QcComCD identifies the row, so exactly the one parameter bound before
					// the diff checks is referenced here.
					sb.Append(" WHERE QcComCD = @QcComCD");

					CLError procRes = dbdata.Execute(sb.ToString(), pList);
					return procRes;
				}
			}


			// Full-row path, used for any state other than UPDATED or for an empty diff. Every
			// data column is overwritten from the buffer.
			pList.Add(dbdata.CreateParameter("@QcComCD", tbl.QcComCD));
			pList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			pList.Add(dbdata.CreateParameterW("@QcComNM", tbl.QcComNM));
			pList.Add(dbdata.CreateParameterW("@QcMk", tbl.QcMk));
			pList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			pList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));


			return dbdata.Execute("UPDATE GLMstQcCom SET Can = @Can, QcComNM = @QcComNM, QcMk = @QcMk, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE QcComCD = @QcComCD", pList);
		}

		/// <summary>
		/// Updates one GLMstQcItem row. Its key has six columns, the same five as GLMstQc plus Seq,
		/// and the diff is applied over eight data columns.
		/// </summary>
		private static CLError UpdateRecordGLMstQcItem(CLDataDBData dbdata, CLDataGLMstQcItem tbl)
		{
			List<IDbDataParameter> pList = new List<IDbDataParameter>();

			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
			{
				var diffDict = tbl.GetDiffFieldNames().ToLookup(it => it);

				if (diffDict.Count > 0)
				{
					StringBuilder sb = new StringBuilder();

					sb.Append("UPDATE GLMstQcItem SET ");

					bool isHead = true;

					pList.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
					pList.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
					pList.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
					pList.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
					// Seq is the only key column here bound through CreateParameter. The full path
					// at the end does the same.
					pList.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
					pList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT) );


					if (diffDict.Contains("EndDT"))
					{
						pList.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("EndDT = @EndDT");
					}

					if (diffDict.Contains("Can"))
					{
						pList.Add(dbdata.CreateParameterW("@Can", tbl.Can));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("Can = @Can");
					}

					if (diffDict.Contains("ItemCD"))
					{
						pList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("ItemCD = @ItemCD");
					}

					// The Mean, SD, R, S and Rs parameters are created with CreateParameter, and
					// the full path below uses the same factory for these columns.
					if (diffDict.Contains("Mean"))
					{
						pList.Add(dbdata.CreateParameter("@Mean", tbl.Mean));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("Mean = @Mean");
					}

					if (diffDict.Contains("SD"))
					{
						pList.Add(dbdata.CreateParameter("@SD", tbl.SD));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("SD = @SD");
					}

					if (diffDict.Contains("R"))
					{
						pList.Add(dbdata.CreateParameter("@R", tbl.R));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("R = @R");
					}

					if (diffDict.Contains("S"))
					{
						pList.Add(dbdata.CreateParameter("@S", tbl.S));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("S = @S");
					}

					if (diffDict.Contains("Rs"))
					{
						pList.Add(dbdata.CreateParameter("@Rs", tbl.Rs));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("Rs = @Rs");
					}



					// The bookkeeping clauses are appended after the diff blocks, so they always
					// come last in the SET list and are written whatever the diff contains.
					if (isHead == false) { sb.Append(", "); }
					isHead = false;
					sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

					if (isHead == false) { sb.Append(", "); }
					isHead = false;
					sb.Append("UpDTTM = CURRENT_TIMESTAMP");

					pList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));

					if (isHead == false) { sb.Append(", "); }
					isHead = false;
					sb.Append("UpPC = @UpPC");

					pList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

					if (isHead == false) { sb.Append(", "); }
					isHead = false;
					sb.Append("UpStaff = @UpStaff");
					

					// All six key parameters bound at the top are used here. Leaving Seq out would
					// let the update touch every Seq row that shares the other five key values.
					sb.Append(" WHERE QCCD = @QCCD AND QCCNC = @QCCNC AND AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND Seq = @Seq AND StartDT = @StartDT");

					CLError procRes = dbdata.Execute(sb.ToString(), pList);
					return procRes;
				}
			}


			// Full-row path for this table, which writes EndDT through Rs from the buffer together
			// with the bookkeeping columns.
			pList.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
			pList.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
			pList.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
			pList.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
			pList.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
			pList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
			pList.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
			pList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			pList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			pList.Add(dbdata.CreateParameter("@Mean", tbl.Mean));
			pList.Add(dbdata.CreateParameter("@SD", tbl.SD));
			pList.Add(dbdata.CreateParameter("@R", tbl.R));
			pList.Add(dbdata.CreateParameter("@S", tbl.S));
			pList.Add(dbdata.CreateParameter("@Rs", tbl.Rs));
			pList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			pList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));


			// The column list and the six-column WHERE clause here must match the partial path
			// above, so that both paths address the same row.
			return dbdata.Execute("UPDATE GLMstQcItem SET EndDT = @EndDT, Can = @Can, ItemCD = @ItemCD, Mean = @Mean, SD = @SD, R = @R, S = @S, Rs = @Rs, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE QCCD = @QCCD AND QCCNC = @QCCNC AND AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND Seq = @Seq AND StartDT = @StartDT", pList);
		}

		/// <summary>
		/// Updates one GLMstRep row, keyed by RepTyp, RepCD and RepSeq, writing the changed subset
		/// of Can and RepNM, or both columns on the full path.
		/// </summary>
		private static CLError UpdateRecordGLMstRep(CLDataDBData dbdata, CLDataGLMstRep tbl)
		{
			List<IDbDataParameter> pList = new List<IDbDataParameter>();

			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
			{
				var diffDict = tbl.GetDiffFieldNames().ToLookup(it => it);

				if (diffDict.Count > 0)
				{
					StringBuilder sb = new StringBuilder();

					sb.Append("UPDATE GLMstRep SET ");

					bool isHead = true;

					// RepTyp and RepCD use CreateParameterW and RepSeq uses CreateParameter. The
					// full path below binds these keys the same way.
					pList.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
					pList.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
					pList.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));


					if (diffDict.Contains("Can"))
					{
						pList.Add(dbdata.CreateParameterW("@Can", tbl.Can));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("Can = @Can");
					}

					if (diffDict.Contains("RepNM"))
					{
						pList.Add(dbdata.CreateParameterW("@RepNM", tbl.RepNM));

						if (isHead == false) { sb.Append(", "); }
						isHead = false;

						sb.Append("RepNM = @RepNM");
					}



					// With neither Can nor RepNM in the diff, this clause starts the SET list and
					// only UpSeq, UpDTTM, UpPC and UpStaff change.
					if (isHead == false) { sb.Append(", "); }
					isHead = false;
					sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

					if (isHead == false) { sb.Append(", "); }
					isHead = false;
					sb.Append("UpDTTM = CURRENT_TIMESTAMP");

					pList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));

					if (isHead == false) { sb.Append(", "); }
					isHead = false;
					sb.Append("UpPC = @UpPC");

					pList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

					if (isHead == false) { sb.Append(", "); }
					isHead = false;
					sb.Append("UpStaff = @UpStaff");
					

					// The three key parameters bound before the diff checks are all used here to
					// find the single row.
					sb.Append(" WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq");

					CLError procRes = dbdata.Execute(sb.ToString(), pList);
					return procRes;
				}
			}


			// This full write is used when the buffer is not UPDATED or reports no changed
			// fields.
			pList.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
			pList.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
			pList.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
			pList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			pList.Add(dbdata.CreateParameterW("@RepNM", tbl.RepNM));
			pList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			pList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));


			// Both data columns are overwritten from the buffer, and UpSeq wraps at 32767 in the
			// same way as on the partial path.
			return dbdata.Execute("UPDATE GLMstRep SET Can = @Can, RepNM = @RepNM, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq", pList);
		}
	}
}
