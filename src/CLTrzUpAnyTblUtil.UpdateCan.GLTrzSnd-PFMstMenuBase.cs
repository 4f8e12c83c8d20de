/*
 * Soft-cancel helpers for one table each: most set the Can column of the single row whose full key
 * matches the passed record, and stamp that row's audit columns. Each writing method builds a
 * parameter list from the record's key fields and Can, adds this device's ID and the current staff
 * ID, and runs one UPDATE through dbdata.Execute, returning its CLError as is. Every such UPDATE
 * also advances UpSeq with a wrap to 0 and sets UpDTTM from the database clock, so the audit
 * stamping follows the same rule on every table. The remaining methods return CLError.CL_OK
 * without touching the database.
 */
using System.Collections.Generic;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.CheckDigit;
using System.Data;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
	internal partial class CLTrzUpAnyTblUtil
	{
		/// <summary>
		/// Cancels one GLTrzSnd row, matched on all four of RID, InContSeq, AnaCD and AnaSeq; the
		/// result is whatever dbdata.Execute reports for the statement.
		/// </summary>
		private static CLError UpdateCanRecordGLTrzSnd(CLDataDBData dbdata, CLDataGLTrzSnd tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			// Only the key fields and Can are read from tbl; other record fields are not written
			// back by this update.
			IDbDataParameterList.Add(dbdata.CreateParameter("@RID", tbl.RID));
			IDbDataParameterList.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			// Read fresh on every call from the CLAPF singleton, so the row records the device
			// that ran this update, not the one that created it.
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			// Staff ID is looked up at call time, so it reflects whoever is current when the
			// cancel is written.
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// UpSeq counts updates and wraps rather than growing past 32767, the largest signed
			// 16-bit value: a row at 32766 becomes 32767, and one at 32767 becomes 0. UpDTTM uses
			// the server's CURRENT_TIMESTAMP, not the client clock.
			return dbdata.Execute("UPDATE GLTrzSnd SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND InContSeq = @InContSeq", IDbDataParameterList);
		}

		/// <summary>
		/// Returns CL_OK without running any SQL, so a caller sees the same result as a successful
		/// update and GLTrzTrzReq rows keep their Can value.
		/// </summary>
		private static CLError UpdateCanRecordGLTrzTrzReq(CLDataDBData dbdata, CLDataGLTrzTrzReq tbl)
		{
			return CLError.CL_OK;
		}

		/// <summary>
		/// Cancels one GLWSOnlItem row matched on RID, ItemCD and ReexmSeq together; rows with the
		/// same RID and ItemCD but another ReexmSeq are left alone.
		/// </summary>
		private static CLError UpdateCanRecordGLWSOnlItem(CLDataDBData dbdata, CLDataGLWSOnlItem tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameter("@RID", tbl.RID));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			IDbDataParameterList.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// Same audit stamping as the other tables: Can replaced, UpSeq advanced with wrap to 0
			// after 32767, UpDTTM, UpPC and UpStaff overwritten.
			return dbdata.Execute("UPDATE GLWSOnlItem SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND ReexmSeq = @ReexmSeq", IDbDataParameterList);
		}

		/// <summary>
		/// Cancels one GLWSOnlPic row; the key adds Seq to the GLWSOnlItem key, so each Seq under
		/// one RID, ItemCD and ReexmSeq is cancelled separately.
		/// </summary>
		private static CLError UpdateCanRecordGLWSOnlPic(CLDataDBData dbdata, CLDataGLWSOnlPic tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();

			IDbDataParameterList.Add(dbdata.CreateParameter("@RID", tbl.RID));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			IDbDataParameterList.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
			IDbDataParameterList.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// All four key parameters must equal the stored values exactly, or the statement
			// matches no row.
			return dbdata.Execute("UPDATE GLWSOnlPic SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq AND ReexmSeq = @ReexmSeq", IDbDataParameterList);
		}

		/// <summary>
		/// Returns CL_OK with no database access, so GLWSOnlSeq rows are never changed here.
		/// </summary>
		private static CLError UpdateCanRecordGLWSOnlSeq(CLDataDBData dbdata, CLDataGLWSOnlSeq tbl)
		{
			return CLError.CL_OK;
		}

		/// <summary>
		/// Cancels one GLWSOnlWave row using the same four-column key shape as GLWSOnlPic: RID,
		/// ItemCD, Seq and ReexmSeq.
		/// </summary>
		private static CLError UpdateCanRecordGLWSOnlWave(CLDataDBData dbdata, CLDataGLWSOnlWave tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameter("@RID", tbl.RID));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			IDbDataParameterList.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
			IDbDataParameterList.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			return dbdata.Execute("UPDATE GLWSOnlWave SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq AND ReexmSeq = @ReexmSeq", IDbDataParameterList);
		}

		/// <summary>
		/// Cancels one GLWSSaveItem row; the key has five columns, RID, AppID, ItemCD, SaveSeq and
		/// Seq, and every one must match.
		/// </summary>
		private static CLError UpdateCanRecordGLWSSaveItem(CLDataDBData dbdata, CLDataGLWSSaveItem tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameter("@RID", tbl.RID));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			IDbDataParameterList.Add(dbdata.CreateParameter("@SaveSeq", tbl.SaveSeq));
			IDbDataParameterList.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// A record with any key field differing from the stored row leaves that row's Can and
			// audit columns unchanged.
			return dbdata.Execute("UPDATE GLWSSaveItem SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND AppID = @AppID AND ItemCD = @ItemCD AND SaveSeq = @SaveSeq AND Seq = @Seq", IDbDataParameterList);
		}

		/// <summary>
		/// Cancels one GLWSSeq row; unlike the RID-keyed tables above, this key is AssyDT, WSCD and
		/// WSSeq.
		/// </summary>
		private static CLError UpdateCanRecordGLWSSeq(CLDataDBData dbdata, CLDataGLWSSeq tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			// AssyDT is compared by equality, so the value in tbl must match the stored AssyDT
			// exactly for the row to be found.
			IDbDataParameterList.Add(dbdata.CreateParameterW("@AssyDT", tbl.AssyDT));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
			IDbDataParameterList.Add(dbdata.CreateParameter("@WSSeq", tbl.WSSeq));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			return dbdata.Execute("UPDATE GLWSSeq SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AssyDT = @AssyDT AND WSCD = @WSCD AND WSSeq = @WSSeq", IDbDataParameterList);
		}

		/// <summary>
		/// Cancels one GLWSSeqItemSTS row, keyed by the GLWSSeq key plus ItemCD, so each item under
		/// one AssyDT, WSCD and WSSeq is cancelled on its own.
		/// </summary>
		private static CLError UpdateCanRecordGLWSSeqItemSTS(CLDataDBData dbdata, CLDataGLWSSeqItemSTS tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameterW("@AssyDT", tbl.AssyDT));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
			IDbDataParameterList.Add(dbdata.CreateParameter("@WSSeq", tbl.WSSeq));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			return dbdata.Execute("UPDATE GLWSSeqItemSTS SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AssyDT = @AssyDT AND WSCD = @WSCD AND WSSeq = @WSSeq AND ItemCD = @ItemCD", IDbDataParameterList);
		}

		/// <summary>
		/// Returns CL_OK and issues no SQL; Jnl rows are not modified by this method.
		/// </summary>
		private static CLError UpdateCanRecordJnl(CLDataDBData dbdata, CLDataJnl tbl)
		{
			return CLError.CL_OK;
		}

		/// <summary>
		/// Returns CL_OK and issues no SQL; JnlMng rows are not modified by this method.
		/// </summary>
		private static CLError UpdateCanRecordJnlMng(CLDataDBData dbdata, CLDataJnlMng tbl)
		{
			return CLError.CL_OK;
		}

		/// <summary>
		/// Returns CL_OK without any database call, leaving PFCntAuthNO untouched.
		/// </summary>
		private static CLError UpdateCanRecordPFCntAuthNO(CLDataDBData dbdata, CLDataPFCntAuthNO tbl)
		{
			return CLError.CL_OK;
		}

		/// <summary>
		/// Returns CL_OK without any database call, leaving PFCntDmyID untouched.
		/// </summary>
		private static CLError UpdateCanRecordPFCntDmyID(CLDataDBData dbdata, CLDataPFCntDmyID tbl)
		{
			return CLError.CL_OK;
		}

		/// <summary>
		/// Returns CL_OK without any database call, leaving PFCntPPID untouched.
		/// </summary>
		private static CLError UpdateCanRecordPFCntPPID(CLDataDBData dbdata, CLDataPFCntPPID tbl)
		{
			return CLError.CL_OK;
		}

		/// <summary>
		/// Cancels one PFDatJID row matched on both JID and RID.
		/// </summary>
		private static CLError UpdateCanRecordPFDatJID(CLDataDBData dbdata, CLDataPFDatJID tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameter("@JID", tbl.JID));
			IDbDataParameterList.Add(dbdata.CreateParameter("@RID", tbl.RID));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// The WHERE clause uses the pair JID and RID, so a JID shared with another RID is not
			// affected.
			return dbdata.Execute("UPDATE PFDatJID SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE JID = @JID AND RID = @RID", IDbDataParameterList);
		}

		/// <summary>
		/// Cancels one PFDatPat row matched on PPID and PPIDSeq; other PPIDSeq values for the same
		/// PPID keep their state.
		/// </summary>
		private static CLError UpdateCanRecordPFDatPat(CLDataDBData dbdata, CLDataPFDatPat tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
			IDbDataParameterList.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			return dbdata.Execute("UPDATE PFDatPat SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq", IDbDataParameterList);
		}

		/// <summary>
		/// Cancels one PFDatPatAct row, keyed by the PFDatPat key plus PatActSeq.
		/// </summary>
		private static CLError UpdateCanRecordPFDatPatAct(CLDataDBData dbdata, CLDataPFDatPatAct tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
			IDbDataParameterList.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
			IDbDataParameterList.Add(dbdata.CreateParameter("@PatActSeq", tbl.PatActSeq));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// Cancelling this child row does not touch the PFDatPat parent row; that needs its own
			// call to UpdateCanRecordPFDatPat.
			return dbdata.Execute("UPDATE PFDatPatAct SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq AND PatActSeq = @PatActSeq", IDbDataParameterList);
		}

		/// <summary>
		/// Cancels one PFDatPatItem row, keyed by PPID, PPIDSeq and Seq.
		/// </summary>
		private static CLError UpdateCanRecordPFDatPatItem(CLDataDBData dbdata, CLDataPFDatPatItem tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
			IDbDataParameterList.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
			IDbDataParameterList.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			return dbdata.Execute("UPDATE PFDatPatItem SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq AND Seq = @Seq", IDbDataParameterList);
		}

		/// <summary>
		/// Cancels the PFMstApp row with the given AppID, the table's only key column in this
		/// statement.
		/// </summary>
		private static CLError UpdateCanRecordPFMstApp(CLDataDBData dbdata, CLDataPFMstApp tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			return dbdata.Execute("UPDATE PFMstApp SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AppID = @AppID", IDbDataParameterList);
		}

		/// <summary>
		/// Cancels one PFMstAppSetting row; AppID, ParamID1 and ParamID2 must all match, so other
		/// settings of the same AppID are not changed.
		/// </summary>
		private static CLError UpdateCanRecordPFMstAppSetting(CLDataDBData dbdata, CLDataPFMstAppSetting tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@ParamID1", tbl.ParamID1));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@ParamID2", tbl.ParamID2));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			return dbdata.Execute("UPDATE PFMstAppSetting SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AppID = @AppID AND ParamID1 = @ParamID1 AND ParamID2 = @ParamID2", IDbDataParameterList);
		}

		/// <summary>
		/// Cancels the PFMstAuthUser row whose UID matches tbl.UID.
		/// </summary>
		private static CLError UpdateCanRecordPFMstAuthUser(CLDataDBData dbdata, CLDataPFMstAuthUser tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameterW("@UID", tbl.UID));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			return dbdata.Execute("UPDATE PFMstAuthUser SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE UID = @UID", IDbDataParameterList);
		}

		/// <summary>
		/// Cancels one PFMstDep row matched on FacilitiesCD, DepTyp and DepCD together.
		/// </summary>
		private static CLError UpdateCanRecordPFMstDep(CLDataDBData dbdata, CLDataPFMstDep tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// The same DepCD under another FacilitiesCD or DepTyp is a different row and is left
			// as it is.
			return dbdata.Execute("UPDATE PFMstDep SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE FacilitiesCD = @FacilitiesCD AND DepTyp = @DepTyp AND DepCD = @DepCD", IDbDataParameterList);
		}

		/// <summary>
		/// Cancels the PFMstFacilities row with the given FacilitiesCD.
		/// </summary>
		private static CLError UpdateCanRecordPFMstFacilities(CLDataDBData dbdata, CLDataPFMstFacilities tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// Rows in PFMstDep or PFMstFacilitiesGr that carry the same FacilitiesCD are not
			// updated by this statement.
			return dbdata.Execute("UPDATE PFMstFacilities SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE FacilitiesCD = @FacilitiesCD", IDbDataParameterList);
		}

		/// <summary>
		/// Cancels one PFMstFacilitiesGr row matched on the pair FacilitiesGrCD and FacilitiesCD.
		/// </summary>
		private static CLError UpdateCanRecordPFMstFacilitiesGr(CLDataDBData dbdata, CLDataPFMstFacilitiesGr tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameterW("@FacilitiesGrCD", tbl.FacilitiesGrCD));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			return dbdata.Execute("UPDATE PFMstFacilitiesGr SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE FacilitiesGrCD = @FacilitiesGrCD AND FacilitiesCD = @FacilitiesCD", IDbDataParameterList);
		}

		/// <summary>
		/// Cancels one PFMstGeneralConv row; the five-column key includes StartDT, so only the
		/// entry with that exact start date is cancelled.
		/// </summary>
		private static CLError UpdateCanRecordPFMstGeneralConv(CLDataDBData dbdata, CLDataPFMstGeneralConv tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@ConvTyp", tbl.ConvTyp));
			// The key holds both a character code and an integer code, and both are matched even
			// when a row uses only one of them.
			IDbDataParameterList.Add(dbdata.CreateParameterW("@KeyCharCD", tbl.KeyCharCD));
			IDbDataParameterList.Add(dbdata.CreateParameter("@KeyIntCD", tbl.KeyIntCD));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			return dbdata.Execute("UPDATE PFMstGeneralConv SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE MstCD = @MstCD AND ConvTyp = @ConvTyp AND KeyCharCD = @KeyCharCD AND KeyIntCD = @KeyIntCD AND StartDT = @StartDT", IDbDataParameterList);
		}

		/// <summary>
		/// Returns CL_OK with no SQL, so PFMstGeneralConvTyp rows keep their Can value.
		/// </summary>
		private static CLError UpdateCanRecordPFMstGeneralConvTyp(CLDataDBData dbdata, CLDataPFMstGeneralConvTyp tbl)
		{
			return CLError.CL_OK;
		}

		/// <summary>
		/// Returns CL_OK with no SQL, so PFMstJnlMng rows keep their Can value.
		/// </summary>
		private static CLError UpdateCanRecordPFMstJnlMng(CLDataDBData dbdata, CLDataPFMstJnlMng tbl)
		{
			return CLError.CL_OK;
		}

		/// <summary>
		/// Cancels one PFMstMenu row matched on MenuID and all four position columns MenuPos0 to
		/// MenuPos3.
		/// </summary>
		private static CLError UpdateCanRecordPFMstMenu(CLDataDBData dbdata, CLDataPFMstMenu tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameter("@MenuID", tbl.MenuID));
			IDbDataParameterList.Add(dbdata.CreateParameter("@MenuPos0", tbl.MenuPos0));
			IDbDataParameterList.Add(dbdata.CreateParameter("@MenuPos1", tbl.MenuPos1));
			IDbDataParameterList.Add(dbdata.CreateParameter("@MenuPos2", tbl.MenuPos2));
			IDbDataParameterList.Add(dbdata.CreateParameter("@MenuPos3", tbl.MenuPos3));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// A row differing in any one MenuPos value is another menu entry and is not cancelled.
			return dbdata.Execute("UPDATE PFMstMenu SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE MenuID = @MenuID AND MenuPos0 = @MenuPos0 AND MenuPos1 = @MenuPos1 AND MenuPos2 = @MenuPos2 AND MenuPos3 = @MenuPos3", IDbDataParameterList);
		}

		/// <summary>
		/// Cancels the PFMstMenuBase row with the given MenuID.
		/// </summary>
		private static CLError UpdateCanRecordPFMstMenuBase(CLDataDBData dbdata, CLDataPFMstMenuBase tbl)
		{
			List<IDbDataParameter> IDbDataParameterList = new List<IDbDataParameter>();
			IDbDataParameterList.Add(dbdata.CreateParameter("@MenuID", tbl.MenuID));
			IDbDataParameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			IDbDataParameterList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// PFMstMenu rows sharing this MenuID are not touched; each is cancelled through
			// UpdateCanRecordPFMstMenu.
			return dbdata.Execute("UPDATE PFMstMenuBase SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE MenuID = @MenuID", IDbDataParameterList);
		}
	}
}
