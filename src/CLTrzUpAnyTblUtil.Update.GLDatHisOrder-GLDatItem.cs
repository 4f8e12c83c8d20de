/*
 * Writes one in-memory record back to the GLDatHisOrder or GLDatItem table with a parameterized
 * UPDATE. A record whose state is UPDATED and whose changed-field list is non-empty gets a
 * statement built column by column, setting only the changed data columns. Any other record gets
 * one fixed statement that sets every data column. Both paths always set the same four audit
 * columns (UpSeq, UpDTTM, UpPC, UpStaff) and find the row through its key columns, which appear
 * only in the WHERE clause and are never set. Each method hands back the CLError from
 * dbdata.Execute without inspecting it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
	// GLDatHisOrder/GLDatItem テーブル更新用ユーティリティ

	internal partial class CLTrzUpAnyTblUtil
	{
		// GLDatHisOrder
		private static CLError UpdateRecordGLDatHisOrder(CLDataDBData dbdata, CLDataGLDatHisOrder tbl)
		{
			// Holds every parameter the chosen statement refers to. Only one of the two paths
			// below fills it, because the partial path adds nothing until it is sure to return, so
			// no parameter name is ever added twice.
			List<IDbDataParameter> pprms = new List<IDbDataParameter>();

			// 通常状態で差分がある場合は変更列のみ更新し、それ以外は全列を更新する
			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
			{
				// ToLookup gives a keyed view of the changed-field names, so each column below is
				// a single Contains test. Duplicate names fall into one group, so Count is the
				// number of distinct names and no column can be set twice. Matching uses the
				// default string comparer, which is exact and case-sensitive: a diff entry "msg"
				// would not select the Msg column.
				var diff = tbl.GetDiffFieldNames().ToLookup(it => it);
				// An empty diff on an UPDATED record falls through to the full-column update instead
				// of issuing an update with no data columns.
				if (diff.Count > 0)
				{
					StringBuilder spSQL = new StringBuilder();
					spSQL.Append("UPDATE GLDatHisOrder SET ");
					// pb1st stays true until the first assignment is written, and every block
					// checks it before appending ", " so commas fall only between items. Trace for
					// a diff of {"Msg"}: the MsgSize block is skipped, "Msg = @Msg" is appended
					// with no comma, pb1st turns false, and each audit assignment after it gets a
					// leading comma.
					bool pb1st = true;

					// キーは必ず入れておく
					pprms.Add(dbdata.CreateParameter("@RID", tbl.RID));
					pprms.Add(dbdata.CreateParameterW("@KeyData", tbl.KeyData));
					pprms.Add(dbdata.CreateParameter("@Seq", tbl.Seq));

					// MsgSize列
					if (diff.Contains("MsgSize"))
					{
						// MsgSize goes through CreateParameter here and in the full-column path
						// alike. Each column uses the same factory, CreateParameter or
						// CreateParameterW, in both paths, so a new column should be added with
						// the same choice in both places.
						pprms.Add(dbdata.CreateParameter("@MsgSize", tbl.MsgSize));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("MsgSize = @MsgSize");
					}

					// Msg列
					if (diff.Contains("Msg"))
					{
						pprms.Add(dbdata.CreateParameter("@Msg", tbl.Msg));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("Msg = @Msg");
					}

					// 更新連番列
					if (!pb1st) spSQL.Append(", ");
					pb1st = false;
					// UpSeq is computed from the stored value, not from tbl. A stored 5 becomes 6
					// and 32766 becomes 32767, while a stored 32767 or higher wraps to 0, so this
					// statement never pushes the counter past 32767.
					spSQL.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

					// 更新日時列
					if (!pb1st) spSQL.Append(", ");
					pb1st = false;
					// CURRENT_TIMESTAMP is evaluated by the database, so the update time comes
					// from the database server's clock rather than the client's, and no parameter
					// is needed for it.
					spSQL.Append("UpDTTM = CURRENT_TIMESTAMP");

					// 更新PC列
					pprms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!pb1st) spSQL.Append(", ");
					pb1st = false;
					spSQL.Append("UpPC = @UpPC");

					// 更新者列
					pprms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!pb1st) spSQL.Append(", ");
					pb1st = false;
					spSQL.Append("UpStaff = @UpStaff");

					// WHERE
					spSQL.Append(" WHERE RID = @RID AND KeyData = @KeyData AND Seq = @Seq");

					// Returning here skips the full-column block, which is why pprms can be filled
					// in either place without clashing.
					return dbdata.Execute(spSQL.ToString(), pprms);
				}
			}
		
			// 全列更新
			pprms.Add(dbdata.CreateParameter("@RID", tbl.RID));
			pprms.Add(dbdata.CreateParameterW("@KeyData", tbl.KeyData));
			pprms.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
			pprms.Add(dbdata.CreateParameter("@MsgSize", tbl.MsgSize));
			pprms.Add(dbdata.CreateParameter("@Msg", tbl.Msg));
			// These two values come from the same sources as in the partial path, so both paths
			// stamp identical audit data.
			pprms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			pprms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// Writes every data column from the in-memory record, so any column another process
			// changed since load is overwritten. Used when the record is not in the UPDATED state,
			// or when it is UPDATED but has no changed fields. The audit columns are stamped
			// exactly as in the partial path.
			return dbdata.Execute("UPDATE GLDatHisOrder SET MsgSize = @MsgSize, Msg = @Msg, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND KeyData = @KeyData AND Seq = @Seq", pprms);
		}

		// GLDatItem
		private static CLError UpdateRecordGLDatItem(CLDataDBData dbdata, CLDataGLDatItem tbl)
		{
			// Same two-path scheme as UpdateRecordGLDatHisOrder, but the row is found by RID and
			// ItemCD only, and there are far more data columns, each with its own diff block
			// below.
			List<IDbDataParameter> pprms = new List<IDbDataParameter>();

			// 通常状態で差分がある場合は変更列のみ更新し、それ以外は全列を更新する
			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
			{
				// Names are compared only against GLDatItem's columns. An entry with no matching
				// block below, for example "Msg" or "UpSeq", is ignored, yet it still makes Count
				// positive and sends the record down this partial path.
				var diff = tbl.GetDiffFieldNames().ToLookup(it => it);
				if (diff.Count > 0)
				{
					StringBuilder spSQL = new StringBuilder();
					spSQL.Append("UPDATE GLDatItem SET ");
					bool pb1st = true;

					// キーは必ず入れておく
					pprms.Add(dbdata.CreateParameter("@RID", tbl.RID));
					// ItemCD is bound with CreateParameterW here and in the full-column path.
					// Together with @RID it feeds the WHERE clause appended at the end, so both
					// must be present even when only one data column changed.
					pprms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));

					// Can列
					if (diff.Contains("Can"))
					{
						// Every block from here down to Snd repeats one pattern: add the
						// parameter, write ", " unless this is the first item, then write the
						// assignment. SET order follows block order, not diff order. For example,
						// a diff of {"Rslt", "Can"} yields "Can = @Can, Rslt = @Rslt, UpSeq =
						// ...".
						pprms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("Can = @Can");
					}

					// KindCD列
					if (diff.Contains("KindCD"))
					{
						pprms.Add(dbdata.CreateParameterW("@KindCD", tbl.KindCD));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("KindCD = @KindCD");
					}

					// MstKindCD列
					if (diff.Contains("MstKindCD"))
					{
						pprms.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("MstKindCD = @MstKindCD");
					}

					// KindGrCD列
					if (diff.Contains("KindGrCD"))
					{
						pprms.Add(dbdata.CreateParameterW("@KindGrCD", tbl.KindGrCD));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("KindGrCD = @KindGrCD");
					}

					// SectionCD列
					if (diff.Contains("SectionCD"))
					{
						pprms.Add(dbdata.CreateParameterW("@SectionCD", tbl.SectionCD));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("SectionCD = @SectionCD");
					}

					// FieldCD列
					if (diff.Contains("FieldCD"))
					{
						pprms.Add(dbdata.CreateParameterW("@FieldCD", tbl.FieldCD));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("FieldCD = @FieldCD");
					}

					// InContSeq列
					if (diff.Contains("InContSeq"))
					{
						// InContSeq uses CreateParameter while the surrounding columns use
						// CreateParameterW. The full-column path keeps the same split, so a change
						// here must be matched there.
						pprms.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("InContSeq = @InContSeq");
					}

					// OdrStyle列
					if (diff.Contains("OdrStyle"))
					{
						pprms.Add(dbdata.CreateParameterW("@OdrStyle", tbl.OdrStyle));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("OdrStyle = @OdrStyle");
					}

					// SetOdr列
					if (diff.Contains("SetOdr"))
					{
						pprms.Add(dbdata.CreateParameterW("@SetOdr", tbl.SetOdr));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("SetOdr = @SetOdr");
					}

					// RsltCD列
					if (diff.Contains("RsltCD"))
					{
						// RsltCD is bound with CreateParameter, whereas the Rslt block just below
						// uses CreateParameterW. The two blocks are independent, so either column
						// can be set without the other.
						pprms.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("RsltCD = @RsltCD");
					}

					// Rslt列
					if (diff.Contains("Rslt"))
					{
						pprms.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("Rslt = @Rslt");
					}

					// FloatCom列
					if (diff.Contains("FloatCom"))
					{
						pprms.Add(dbdata.CreateParameterW("@FloatCom", tbl.FloatCom));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("FloatCom = @FloatCom");
					}

					// FloatRslt列
					if (diff.Contains("FloatRslt"))
					{
						// FloatRslt uses CreateParameter while FloatCom above uses
						// CreateParameterW, mirroring the full-column path.
						pprms.Add(dbdata.CreateParameter("@FloatRslt", tbl.FloatRslt));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("FloatRslt = @FloatRslt");
					}

					// NextDil列
					if (diff.Contains("NextDil"))
					{
						pprms.Add(dbdata.CreateParameterW("@NextDil", tbl.NextDil));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("NextDil = @NextDil");
					}

					// FinalSTS列
					if (diff.Contains("FinalSTS"))
					{
						pprms.Add(dbdata.CreateParameterW("@FinalSTS", tbl.FinalSTS));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("FinalSTS = @FinalSTS");
					}

					// Emg列
					if (diff.Contains("Emg"))
					{
						pprms.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("Emg = @Emg");
					}

					// RcptSTS列
					if (diff.Contains("RcptSTS"))
					{
						pprms.Add(dbdata.CreateParameterW("@RcptSTS", tbl.RcptSTS));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("RcptSTS = @RcptSTS");
					}

					// TrustSTS列
					if (diff.Contains("TrustSTS"))
					{
						pprms.Add(dbdata.CreateParameterW("@TrustSTS", tbl.TrustSTS));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("TrustSTS = @TrustSTS");
					}

					// TrustCD列
					if (diff.Contains("TrustCD"))
					{
						pprms.Add(dbdata.CreateParameterW("@TrustCD", tbl.TrustCD));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("TrustCD = @TrustCD");
					}

					// ItemSTS列
					if (diff.Contains("ItemSTS"))
					{
						pprms.Add(dbdata.CreateParameterW("@ItemSTS", tbl.ItemSTS));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ItemSTS = @ItemSTS");
					}

					// OdrHours列
					if (diff.Contains("OdrHours"))
					{
						pprms.Add(dbdata.CreateParameterW("@OdrHours", tbl.OdrHours));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("OdrHours = @OdrHours");
					}

					// Insurance列
					if (diff.Contains("Insurance"))
					{
						pprms.Add(dbdata.CreateParameterW("@Insurance", tbl.Insurance));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("Insurance = @Insurance");
					}

					// AddComCD1列
					if (diff.Contains("AddComCD1"))
					{
						pprms.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("AddComCD1 = @AddComCD1");
					}

					// AddComCD2列
					if (diff.Contains("AddComCD2"))
					{
						pprms.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("AddComCD2 = @AddComCD2");
					}

					// AddComFree1列
					if (diff.Contains("AddComFree1"))
					{
						pprms.Add(dbdata.CreateParameterW("@AddComFree1", tbl.AddComFree1));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("AddComFree1 = @AddComFree1");
					}

					// AddComFree2列
					if (diff.Contains("AddComFree2"))
					{
						pprms.Add(dbdata.CreateParameterW("@AddComFree2", tbl.AddComFree2));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("AddComFree2 = @AddComFree2");
					}

					// ChkUnusual列
					if (diff.Contains("ChkUnusual"))
					{
						pprms.Add(dbdata.CreateParameterW("@ChkUnusual", tbl.ChkUnusual));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ChkUnusual = @ChkUnusual");
					}

					// Unusual列
					if (diff.Contains("Unusual"))
					{
						pprms.Add(dbdata.CreateParameterW("@Unusual", tbl.Unusual));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("Unusual = @Unusual");
					}

					// ChkStd列
					if (diff.Contains("ChkStd"))
					{
						pprms.Add(dbdata.CreateParameterW("@ChkStd", tbl.ChkStd));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ChkStd = @ChkStd");
					}

					// ChkWarn列
					if (diff.Contains("ChkWarn"))
					{
						pprms.Add(dbdata.CreateParameterW("@ChkWarn", tbl.ChkWarn));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ChkWarn = @ChkWarn");
					}

					// ChkPanic列
					if (diff.Contains("ChkPanic"))
					{
						pprms.Add(dbdata.CreateParameterW("@ChkPanic", tbl.ChkPanic));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ChkPanic = @ChkPanic");
					}

					// ChkPast列
					if (diff.Contains("ChkPast"))
					{
						pprms.Add(dbdata.CreateParameterW("@ChkPast", tbl.ChkPast));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ChkPast = @ChkPast");
					}

					// ChkPair列
					if (diff.Contains("ChkPair"))
					{
						pprms.Add(dbdata.CreateParameterW("@ChkPair", tbl.ChkPair));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ChkPair = @ChkPair");
					}

					// ChkZone列
					if (diff.Contains("ChkZone"))
					{
						pprms.Add(dbdata.CreateParameterW("@ChkZone", tbl.ChkZone));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ChkZone = @ChkZone");
					}

					// ChkZoneDetail列
					if (diff.Contains("ChkZoneDetail"))
					{
						pprms.Add(dbdata.CreateParameterW("@ChkZoneDetail", tbl.ChkZoneDetail));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ChkZoneDetail = @ChkZoneDetail");
					}

					// ChkAna列
					if (diff.Contains("ChkAna"))
					{
						pprms.Add(dbdata.CreateParameterW("@ChkAna", tbl.ChkAna));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ChkAna = @ChkAna");
					}

					// ChkReexm列
					if (diff.Contains("ChkReexm"))
					{
						pprms.Add(dbdata.CreateParameterW("@ChkReexm", tbl.ChkReexm));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ChkReexm = @ChkReexm");
					}

					// ChkCluster列
					if (diff.Contains("ChkCluster"))
					{
						pprms.Add(dbdata.CreateParameterW("@ChkCluster", tbl.ChkCluster));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ChkCluster = @ChkCluster");
					}

					// ChkEx列
					if (diff.Contains("ChkEx"))
					{
						pprms.Add(dbdata.CreateParameterW("@ChkEx", tbl.ChkEx));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ChkEx = @ChkEx");
					}

					// ChkQC列
					if (diff.Contains("ChkQC"))
					{
						pprms.Add(dbdata.CreateParameterW("@ChkQC", tbl.ChkQC));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ChkQC = @ChkQC");
					}

					// ChkQCMulti列
					if (diff.Contains("ChkQCMulti"))
					{
						pprms.Add(dbdata.CreateParameterW("@ChkQCMulti", tbl.ChkQCMulti));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ChkQCMulti = @ChkQCMulti");
					}

					// AnaCD列
					if (diff.Contains("AnaCD"))
					{
						pprms.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("AnaCD = @AnaCD");
					}

					// AnaSeq列
					if (diff.Contains("AnaSeq"))
					{
						pprms.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("AnaSeq = @AnaSeq");
					}

					// AnaErrView列
					if (diff.Contains("AnaErrView"))
					{
						pprms.Add(dbdata.CreateParameterW("@AnaErrView", tbl.AnaErrView));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("AnaErrView = @AnaErrView");
					}

					// AnaErr列
					if (diff.Contains("AnaErr"))
					{
						pprms.Add(dbdata.CreateParameterW("@AnaErr", tbl.AnaErr));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("AnaErr = @AnaErr");
					}

					// AnaMsg列
					if (diff.Contains("AnaMsg"))
					{
						pprms.Add(dbdata.CreateParameterW("@AnaMsg", tbl.AnaMsg));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("AnaMsg = @AnaMsg");
					}

					// AssyDTTM列
					if (diff.Contains("AssyDTTM"))
					{
						// AssyDTTM, like InputDTTM further down, is set from tbl's value through
						// CreateParameter. Unlike UpDTTM, it is not stamped by the database.
						pprms.Add(dbdata.CreateParameter("@AssyDTTM", tbl.AssyDTTM));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("AssyDTTM = @AssyDTTM");
					}

					// LoadInfo1列
					if (diff.Contains("LoadInfo1"))
					{
						pprms.Add(dbdata.CreateParameterW("@LoadInfo1", tbl.LoadInfo1));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("LoadInfo1 = @LoadInfo1");
					}

					// LoadInfo2列
					if (diff.Contains("LoadInfo2"))
					{
						pprms.Add(dbdata.CreateParameterW("@LoadInfo2", tbl.LoadInfo2));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("LoadInfo2 = @LoadInfo2");
					}

					// ReexmSeq列
					if (diff.Contains("ReexmSeq"))
					{
						// ReexmSeq, ReexmCnt and PastSort are written as plain values from tbl.
						// Nothing here increments or wraps them the way UpSeq is handled.
						pprms.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ReexmSeq = @ReexmSeq");
					}

					// ReexmCnt列
					if (diff.Contains("ReexmCnt"))
					{
						pprms.Add(dbdata.CreateParameter("@ReexmCnt", tbl.ReexmCnt));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("ReexmCnt = @ReexmCnt");
					}

					// PastSort列
					if (diff.Contains("PastSort"))
					{
						pprms.Add(dbdata.CreateParameter("@PastSort", tbl.PastSort));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("PastSort = @PastSort");
					}

					// InputDTTM列
					if (diff.Contains("InputDTTM"))
					{
						pprms.Add(dbdata.CreateParameter("@InputDTTM", tbl.InputDTTM));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("InputDTTM = @InputDTTM");
					}

					// Snd列
					if (diff.Contains("Snd"))
					{
						pprms.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
						if (!pb1st) spSQL.Append(", ");
						pb1st = false;
						spSQL.Append("Snd = @Snd");
					}

					// 更新連番列
					if (!pb1st) spSQL.Append(", ");
					pb1st = false;
					spSQL.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

					// 更新日時列
					if (!pb1st) spSQL.Append(", ");
					pb1st = false;
					spSQL.Append("UpDTTM = CURRENT_TIMESTAMP");

					// 更新PC列
					pprms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!pb1st) spSQL.Append(", ");
					pb1st = false;
					spSQL.Append("UpPC = @UpPC");

					// 更新者列
					pprms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!pb1st) spSQL.Append(", ");
					pb1st = false;
					spSQL.Append("UpStaff = @UpStaff");

					// WHERE
					spSQL.Append(" WHERE RID = @RID AND ItemCD = @ItemCD");

					// Returning here skips the full-column block, so its parameter additions never
					// reach this list.
					return dbdata.Execute(spSQL.ToString(), pprms);
				}
			}
		
			// 全列更新
			pprms.Add(dbdata.CreateParameter("@RID", tbl.RID));
			pprms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			pprms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			pprms.Add(dbdata.CreateParameterW("@KindCD", tbl.KindCD));
			pprms.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
			pprms.Add(dbdata.CreateParameterW("@KindGrCD", tbl.KindGrCD));
			pprms.Add(dbdata.CreateParameterW("@SectionCD", tbl.SectionCD));
			pprms.Add(dbdata.CreateParameterW("@FieldCD", tbl.FieldCD));
			pprms.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
			pprms.Add(dbdata.CreateParameterW("@OdrStyle", tbl.OdrStyle));
			pprms.Add(dbdata.CreateParameterW("@SetOdr", tbl.SetOdr));
			pprms.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
			pprms.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
			pprms.Add(dbdata.CreateParameterW("@FloatCom", tbl.FloatCom));
			pprms.Add(dbdata.CreateParameter("@FloatRslt", tbl.FloatRslt));
			pprms.Add(dbdata.CreateParameterW("@NextDil", tbl.NextDil));
			pprms.Add(dbdata.CreateParameterW("@FinalSTS", tbl.FinalSTS));
			pprms.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
			pprms.Add(dbdata.CreateParameterW("@RcptSTS", tbl.RcptSTS));
			pprms.Add(dbdata.CreateParameterW("@TrustSTS", tbl.TrustSTS));
			pprms.Add(dbdata.CreateParameterW("@TrustCD", tbl.TrustCD));
			pprms.Add(dbdata.CreateParameterW("@ItemSTS", tbl.ItemSTS));
			pprms.Add(dbdata.CreateParameterW("@OdrHours", tbl.OdrHours));
			pprms.Add(dbdata.CreateParameterW("@Insurance", tbl.Insurance));
			pprms.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
			pprms.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));
			pprms.Add(dbdata.CreateParameterW("@AddComFree1", tbl.AddComFree1));
			pprms.Add(dbdata.CreateParameterW("@AddComFree2", tbl.AddComFree2));
			pprms.Add(dbdata.CreateParameterW("@ChkUnusual", tbl.ChkUnusual));
			pprms.Add(dbdata.CreateParameterW("@Unusual", tbl.Unusual));
			pprms.Add(dbdata.CreateParameterW("@ChkStd", tbl.ChkStd));
			pprms.Add(dbdata.CreateParameterW("@ChkWarn", tbl.ChkWarn));
			pprms.Add(dbdata.CreateParameterW("@ChkPanic", tbl.ChkPanic));
			pprms.Add(dbdata.CreateParameterW("@ChkPast", tbl.ChkPast));
			pprms.Add(dbdata.CreateParameterW("@ChkPair", tbl.ChkPair));
			pprms.Add(dbdata.CreateParameterW("@ChkZone", tbl.ChkZone));
			pprms.Add(dbdata.CreateParameterW("@ChkZoneDetail", tbl.ChkZoneDetail));
			pprms.Add(dbdata.CreateParameterW("@ChkAna", tbl.ChkAna));
			pprms.Add(dbdata.CreateParameterW("@ChkReexm", tbl.ChkReexm));
			pprms.Add(dbdata.CreateParameterW("@ChkCluster", tbl.ChkCluster));
			pprms.Add(dbdata.CreateParameterW("@ChkEx", tbl.ChkEx));
			pprms.Add(dbdata.CreateParameterW("@ChkQC", tbl.ChkQC));
			pprms.Add(dbdata.CreateParameterW("@ChkQCMulti", tbl.ChkQCMulti));
			pprms.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
			pprms.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
			pprms.Add(dbdata.CreateParameterW("@AnaErrView", tbl.AnaErrView));
			pprms.Add(dbdata.CreateParameterW("@AnaErr", tbl.AnaErr));
			pprms.Add(dbdata.CreateParameterW("@AnaMsg", tbl.AnaMsg));
			pprms.Add(dbdata.CreateParameter("@AssyDTTM", tbl.AssyDTTM));
			pprms.Add(dbdata.CreateParameterW("@LoadInfo1", tbl.LoadInfo1));
			pprms.Add(dbdata.CreateParameterW("@LoadInfo2", tbl.LoadInfo2));
			pprms.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));
			pprms.Add(dbdata.CreateParameter("@ReexmCnt", tbl.ReexmCnt));
			pprms.Add(dbdata.CreateParameter("@PastSort", tbl.PastSort));
			pprms.Add(dbdata.CreateParameter("@InputDTTM", tbl.InputDTTM));
			pprms.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
			// UpPC and UpStaff come from the same sources as in the partial path, so both paths
			// record the same writer.
			pprms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			pprms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// Because every data column is assigned from tbl, a value another process wrote since
			// this record was loaded is replaced. Adding a column to GLDatItem means adding a diff
			// block above, a parameter in this list and an assignment in this string, with the
			// same parameter factory in each place.
			return dbdata.Execute("UPDATE GLDatItem SET Can = @Can, KindCD = @KindCD, MstKindCD = @MstKindCD, KindGrCD = @KindGrCD, SectionCD = @SectionCD, FieldCD = @FieldCD, InContSeq = @InContSeq, OdrStyle = @OdrStyle, SetOdr = @SetOdr, RsltCD = @RsltCD, Rslt = @Rslt, FloatCom = @FloatCom, FloatRslt = @FloatRslt, NextDil = @NextDil, FinalSTS = @FinalSTS, Emg = @Emg, RcptSTS = @RcptSTS, TrustSTS = @TrustSTS, TrustCD = @TrustCD, ItemSTS = @ItemSTS, OdrHours = @OdrHours, Insurance = @Insurance, AddComCD1 = @AddComCD1, AddComCD2 = @AddComCD2, AddComFree1 = @AddComFree1, AddComFree2 = @AddComFree2, ChkUnusual = @ChkUnusual, Unusual = @Unusual, ChkStd = @ChkStd, ChkWarn = @ChkWarn, ChkPanic = @ChkPanic, ChkPast = @ChkPast, ChkPair = @ChkPair, ChkZone = @ChkZone, ChkZoneDetail = @ChkZoneDetail, ChkAna = @ChkAna, ChkReexm = @ChkReexm, ChkCluster = @ChkCluster, ChkEx = @ChkEx, ChkQC = @ChkQC, ChkQCMulti = @ChkQCMulti, AnaCD = @AnaCD, AnaSeq = @AnaSeq, AnaErrView = @AnaErrView, AnaErr = @AnaErr, AnaMsg = @AnaMsg, AssyDTTM = @AssyDTTM, LoadInfo1 = @LoadInfo1, LoadInfo2 = @LoadInfo2, ReexmSeq = @ReexmSeq, ReexmCnt = @ReexmCnt, PastSort = @PastSort, InputDTTM = @InputDTTM, Snd = @Snd, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD", pprms);
		}
	}
}
