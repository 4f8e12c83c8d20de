/*
 * Derives summary fields for GLWSSeq rows from the GLDatItem rows each sequence covers. The fields
 * are result status, Emg, AnaErr, Unusual, re-exam count, AnaCD/AnaSeq, UserUp and Can. The static
 * GetRealtimeUpdateWSSeqRsltSTS overloads load the sequences for one RID and their GLWSSeqItemSTS
 * rows, joined on AssyDT, WSCD and WSSeq, then hand everything to SetWSSeqRsltSTS. That method
 * edits the records in place and rolls back any record with no field difference, so callers get
 * back only the sequences left UPDATED. Two static rank tables, filled once by the static
 * constructor, let MaxRsltSTS and MaxEmg pick the winning code. The instance side stores a mode
 * and its parameters through the SetExecute* methods, and small key classes give composite keys
 * with a precomputed XOR hash.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Talnovan.LRP.Core;
using Talnovan.LRP.Log;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
	/// <summary>
	/// CLTrzUpWSSeq
	/// </summary>
	internal class CLTrzUpWSSeq
	{
		/// <summary>
		/// Each SetExecute* method sets exactly one of these values; a new instance starts as
		/// NoExecute.
		/// </summary>
		private enum ExecuteType
		{
			ExecuteByItemCDs,
			ExecuteByInYokiSeqs,
			ExecuteByAssyDTWSCDWSSeq,
			ExecuteByAll,
			NoExecute,
		}

		private bool m_isUpOrder; //	true:オーダ

		private long m_RID;
		private CLDataGLWSSeq[] m_dWSSeqs;
		private CLDataGLWSSeqItemSTS[] m_dWSSeqItemSTSs;
		private CLDataGLWSSeq[] m_dUpWSSeqs;
		private CLDataGLWSSeq[] m_dRealtimeUpdateWSSeqs;
		/// <summary>
		/// Hands out the array field itself, not a copy.
		/// </summary>
		public CLDataGLWSSeq[] RealtimeUpdateWSSeqs { get { return m_dRealtimeUpdateWSSeqs; } }
		private CLDataGLDatItem[] m_dDatExmItemRslts;
		private CLDataGLMstItem[] m_dMstItems;
		private CLDataGLDatValid[] m_dDatExmValids;
		private CLDataGLDatItem[] m_dUpOrderDatExmItemRslts;
		private ExecuteType m_ExecType = ExecuteType.NoExecute;
		private CLTrzCmdInf m_cmdInf;
		private string[] m_strItemCDs;
		private string[] m_strInYokiSeqs;
		private string m_strAssyDT;
		private CLWSCDWSSeq[] m_wscdWsseqs;

		/// <summary>
		/// Maps a result status code to its rank, where a higher rank wins; codes missing from the
		/// table rank -1 in GetRsltSTSPriority.
		/// </summary>
		static Dictionary<string, int> s_htRsltSTS = new Dictionary<string, int>();
		static Dictionary<string, int> s_htEmg = new Dictionary<string, int>();

		static CLTrzUpWSSeq()
		{
			// 優先順位の低い結果状態から順に設定（値が大きいほど優先度が高い）
			foreach (string sts in new string[] { "4", "3", "2", "1" })
			{
				// Count is read before Add, so the ranks come out as "4"→0, "3"→1, "2"→2, "1"→3,
				// making "1" the strongest status.
				s_htRsltSTS.Add(sts, s_htRsltSTS.Count);
			}
			// 優先順位の低い緊急レベルから順に設定（値が大きいほど優先度が高い）
			foreach (string emg in new string[] { "0", "1", "2" })
			{
				// Gives "0"→0, "1"→1, "2"→2, so "2" is the strongest Emg value.
				s_htEmg.Add(emg, s_htEmg.Count);
			}
		}

		/// <summary>
		/// Loads the items itself through ExecuteByRIDAndNonCanFromGLDatItem. Each read that
		/// returns null is treated as a failure and rethrown from the table's last error, and an
		/// RID with no GLWSSeq rows returns an empty array before the other two queries run.
		/// </summary>
		internal static CLDataGLWSSeq[] GetRealtimeUpdateWSSeqRsltSTS(long rid)
		{
			CLDataGLWSSeq[] wsseqs;
			using (CLTableGLWSSeq tbl_wsseq = new CLTableGLWSSeq())
			{
				wsseqs = tbl_wsseq.ExecuteReader(
					"SELECT * FROM GLWSSeq WHERE RID = @RID",
					new IDbDataParameter[]
					{
						tbl_wsseq.CreateParameter("@RID", rid)
					});
				if (wsseqs == null)
				{
					throw tbl_wsseq.GetLastError();
				}

				if (wsseqs.Length == 0)
				{
					// Returning here skips the item and status queries entirely.
					return new CLDataGLWSSeq[] { };
				}
			}

			CLDataGLDatItem[] items;
			using (CLTableGLDatItem tbl_item = new CLTableGLDatItem())
			{
				items = tbl_item.ExecuteByRIDAndNonCanFromGLDatItem(rid);
				if (items == null)
				{
					throw tbl_item.GetLastError();
				}
			}

			CLDataGLWSSeqItemSTS[] wsseqitemsts;
			using (CLTableGLWSSeqItemSTS tbl_wsseqitemsts = new CLTableGLWSSeqItemSTS())
			{
				// Reads the status rows for every sequence of this RID in one join and passes them
				// on, so SetWSSeqRsltSTS does not query them again.
				wsseqitemsts = tbl_wsseqitemsts.ExecuteReader(
					"SELECT GLWSSeqItemSTS.* " +
					"FROM GLWSSeqItemSTS, GLWSSeq " +
					"WHERE GLWSSeq.RID = @RID " +
					"AND GLWSSeqItemSTS.AssyDT = GLWSSeq.AssyDT " +
					"AND GLWSSeqItemSTS.WSCD = GLWSSeq.WSCD " +
					"AND GLWSSeqItemSTS.WSSeq = GLWSSeq.WSSeq ",
					new IDbDataParameter[]
					{
						tbl_wsseqitemsts.CreateParameter("@RID", rid)
					});
				if (wsseqitemsts == null)
				{
					throw tbl_wsseqitemsts.GetLastError();
				}
			}

			// Changes the records in wsseqs in place; the filter below depends on the state each
			// one is left in.
			SetWSSeqRsltSTS(wsseqs, wsseqitemsts, items);

			// 更新が必要なものだけを返す
			return wsseqs.Where(it => it.GetCurrentDataState() == CLDataGLWSSeq.enDataBuffState.UPDATED).ToArray();
		}

		/// <summary>
		/// Same as the other overload, but the caller supplies the items. They must be non-null,
		/// because SetWSSeqRsltSTS calls ToLookup on them.
		/// </summary>
		internal static CLDataGLWSSeq[] GetRealtimeUpdateWSSeqRsltSTS(long rid, CLDataGLDatItem[] items)
		{
			CLDataGLWSSeq[] wsseqs;
			using (CLTableGLWSSeq tbl_wsseq = new CLTableGLWSSeq())
			{
				wsseqs = tbl_wsseq.ExecuteReader(
					"SELECT * FROM GLWSSeq WHERE RID = @RID",
					new IDbDataParameter[]
					{
						tbl_wsseq.CreateParameter("@RID", rid)
					});
				if (wsseqs == null)
				{
					throw tbl_wsseq.GetLastError();
				}

				if (wsseqs.Length == 0)
				{
					return new CLDataGLWSSeq[] { };
				}
			}

			CLDataGLWSSeqItemSTS[] wsseqitemsts;
			using (CLTableGLWSSeqItemSTS tbl_wsseqitemsts = new CLTableGLWSSeqItemSTS())
			{
				wsseqitemsts = tbl_wsseqitemsts.ExecuteReader(
					"SELECT GLWSSeqItemSTS.* " +
					"FROM GLWSSeqItemSTS, GLWSSeq " +
					"WHERE GLWSSeq.RID = @RID " +
					"AND GLWSSeqItemSTS.AssyDT = GLWSSeq.AssyDT " +
					"AND GLWSSeqItemSTS.WSCD = GLWSSeq.WSCD " +
					"AND GLWSSeqItemSTS.WSSeq = GLWSSeq.WSSeq ",
					new IDbDataParameter[]
					{
						tbl_wsseqitemsts.CreateParameter("@RID", rid)
					});
				if (wsseqitemsts == null)
				{
					throw tbl_wsseqitemsts.GetLastError();
				}
			}

			SetWSSeqRsltSTS(wsseqs, wsseqitemsts, items);

			// 更新が必要なものだけを返す
			return wsseqs.Where(it => it.GetCurrentDataState() == CLDataGLWSSeq.enDataBuffState.UPDATED).ToArray();
		}

		/// <summary>
		/// For each sequence: enters update mode, collects the items that match its master WS item
		/// settings, derives each summary value and writes only the ones that differ. A null
		/// wsseqitemsts is loaded from the database using the RID of wsseqs[0], so every sequence
		/// passed in is taken to share that RID.
		/// </summary>
		internal static void SetWSSeqRsltSTS(CLDataGLWSSeq[] wsseqs, CLDataGLWSSeqItemSTS[] wsseqitemsts, CLDataGLDatItem[] items)
		{
			if (wsseqs == null || wsseqs.Length == 0)
			{
				return;
			}

			if (wsseqitemsts == null)
			{
				using (CLTableGLWSSeqItemSTS tbl_wsseqitemsts = new CLTableGLWSSeqItemSTS())
				{
					wsseqitemsts = tbl_wsseqitemsts.ExecuteReader(
						"SELECT GLWSSeqItemSTS.* " +
						"FROM GLWSSeqItemSTS, GLWSSeq " +
						"WHERE GLWSSeq.RID = @RID " +
						"AND GLWSSeqItemSTS.AssyDT = GLWSSeq.AssyDT " +
						"AND GLWSSeqItemSTS.WSCD = GLWSSeq.WSCD " +
						"AND GLWSSeqItemSTS.WSSeq = GLWSSeq.WSSeq ",
						new IDbDataParameter[]
						{
							tbl_wsseqitemsts.CreateParameter("@RID", wsseqs[0].RID)
						});
					if (wsseqitemsts == null)
					{
						throw tbl_wsseqitemsts.GetLastError();
					}
				}
			}

			// Status rows with Can "0" and WSSTS "0" exclude their item from the sequence. The
			// anonymous-type key compares by value, so the Contains call below matches only
			// because it builds an object with the same property names, types and order.
			var htWSSTSingl = wsseqitemsts
				.Where(it => it.Can == "0" && it.WSSTS == "0")
				.ToLookup(
					it => new { it.AssyDT, it.WSCD, it.WSSeq, it.ItemCD });
			// A lookup returns an empty sequence for a missing ItemCD, so master items with no
			// data rows simply contribute nothing.
			var htItems = items.ToLookup(it => it.ItemCD);

			foreach (CLDataGLWSSeq wsseq in wsseqs)
			{
				// Only unchanged records are switched into update mode; records already in another
				// state are edited as they are.
				if (wsseq.GetCurrentDataState() == CLDataGLWSSeq.enDataBuffState.NO_CHANGE)
				{
					wsseq.BeginUpdate();
				}

				// If the WS master or its item list is missing or empty, the else branch below
				// only touches Can and leaves the status fields alone.
				var mstwsitems = CLTrzMstWSCacheUtil.Instance.GetMstWSItem(wsseq.WSCD);
				var mstws = CLTrzMstWSCacheUtil.Instance.GetMstWS(wsseq.WSCD);
				if (mstws != null && mstwsitems != null && mstwsitems.Length > 0)
				{
					bool isOnline = mstws.AnaParam2.TrimEnd() == "1";
					// Stays true only while no item has been collected. At the end, true turns Can
					// "0" into "9" and false forces Can back to "0".
					bool cansetsts = true;
					string emgLvl = null;
					string AnaErr = "0";
					string Unusual = "0";
					string AnaCD = null;
					string AnaSeq = null;
					// Starts at DBDEF.INT_DEF and rises to the largest item ReexmCnt; with no
					// collected items it stays at INT_DEF.
					int reexmcnt = DBDEF.INT_DEF;
					// Drops to "0" only when UserUp is "2", OnlErrRegistUnit is "1" to "9", and
					// some item's FinalSTS falls outside "3" to "7".
					string useroverregist = "1";

					var datexmitems = new List<CLDataGLDatItem>();
					foreach (var mstwsitem in mstwsitems)
					{
						if (mstwsitem.WSMake == "1")
						{
							foreach (CLDataGLDatItem item in htItems[mstwsitem.ItemCD])
							{
								// An item matches when: InContSeq is 0 on the sequence or equal to
								// the item's; MstKindCD is "000" or equal to the item's KindCD; no
								// excluding status row exists for it; and the item is not
								// cancelled.
								if (
									(wsseq.InContSeq == 0 || wsseq.InContSeq == item.InContSeq)
									&& (mstwsitem.MstKindCD == "000" || mstwsitem.MstKindCD == item.KindCD)
									&& (
										htWSSTSingl.Contains(new {
											wsseq.AssyDT, wsseq.WSCD, wsseq.WSSeq, item.ItemCD }) == false
										)
									&& item.Can == "0")
								{
									// Online WS takes every matching item, while offline takes
									// only items whose RcptSTS is neither "0" nor "1". Both inner
									// branches clear cansetsts, so any collected item has that
									// effect.
									if (isOnline
										|| (item.RcptSTS != "0"
											&& item.RcptSTS != "1"))
									{
										if (isOnline)
										{
											cansetsts = false;
										}
										else if (item.RcptSTS != "0"
											&& item.RcptSTS != "1")
										{
											cansetsts = false;
										}

										// Each collected item feeds the aggregates below: Emg
										// keeps the higher rank, and AnaErr and Unusual latch to
										// "1" on the first item that qualifies.
										datexmitems.Add(item);

										// 緊急レベル
										emgLvl = MaxEmg(item.Emg, emgLvl);
										// 解析済みエラー
										if (AnaErr == "0" && item.AnaErr.TrimEnd().Length > 0)
										{
											AnaErr = "1";
										}
										// 異常品
										if (Unusual == "0" && item.ChkUnusual == "1")
										{
											Unusual = "1";
										}
										// 再検回数の最大値
										if (reexmcnt < item.ReexmCnt)
										{
											reexmcnt = item.ReexmCnt;
										}

										// These take the last collected item's values, not a
										// maximum, so they depend on master item order and then
										// lookup order.
										AnaCD = item.AnaCD;
										AnaSeq = item.AnaSeq;

										if (mstws.UserUp == "2")
										{
											switch (mstwsitem.OnlErrRegistUnit)
											{
												case "1":
												case "2":
												case "3":
												case "4":
												case "5":
												case "6":
												case "7":
												case "8":
												case "9":
													switch (item.FinalSTS)
													{
														case "3":
														case "4":
														case "5":
														case "6":
														case "7":
															break;
														default:
															useroverregist = "0"; // 要ユーザ判定
															break;
													}
													break;
											}
										}
									}
								}
							}
						}
					}

					// Takes the strongest ItemSTS among "1" to "4". For example, items with "4"
					// and "2" give "2". A result of "3" becomes "B" unless some item had ItemSTS
					// "3" with FinalSTS "A".
					string ItemResult1 = null; // 現在の結果状態
					if (datexmitems.Count > 0)
					{
						bool breakflg = false;
						foreach (CLDataGLDatItem item in datexmitems)
						{
							switch (item.ItemSTS)
							{
								case "1":
								case "2":
								case "3":
								case "4":
									ItemResult1 = MaxRsltSTS(item.ItemSTS, ItemResult1);
									if (item.ItemSTS == "3" &&
										item.FinalSTS == "A")
									{
										// Only records the "3"/"A" case; the loop keeps going.
										breakflg = true;
									}
									break;
								default:
									break;
							}
						}
						if (breakflg == false && ItemResult1 == "3")
						{
							ItemResult1 = "B";
						}

						// Used only when no collected item had ItemSTS "1" to "4". The result then
						// comes from FinalSTS, upper-cased.
						if (ItemResult1 == null)
						{
							// Zflg survives only if every FinalSTS is "4", "6" or "7"; Mflg only
							// if every one is "3" to "7"; noZflg only if every one is "0", "1" or
							// "2" with ItemSTS other than "Z".
							bool Zflg = true;
							bool Mflg = true;
							bool sts0flg = false;
							bool stsAflg = false;
							bool sts2Zflg = false;
							bool noZflg = true;
							bool sts2Aflg = false;
							bool ngflg = false;

							foreach (CLDataGLDatItem item in datexmitems)
							{
								switch (item.FinalSTS.ToUpper())
								{
									case "0":
										sts0flg = true;
										Zflg = false;
										Mflg = false;
										if (item.ItemSTS == "Z")
										{
											noZflg = false;
										}
										break;
									case "1":
										Zflg = false;
										Mflg = false;
										if (item.ItemSTS == "Z")
										{
											noZflg = false;
										}
										break;
									case "2":
										Zflg = false;
										Mflg = false;
										if (item.ItemSTS == "Z")
										{
											noZflg = false;
											sts2Zflg = true;
										}
										else if (item.ItemSTS == "A")
										{
											sts2Aflg = true;
										}
										break;
									case "3":
									case "5":
										noZflg = false;
										Zflg = false;
										ngflg = true;
										break;
									case "4":
									case "6":
										noZflg = false;
										ngflg = true;
										break;
									case "7":
										noZflg = false;
										ngflg = true;
										break;
									case "A":
										stsAflg = true;
										noZflg = false;
										Zflg = false;
										Mflg = false;
										break;
									default:
										noZflg = false;
										Zflg = false;
										Mflg = false;
										break;
								}
							}

							// The first true test wins, so order matters. FinalSTS "4" and "7"
							// give "Z"; "3" and "4" give "M"; "0" and "5" give "9". A lone "1"
							// with ItemSTS "Z" matches nothing and becomes "7" below.
							if (Zflg == true)
							{
								ItemResult1 = "Z";
							}
							else if (Mflg == true)
							{
								ItemResult1 = "M";
							}
							else if (sts2Aflg == true)
							{
								ItemResult1 = "A";
							}
							else if (stsAflg == true && sts2Zflg == false && sts0flg == false)
							{
								ItemResult1 = "5";
							}
							else if ((stsAflg == true || sts2Zflg == true) && sts0flg == true)
							{
								ItemResult1 = "6";
							}
							else if (sts2Zflg == true && sts0flg == false)
							{
								ItemResult1 = "8";
							}
							else if (sts0flg == true && ngflg == true)
							{
								ItemResult1 = "9";
							}
							else if (noZflg == true)
							{
								ItemResult1 = "0";
							}
						}
					}

					// 結果状態
					if (ItemResult1 == null || ItemResult1.Trim() == "")
					{
						// Also the result when no item was collected for the sequence.
						ItemResult1 = "7";
					}
					// 緊急レベル
					if (emgLvl == null || emgLvl.Trim() == "")
					{
						emgLvl = "0";
					}

					// Assigning only on a real difference keeps unchanged values out of the
					// record's diff list.
					if (wsseq.RsltSTS != ItemResult1)
					{
						wsseq.RsltSTS = ItemResult1;
					}
					if (wsseq.Emg != emgLvl)
					{
						wsseq.Emg = emgLvl;
					}
					if (wsseq.AnaErr != AnaErr)
					{
						wsseq.AnaErr = AnaErr;
					}
					if (wsseq.Unusual != Unusual)
					{
						wsseq.Unusual = Unusual;
					}
						
					if (wsseq.ReexmCnt != reexmcnt)
					{
						wsseq.ReexmCnt = reexmcnt;
					}
					// A null here means no item was collected, and the stored codes are kept.
					if (AnaCD != null && wsseq.AnaCD != AnaCD)
					{
						wsseq.AnaCD = AnaCD;
					}
					if (AnaSeq != null && wsseq.AnaSeq != AnaSeq)
					{
						wsseq.AnaSeq = AnaSeq;
					}
					// UserUp is written only for masters whose UserUp is "2"; others keep their
					// stored value.
					if (mstws.UserUp == "2" && wsseq.UserUp != useroverregist)
					{
						wsseq.UserUp = useroverregist;
					}
					if (cansetsts == true)
					{
						if (wsseq.Can == "0")
						{
							wsseq.Can = "9";
						}
					}
					else
					{
						if (wsseq.Can != "0")
						{
							wsseq.Can = "0";
						}
					}
				}
				else
				{
					// 対象外・キャンセルの場合は品質状態を変更しない
					if (wsseq.Can == "0")
					{
						wsseq.Can = "9";
					}
				}
				// フィールドが変更されなかった場合はRollbackを呼んでおくこと
				// （DBのRETRIEVEDはUPDATENEEDになるが、フィールド値は変更されないことがあるらしい）
				if (wsseq.GetCurrentDataState() == CLDataGLWSSeq.enDataBuffState.UPDATED)
				{
					// Take(1) checks whether any diff exists without listing them all. Callers
					// keep only UPDATED records, so rolling back keeps unchanged sequences out of
					// their results.
					if (wsseq.GetDiffFieldNames().Take(1).Count() == 0)
					{
						wsseq.Rollback();
					}
				}
			}
		}

		#region Constructor/Destuructor
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="rid">QCSに最後に送信したときの実績RID</param>
		public CLTrzUpWSSeq(long rid, bool isUpOrder)
		{
			// Only stores the arguments; no database access happens here.
			m_dUpWSSeqs = null;
			m_RID = rid;
			m_isUpOrder = isUpOrder;
		}
		#endregion

		#region Execute
		public CLError Execute()
		{
			return CLError.CL_OK;
		}
		#endregion

		#region SetChagneCanItemCDs
		public void SetChagneCanItemCDs(string[] strItemCDs)
		{

		}
		#endregion

		#region SetExecuteByItemCDs
		/// <summary>
		/// Each SetExecute* call overwrites the mode and m_cmdInf but leaves parameter fields set
		/// by earlier calls in place.
		/// </summary>
		public void SetExecuteByItemCDs(CLTrzCmdInf cmdInf, string[] strItemCDs)
		{
			m_ExecType = ExecuteType.ExecuteByItemCDs;
			m_cmdInf = cmdInf;
			m_strItemCDs = strItemCDs;
		}
		#endregion

		#region SetExecuteByInYokiSeqs
		public void SetExecuteByInYokiSeqs(CLTrzCmdInf cmdInf, string[] strInYokiSeqs)
		{
			m_ExecType = ExecuteType.ExecuteByInYokiSeqs;
			m_cmdInf = cmdInf;
			m_strInYokiSeqs = strInYokiSeqs;

		}
		#endregion

		#region SetExecuteByAssyDTWSCDWSSeq
		public void SetExecuteByAssyDTWSCDWSSeq(CLTrzCmdInf cmdInf, string strAssyDT, CLWSCDWSSeq[] wscdWsseqs)
		{
			m_ExecType = ExecuteType.ExecuteByAssyDTWSCDWSSeq;
			m_cmdInf = cmdInf;
			m_strAssyDT = strAssyDT;
			m_wscdWsseqs = wscdWsseqs;
		}
		#endregion

		#region SetExecuteByAll
		public void SetExecuteByAll(CLTrzCmdInf cmdInf)
		{
			m_ExecType = ExecuteType.ExecuteByAll;
			m_cmdInf = cmdInf;
		}
		#endregion

		#region SetUpDatExmItemRslt
		/// <summary>
		/// Keeps the caller's array reference, so later changes to that array show through this
		/// field.
		/// </summary>
		public void SetUpDatExmItemRslt(CLDataGLDatItem[] items)
		{
			m_dUpOrderDatExmItemRslts = items;
		}
		#endregion

		#region ReadWSSeqByInYokiSeqs
		private CLError ReadWSSeqByInYokiSeqs(string[] strInYokiSeqs)
		{
			return CLError.CL_OK;
		}
		#endregion

		#region ReadWSSeqByAssyDTWSCDWSSeq
		private CLError ReadWSSeqByAssyDTWSCDWSSeq(string strAssyDT, CLWSCDWSSeq[] wscdWsseqs)
		{
			return CLError.CL_OK;
		}
		#endregion

		#region private ReadItemData()
		private CLError ReadItemData()
		{
			return CLError.CL_OK;
		}
		#endregion

		#region private UpdateWSSeq
		private CLError UpdateWSSeq(CLTrzCmdInf cmdInf)
		{
			if (m_dUpWSSeqs == null || m_dUpWSSeqs.Length == 0)
			{
				return CLError.CL_OK;
			}

			return CLError.CL_OK;

		}
		#endregion

		#region private MaxRsltSTS
		/// <summary>
		/// Returns the higher-ranked code; a tie returns sts1. A null or unknown code ranks -1, so
		/// MaxRsltSTS("2", null) gives "2", which is how the first item seeds the result.
		/// </summary>
		private static string MaxRsltSTS(string sts1, string sts2)
		{
			if (GetRsltSTSPriority(sts1) < GetRsltSTSPriority(sts2))
			{
				return sts2;
			}
			return sts1;
		}
		private static int GetRsltSTSPriority(string sts)
		{
			// Checking the key first means an unknown code ranks -1 instead of throwing
			// KeyNotFoundException.
			if (sts != null && s_htRsltSTS.ContainsKey(sts))
			{
				return s_htRsltSTS[sts];
			}
			return -1;
		}
		#endregion

		#region private MaxEmg
		/// <summary>
		/// Same rule as MaxRsltSTS: MaxEmg("1", "2") gives "2", and a known code always beats null
		/// or an unknown one.
		/// </summary>
		private static string MaxEmg(string emg1, string emg2)
		{
			if (GetEmgPriority(emg1) < GetEmgPriority(emg2))
			{
				return emg2;
			}
			return emg1;
		}
		private static int GetEmgPriority(string emg)
		{
			if (emg != null && s_htEmg.ContainsKey(emg))
			{
				return s_htEmg[emg];
			}
			return -1;
		}
		#endregion
	}

	/// <summary>
	/// CLItemCDKindGrCD
	/// </summary>
	internal class CLItemCDKindGrCD
	{
		private string m_strItemCD;
		private string m_strKindGrCD;

		/// <summary>
		/// Both values are set only here and exposed through getters alone.
		/// </summary>
		public CLItemCDKindGrCD(string strItemCD, string strKindGrCD)
		{
			m_strItemCD = strItemCD;
			m_strKindGrCD = strKindGrCD;
		}

		public string ItemCD
		{
			get { return m_strItemCD; }
		}

		public string KindGrCD
		{
			get { return m_strKindGrCD; }
		}
	}

	/// <summary>
	/// CLWSCDWSSeq
	/// </summary>
	internal class CLWSCDWSSeq
	{
		private string m_strWSCD;
		private short m_shWSSeq;

		/// <summary>
		/// Pairs a WSCD with its WSSeq and is the element type that SetExecuteByAssyDTWSCDWSSeq
		/// stores.
		/// </summary>
		public CLWSCDWSSeq(string strWSCD, short shWSSeq)
		{
			m_strWSCD = strWSCD;
			m_shWSSeq = shWSSeq;
		}

		public string WSCD
		{
			get { return m_strWSCD; }
		}
		public short WSSeq
		{
			get { return m_shWSSeq; }
		}
	}

	/// <summary>
	/// Composite key whose hash is the XOR of its non-null fields' string hashes. Values swapped
	/// between fields give the same hash, and two equal fields cancel out, but Equals still
	/// compares every field by string value.
	/// </summary>
	internal class HashTableKeyRIDSYSInYokiSeqItemCDKindGrCD
	{
		private string m_strRID;
		private string m_strSYS;
		private string m_strInYokiSeq;
		private string m_strItemCD;
		private string m_strKindGrCD;
		/// <summary>
		/// Computed once in the constructor; since the fields are never reassigned, the hash stays
		/// consistent with Equals.
		/// </summary>
		private int m_iHash;

		public HashTableKeyRIDSYSInYokiSeqItemCDKindGrCD(string rid, string sys, string inyokiseq, string itemCD, string kindGrCD)
		{
			m_strRID = rid;
			m_strSYS = sys;
			m_strInYokiSeq = inyokiseq;
			m_strItemCD = itemCD;
			m_strKindGrCD = kindGrCD;

			int iHash = 0;
			if (m_strRID != null)
			{
				iHash ^= m_strRID.GetHashCode();
			}
			if (m_strSYS != null)
			{
				iHash ^= m_strSYS.GetHashCode();
			}
			if (m_strInYokiSeq != null)
			{
				iHash ^= m_strInYokiSeq.GetHashCode();
			}
			if (m_strItemCD != null)
			{
				iHash ^= m_strItemCD.GetHashCode();
			}
			if (m_strKindGrCD != null)
			{
				iHash ^= m_strKindGrCD.GetHashCode();
			}
			m_iHash = iHash;
		}

		public string RID
		{
			get { return m_strRID; }
		}
		public string SYS
		{
			get { return m_strSYS; }
		}
		public string InYokiSeq
		{
			get { return m_strInYokiSeq; }
		}
		public string ItemCD
		{
			get { return m_strItemCD; }
		}
		public string KindGrCD
		{
			get { return m_strKindGrCD; }
		}

		public override int GetHashCode()
		{
			return m_iHash;
		}
		public override bool Equals(object obj)
		{
			// The as cast makes null, or an object of any other type, including the sibling key
			// classes, compare unequal.
			HashTableKeyRIDSYSInYokiSeqItemCDKindGrCD h = obj as HashTableKeyRIDSYSInYokiSeqItemCDKindGrCD;
			if (h == null)
			{
				return false;
			}
			return (
				h.RID == this.RID
				&& h.SYS == this.SYS
				&& h.m_strInYokiSeq == this.m_strInYokiSeq
				&& h.m_strItemCD == this.m_strItemCD
				&& h.m_strKindGrCD == this.m_strKindGrCD);
		}
	}

	/// <summary>
	/// Same scheme as the five-field key without InYokiSeq: XOR of the non-null field hashes, with
	/// Equals checking all four fields.
	/// </summary>
	internal class HashTableKeyRIDSYSItemCDKindGrCD
	{
		private string m_strRID;
		private string m_strSYS;
		private string m_strItemCD;
		private string m_strKindGrCD;
		private int m_iHash;

		public HashTableKeyRIDSYSItemCDKindGrCD(string rid, string sys, string itemCD, string kindGrCD)
		{
			m_strRID = rid;
			m_strSYS = sys;
			m_strItemCD = itemCD;
			m_strKindGrCD = kindGrCD;

			int iHash = 0;
			if (m_strRID != null)
			{
				iHash ^= m_strRID.GetHashCode();
			}
			if (m_strSYS != null)
			{
				iHash ^= m_strSYS.GetHashCode();
			}
			if (m_strItemCD != null)
			{
				iHash ^= m_strItemCD.GetHashCode();
			}
			if (m_strKindGrCD != null)
			{
				iHash ^= m_strKindGrCD.GetHashCode();
			}
			m_iHash = iHash;
		}

		public string RID
		{
			get { return m_strRID; }
		}
		public string SYS
		{
			get { return m_strSYS; }
		}
		public string ItemCD
		{
			get { return m_strItemCD; }
		}
		public string KindGrCD
		{
			get { return m_strKindGrCD; }
		}

		public override int GetHashCode()
		{
			return m_iHash;
		}
		public override bool Equals(object obj)
		{
			HashTableKeyRIDSYSItemCDKindGrCD h = obj as HashTableKeyRIDSYSItemCDKindGrCD;
			if (h == null)
			{
				return false;
			}
			return (
				h.RID == this.RID
				&& h.SYS == this.SYS
				&& h.m_strItemCD == this.m_strItemCD
				&& h.m_strKindGrCD == this.m_strKindGrCD);
		}
	}

	/// <summary>
	/// Three-field variant keyed on RID, SYS and ItemCD, using the same XOR hash and field-wise
	/// Equals.
	/// </summary>
	internal class HashTableKeyRIDSYSItemCD
	{
		private string m_strRID;
		private string m_strSYS;
		private string m_strItemCD;
		private int m_iHash;

		public HashTableKeyRIDSYSItemCD(string rid, string sys, string itemCD)
		{
			m_strRID = rid;
			m_strSYS = sys;
			m_strItemCD = itemCD;

			int iHash = 0;
			if (m_strRID != null)
			{
				iHash ^= m_strRID.GetHashCode();
			}
			if (m_strSYS != null)
			{
				iHash ^= m_strSYS.GetHashCode();
			}
			if (m_strItemCD != null)
			{
				iHash ^= m_strItemCD.GetHashCode();
			}
			m_iHash = iHash;
		}

		public string RID
		{
			get { return m_strRID; }
		}
		public string SYS
		{
			get { return m_strSYS; }
		}
		public string ItemCD
		{
			get { return m_strItemCD; }
		}

		public override int GetHashCode()
		{
			return m_iHash;
		}
		public override bool Equals(object obj)
		{
			HashTableKeyRIDSYSItemCD h = obj as HashTableKeyRIDSYSItemCD;
			if (h == null)
			{
				return false;
			}
			return (
				h.RID == this.RID
				&& h.SYS == this.SYS
				&& h.m_strItemCD == this.m_strItemCD);
		}
	}

}
