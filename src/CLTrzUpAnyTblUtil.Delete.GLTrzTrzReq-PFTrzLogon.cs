/*
 * Deletes rows from many database tables, one private static method per table. Each method copies
 * the key fields of the row object it is given into named parameters, using CreateParameter for
 * some columns and CreateParameterW for others. It then hands a fixed, parameterized DELETE
 * statement to dbdata.Execute and returns the CLError that call produces. The methods share no
 * state and never call each other, so their order is free. Being private, they are reached only
 * from elsewhere in the CLTrzUpAnyTblUtil partial class.
 */
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;
using Talnovan.LRP.Core;
using System.Transactions;

namespace Talnovan.LRP.Trz
{
	partial class CLTrzUpAnyTblUtil
	{
		/// <summary>
		/// Matches on ID alone, so every GLTrzTrzReq row carrying that ID is removed. tbl must not
		/// be null: tbl.ID is read before any database call, so a null row throws
		/// NullReferenceException and nothing is executed.
		/// </summary>
		private static CLError DeleteRecordGLTrzTrzReq(CLDataDBData dbdata, CLDataGLTrzTrzReq tbl)
		{
			// A new list is built on each call and given to Execute, so parameters from one delete
			// never carry over into another.
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@ID", tbl.ID));

			// The SQL text is constant and the key arrives only as a parameter, so key values are
			// never spliced into the statement. FROM is omitted, a form T-SQL accepts. The
			// rows-affected count is not checked here, so a key that matches nothing is not told
			// apart from a real delete by this method.
			return dbdata.Execute("DELETE GLTrzTrzReq WHERE ID = @ID", para);
		}

		/// <summary>
		/// Composite key: a row is deleted only when RID, ItemCD and ReexmSeq all match. For
		/// example, RID 5, ItemCD "A", ReexmSeq 0 removes that row, but a row with RID 5, ItemCD
		/// "A", ReexmSeq 1 stays.
		/// </summary>
		private static CLError DeleteRecordGLWSOnlItem(CLDataDBData dbdata, CLDataGLWSOnlItem tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@RID", tbl.RID));
			// ItemCD goes through CreateParameterW in every method of this file that uses it,
			// while numeric-looking sequence keys use CreateParameter; a new method for these
			// tables should keep the same pairing.
			para.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			para.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));

			// Each placeholder must match a name added to para exactly; a misspelt name leaves the
			// placeholder unbound and the statement fails when executed.
			return dbdata.Execute("DELETE GLWSOnlItem WHERE RID = @RID AND ItemCD = @ItemCD AND ReexmSeq = @ReexmSeq", para);
		}

		/// <summary>
		/// Four-part key. Rows that share RID, ItemCD and ReexmSeq but differ in Seq are kept.
		/// </summary>
		private static CLError DeleteRecordGLWSOnlPic(CLDataDBData dbdata, CLDataGLWSOnlPic tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@RID", tbl.RID));
			para.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			para.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
			para.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));

			return dbdata.Execute("DELETE GLWSOnlPic WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq AND ReexmSeq = @ReexmSeq", para);
		}

		/// <summary>
		/// Only RID is matched, so every GLWSOnlSeq row with that RID goes at once. Rows in
		/// GLWSOnlItem, GLWSOnlPic or GLWSOnlWave with the same RID are not touched by this code;
		/// any cascade would have to come from the database itself.
		/// </summary>
		private static CLError DeleteRecordGLWSOnlSeq(CLDataDBData dbdata, CLDataGLWSOnlSeq tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@RID", tbl.RID));

			return dbdata.Execute("DELETE GLWSOnlSeq WHERE RID = @RID", para);
		}

		/// <summary>
		/// Same four-column key and parameter kinds as DeleteRecordGLWSOnlPic, applied to
		/// GLWSOnlWave.
		/// </summary>
		private static CLError DeleteRecordGLWSOnlWave(CLDataDBData dbdata, CLDataGLWSOnlWave tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@RID", tbl.RID));
			para.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			para.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
			para.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));

			return dbdata.Execute("DELETE GLWSOnlWave WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq AND ReexmSeq = @ReexmSeq", para);
		}

		/// <summary>
		/// Five columns must all match. AppID and ItemCD use CreateParameterW; RID, SaveSeq and Seq
		/// use CreateParameter.
		/// </summary>
		private static CLError DeleteRecordGLWSSaveItem(CLDataDBData dbdata, CLDataGLWSSaveItem tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@RID", tbl.RID));
			para.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
			para.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			para.Add(dbdata.CreateParameter("@SaveSeq", tbl.SaveSeq));
			para.Add(dbdata.CreateParameter("@Seq", tbl.Seq));

			return dbdata.Execute("DELETE GLWSSaveItem WHERE RID = @RID AND AppID = @AppID AND ItemCD = @ItemCD AND SaveSeq = @SaveSeq AND Seq = @Seq", para);
		}

		/// <summary>
		/// AssyDT is passed through CreateParameterW like the code columns, not as a separate date
		/// parameter type; its value must match the stored column under that parameter kind for the
		/// row to be found.
		/// </summary>
		private static CLError DeleteRecordGLWSSeq(CLDataDBData dbdata, CLDataGLWSSeq tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@AssyDT", tbl.AssyDT));
			para.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
			para.Add(dbdata.CreateParameter("@WSSeq", tbl.WSSeq));

			return dbdata.Execute("DELETE GLWSSeq WHERE AssyDT = @AssyDT AND WSCD = @WSCD AND WSSeq = @WSSeq", para);
		}

		/// <summary>
		/// Extends the GLWSSeq key with ItemCD. Deleting a GLWSSeq row through the method above
		/// leaves these per-item rows in place.
		/// </summary>
		private static CLError DeleteRecordGLWSSeqItemSTS(CLDataDBData dbdata, CLDataGLWSSeqItemSTS tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@AssyDT", tbl.AssyDT));
			para.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
			para.Add(dbdata.CreateParameter("@WSSeq", tbl.WSSeq));
			para.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));

			return dbdata.Execute("DELETE GLWSSeqItemSTS WHERE AssyDT = @AssyDT AND WSCD = @WSCD AND WSSeq = @WSSeq AND ItemCD = @ItemCD", para);
		}

		/// <summary>
		/// Single-column key; every Jnl row with this JnlUpSeq is removed.
		/// </summary>
		private static CLError DeleteRecordJnl(CLDataDBData dbdata, CLDataJnl tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@JnlUpSeq", tbl.JnlUpSeq));

			return dbdata.Execute("DELETE Jnl WHERE JnlUpSeq = @JnlUpSeq", para);
		}

		/// <summary>
		/// Needs both JnlUpSeq and ChID, so one Jnl sequence can keep entries for other ChID
		/// values.
		/// </summary>
		private static CLError DeleteRecordJnlMng(CLDataDBData dbdata, CLDataJnlMng tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@JnlUpSeq", tbl.JnlUpSeq));
			para.Add(dbdata.CreateParameter("@ChID", tbl.ChID));

			return dbdata.Execute("DELETE JnlMng WHERE JnlUpSeq = @JnlUpSeq AND ChID = @ChID", para);
		}

		/// <summary>
		/// Single key CAID, passed through CreateParameterW.
		/// </summary>
		private static CLError DeleteRecordPFCntAuthNO(CLDataDBData dbdata, CLDataPFCntAuthNO tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@CAID", tbl.CAID));

			return dbdata.Execute("DELETE PFCntAuthNO WHERE CAID = @CAID", para);
		}

		/// <summary>
		/// Deletes by PIDTyp alone, removing all rows of that type.
		/// </summary>
		private static CLError DeleteRecordPFCntDmyID(CLDataDBData dbdata, CLDataPFCntDmyID tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@PIDTyp", tbl.PIDTyp));

			return dbdata.Execute("DELETE PFCntDmyID WHERE PIDTyp = @PIDTyp", para);
		}

		/// <summary>
		/// PPID here goes through CreateParameterW, unlike the PFDat methods below, which pass
		/// their own PPID through CreateParameter; each follows its own row type.
		/// </summary>
		private static CLError DeleteRecordPFCntPPID(CLDataDBData dbdata, CLDataPFCntPPID tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@PPID", tbl.PPID));

			return dbdata.Execute("DELETE PFCntPPID WHERE PPID = @PPID", para);
		}

		/// <summary>
		/// Both JID and RID must match; other RIDs under the same JID survive.
		/// </summary>
		private static CLError DeleteRecordPFDatJID(CLDataDBData dbdata, CLDataPFDatJID tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@JID", tbl.JID));
			para.Add(dbdata.CreateParameter("@RID", tbl.RID));

			return dbdata.Execute("DELETE PFDatJID WHERE JID = @JID AND RID = @RID", para);
		}

		/// <summary>
		/// PFDatPat, PFDatPatAct and PFDatPatItem share the leading PPID and PPIDSeq key. Deleting
		/// here leaves the Act and Item rows for that pair untouched.
		/// </summary>
		private static CLError DeleteRecordPFDatPat(CLDataDBData dbdata, CLDataPFDatPat tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
			para.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));

			return dbdata.Execute("DELETE PFDatPat WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq", para);
		}

		/// <summary>
		/// Adds PatActSeq to the shared PPID and PPIDSeq key, so one call removes a single action
		/// row.
		/// </summary>
		private static CLError DeleteRecordPFDatPatAct(CLDataDBData dbdata, CLDataPFDatPatAct tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
			para.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
			para.Add(dbdata.CreateParameter("@PatActSeq", tbl.PatActSeq));

			return dbdata.Execute("DELETE PFDatPatAct WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq AND PatActSeq = @PatActSeq", para);
		}

		/// <summary>
		/// Adds Seq to the shared key, so one call removes a single item row.
		/// </summary>
		private static CLError DeleteRecordPFDatPatItem(CLDataDBData dbdata, CLDataPFDatPatItem tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
			para.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
			para.Add(dbdata.CreateParameter("@Seq", tbl.Seq));

			return dbdata.Execute("DELETE PFDatPatItem WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq AND Seq = @Seq", para);
		}

		/// <summary>
		/// Removes rows by AppID only. PFMstAppSetting, PFMstMsg and PFTrzAppSetting rows with the
		/// same AppID are not removed by this method.
		/// </summary>
		private static CLError DeleteRecordPFMstApp(CLDataDBData dbdata, CLDataPFMstApp tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));

			return dbdata.Execute("DELETE PFMstApp WHERE AppID = @AppID", para);
		}

		/// <summary>
		/// All three of AppID, ParamID1 and ParamID2 must match; with ParamID2 different, the row
		/// stays.
		/// </summary>
		private static CLError DeleteRecordPFMstAppSetting(CLDataDBData dbdata, CLDataPFMstAppSetting tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
			para.Add(dbdata.CreateParameterW("@ParamID1", tbl.ParamID1));
			para.Add(dbdata.CreateParameterW("@ParamID2", tbl.ParamID2));

			return dbdata.Execute("DELETE PFMstAppSetting WHERE AppID = @AppID AND ParamID1 = @ParamID1 AND ParamID2 = @ParamID2", para);
		}

		/// <summary>
		/// UID is passed through CreateParameterW.
		/// </summary>
		private static CLError DeleteRecordPFMstAuthUser(CLDataDBData dbdata, CLDataPFMstAuthUser tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@UID", tbl.UID));

			return dbdata.Execute("DELETE PFMstAuthUser WHERE UID = @UID", para);
		}

		/// <summary>
		/// Three-part key, with FacilitiesCD first. Deleting a PFMstFacilities row below does not
		/// remove its PFMstDep rows here.
		/// </summary>
		private static CLError DeleteRecordPFMstDep(CLDataDBData dbdata, CLDataPFMstDep tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
			para.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
			para.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));

			return dbdata.Execute("DELETE PFMstDep WHERE FacilitiesCD = @FacilitiesCD AND DepTyp = @DepTyp AND DepCD = @DepCD", para);
		}

		/// <summary>
		/// Deletes by FacilitiesCD alone.
		/// </summary>
		private static CLError DeleteRecordPFMstFacilities(CLDataDBData dbdata, CLDataPFMstFacilities tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));

			return dbdata.Execute("DELETE PFMstFacilities WHERE FacilitiesCD = @FacilitiesCD", para);
		}

		/// <summary>
		/// Removes one group membership: both the group code and the facility code must match.
		/// </summary>
		private static CLError DeleteRecordPFMstFacilitiesGr(CLDataDBData dbdata, CLDataPFMstFacilitiesGr tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@FacilitiesGrCD", tbl.FacilitiesGrCD));
			para.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));

			return dbdata.Execute("DELETE PFMstFacilitiesGr WHERE FacilitiesGrCD = @FacilitiesGrCD AND FacilitiesCD = @FacilitiesCD", para);
		}

		/// <summary>
		/// Five columns including StartDT, so each dated version is a separate row. For example, a
		/// call with StartDT "20200101" removes only that version and leaves one starting later.
		/// </summary>
		private static CLError DeleteRecordPFMstGeneralConv(CLDataDBData dbdata, CLDataPFMstGeneralConv tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
			para.Add(dbdata.CreateParameterW("@ConvTyp", tbl.ConvTyp));
			para.Add(dbdata.CreateParameterW("@KeyCharCD", tbl.KeyCharCD));
			para.Add(dbdata.CreateParameter("@KeyIntCD", tbl.KeyIntCD));
			para.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

			return dbdata.Execute("DELETE PFMstGeneralConv WHERE MstCD = @MstCD AND ConvTyp = @ConvTyp AND KeyCharCD = @KeyCharCD AND KeyIntCD = @KeyIntCD AND StartDT = @StartDT", para);
		}

		/// <summary>
		/// Deletes by MstCD and ConvTyp; PFMstGeneralConv rows under the same pair stay.
		/// </summary>
		private static CLError DeleteRecordPFMstGeneralConvTyp(CLDataDBData dbdata, CLDataPFMstGeneralConvTyp tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
			para.Add(dbdata.CreateParameterW("@ConvTyp", tbl.ConvTyp));

			return dbdata.Execute("DELETE PFMstGeneralConvTyp WHERE MstCD = @MstCD AND ConvTyp = @ConvTyp", para);
		}

		/// <summary>
		/// Matches on ChID alone, unlike JnlMng, which also needs JnlUpSeq.
		/// </summary>
		private static CLError DeleteRecordPFMstJnlMng(CLDataDBData dbdata, CLDataPFMstJnlMng tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@ChID", tbl.ChID));

			return dbdata.Execute("DELETE PFMstJnlMng WHERE ChID = @ChID", para);
		}

		/// <summary>
		/// MenuID plus all four position columns must match. For example, MenuID 1 with positions
		/// 2,0,0,0 removes that entry and leaves 2,1,0,0.
		/// </summary>
		private static CLError DeleteRecordPFMstMenu(CLDataDBData dbdata, CLDataPFMstMenu tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@MenuID", tbl.MenuID));
			para.Add(dbdata.CreateParameter("@MenuPos0", tbl.MenuPos0));
			para.Add(dbdata.CreateParameter("@MenuPos1", tbl.MenuPos1));
			para.Add(dbdata.CreateParameter("@MenuPos2", tbl.MenuPos2));
			para.Add(dbdata.CreateParameter("@MenuPos3", tbl.MenuPos3));

			return dbdata.Execute("DELETE PFMstMenu WHERE MenuID = @MenuID AND MenuPos0 = @MenuPos0 AND MenuPos1 = @MenuPos1 AND MenuPos2 = @MenuPos2 AND MenuPos3 = @MenuPos3", para);
		}

		/// <summary>
		/// Deletes by MenuID only; PFMstMenu rows for that MenuID are left.
		/// </summary>
		private static CLError DeleteRecordPFMstMenuBase(CLDataDBData dbdata, CLDataPFMstMenuBase tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@MenuID", tbl.MenuID));

			return dbdata.Execute("DELETE PFMstMenuBase WHERE MenuID = @MenuID", para);
		}

		/// <summary>
		/// Both MsgCD and AppID must match, so one message code can exist per application.
		/// </summary>
		private static CLError DeleteRecordPFMstMsg(CLDataDBData dbdata, CLDataPFMstMsg tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@MsgCD", tbl.MsgCD));
			para.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));

			return dbdata.Execute("DELETE PFMstMsg WHERE MsgCD = @MsgCD AND AppID = @AppID", para);
		}

		/// <summary>
		/// Single key, NationalityCD.
		/// </summary>
		private static CLError DeleteRecordPFMstNationality(CLDataDBData dbdata, CLDataPFMstNationality tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@NationalityCD", tbl.NationalityCD));

			return dbdata.Execute("DELETE PFMstNationality WHERE NationalityCD = @NationalityCD", para);
		}

		/// <summary>
		/// Single key, OccupationCD.
		/// </summary>
		private static CLError DeleteRecordPFMstOccupation(CLDataDBData dbdata, CLDataPFMstOccupation tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@OccupationCD", tbl.OccupationCD));

			return dbdata.Execute("DELETE PFMstOccupation WHERE OccupationCD = @OccupationCD", para);
		}

		/// <summary>
		/// Single key, OnlProtocolCD.
		/// </summary>
		private static CLError DeleteRecordPFMstOnlProtocol(CLDataDBData dbdata, CLDataPFMstOnlProtocol tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@OnlProtocolCD", tbl.OnlProtocolCD));

			return dbdata.Execute("DELETE PFMstOnlProtocol WHERE OnlProtocolCD = @OnlProtocolCD", para);
		}

		/// <summary>
		/// Single key, OpxCD.
		/// </summary>
		private static CLError DeleteRecordPFMstOpx(CLDataDBData dbdata, CLDataPFMstOpx tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@OpxCD", tbl.OpxCD));

			return dbdata.Execute("DELETE PFMstOpx WHERE OpxCD = @OpxCD", para);
		}

		/// <summary>
		/// Removes by OpxExCD; PFMstOpxExCom rows with that code stay.
		/// </summary>
		private static CLError DeleteRecordPFMstOpxEx(CLDataDBData dbdata, CLDataPFMstOpxEx tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@OpxExCD", tbl.OpxExCD));

			return dbdata.Execute("DELETE PFMstOpxEx WHERE OpxExCD = @OpxExCD", para);
		}

		/// <summary>
		/// OpxExCD plus Priority, so one priority entry is removed at a time.
		/// </summary>
		private static CLError DeleteRecordPFMstOpxExCom(CLDataDBData dbdata, CLDataPFMstOpxExCom tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@OpxExCD", tbl.OpxExCD));
			para.Add(dbdata.CreateParameter("@Priority", tbl.Priority));

			return dbdata.Execute("DELETE PFMstOpxExCom WHERE OpxExCD = @OpxExCD AND Priority = @Priority", para);
		}

		/// <summary>
		/// Code plus StartDT, matching one dated version of the item.
		/// </summary>
		private static CLError DeleteRecordPFMstPatItem(CLDataDBData dbdata, CLDataPFMstPatItem tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@PatItemCD", tbl.PatItemCD));
			para.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

			return dbdata.Execute("DELETE PFMstPatItem WHERE PatItemCD = @PatItemCD AND StartDT = @StartDT", para);
		}

		/// <summary>
		/// RsltGrCD uses CreateParameter while InpKey uses CreateParameterW; both must match.
		/// </summary>
		private static CLError DeleteRecordPFMstPatItemRsltGr(CLDataDBData dbdata, CLDataPFMstPatItemRsltGr tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@RsltGrCD", tbl.RsltGrCD));
			para.Add(dbdata.CreateParameterW("@InpKey", tbl.InpKey));

			return dbdata.Execute("DELETE PFMstPatItemRsltGr WHERE RsltGrCD = @RsltGrCD AND InpKey = @InpKey", para);
		}

		/// <summary>
		/// Single key, RaceCD.
		/// </summary>
		private static CLError DeleteRecordPFMstRace(CLDataDBData dbdata, CLDataPFMstRace tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@RaceCD", tbl.RaceCD));

			return dbdata.Execute("DELETE PFMstRace WHERE RaceCD = @RaceCD", para);
		}

		/// <summary>
		/// StaffID goes through CreateParameter, as it also does in DeleteRecordPFTrzAppSetting.
		/// </summary>
		private static CLError DeleteRecordPFMstStaff(CLDataDBData dbdata, CLDataPFMstStaff tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@StaffID", tbl.StaffID));

			return dbdata.Execute("DELETE PFMstStaff WHERE StaffID = @StaffID", para);
		}

		/// <summary>
		/// Deletes by Seq alone.
		/// </summary>
		private static CLError DeleteRecordPFTrzAlert(CLDataDBData dbdata, CLDataPFTrzAlert tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@Seq", tbl.Seq));

			return dbdata.Execute("DELETE PFTrzAlert WHERE Seq = @Seq", para);
		}

		/// <summary>
		/// Four-part key mixing CreateParameterW for the string IDs and CreateParameter for
		/// StaffID; a row for another staff member with the same AppID and ParamIDs survives.
		/// </summary>
		private static CLError DeleteRecordPFTrzAppSetting(CLDataDBData dbdata, CLDataPFTrzAppSetting tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
			para.Add(dbdata.CreateParameter("@StaffID", tbl.StaffID));
			para.Add(dbdata.CreateParameterW("@ParamID1", tbl.ParamID1));
			para.Add(dbdata.CreateParameterW("@ParamID2", tbl.ParamID2));

			return dbdata.Execute("DELETE PFTrzAppSetting WHERE AppID = @AppID AND StaffID = @StaffID AND ParamID1 = @ParamID1 AND ParamID2 = @ParamID2", para);
		}

		/// <summary>
		/// Deletes by ID alone, with the same single-key pattern as DeleteRecordGLTrzTrzReq.
		/// </summary>
		private static CLError DeleteRecordPFTrzLogon(CLDataDBData dbdata, CLDataPFTrzLogon tbl)
		{
			List<IDbDataParameter> para = new List<IDbDataParameter>();
			para.Add(dbdata.CreateParameter("@ID", tbl.ID));

			return dbdata.Execute("DELETE PFTrzLogon WHERE ID = @ID", para);
		}
	}
}
