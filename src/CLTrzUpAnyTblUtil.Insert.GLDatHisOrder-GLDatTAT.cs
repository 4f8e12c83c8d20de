/*
 * Builds and runs a parameterised SQL INSERT for each of eight GLDat tables, turning one in-memory
 * row object into one new database row. Each method follows the same steps: add a named parameter
 * for every column field of the row object, add two parameters for the current device ID and staff
 * ID, join a fixed INSERT string, and pass both to dbdata.Execute, whose CLError goes back to the
 * caller unchanged. Every statement fills the same seven audit columns: UpSeq is 0, both
 * timestamps come from the database's CURRENT_TIMESTAMP, and the Up and Make device/staff columns
 * share the same two parameters. The methods share no state and need no set call order among
 * themselves.
 */
using System.Collections.Generic;
using Talnovan.LRP.DB;
using System.Data;
using Talnovan.LRP.Core;
using Talnovan.LRP.BC;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        #region InsertRecord
        /// <summary>
        /// Inserts one GLDatHisOrder row. The row object is read field by field before any SQL
        /// runs, so a null tbl throws NullReferenceException on the first property access and
        /// nothing reaches the database.
        /// </summary>
        private static CLError InsertRecordGLDatHisOrder(CLDataDBData dbdata, CLDataGLDatHisOrder tbl)
        {
            // A new list is built on every call, so parameters are never shared between statements
            // or calls.
            List<IDbDataParameter> p = new List<IDbDataParameter>();
                    p.Add(dbdata.CreateParameter("@RID",tbl.RID));
                    p.Add(dbdata.CreateParameterW("@KeyData",tbl.KeyData));
                    p.Add(dbdata.CreateParameter("@Seq",tbl.Seq));
                    p.Add(dbdata.CreateParameter("@MsgSize",tbl.MsgSize));
                    p.Add(dbdata.CreateParameter("@Msg",tbl.Msg));
                    // The device ID is read from the CLAPF singleton when the call runs, so a row
                    // records the device active at insert time, not the device that built tbl.
                    p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    // Staff ID is also read at call time. Each of these two parameters is added
                    // once but named twice in the SQL, for the Up and Make columns. For example,
                    // device 12 and staff 345 give UpPC = MakePC = 12 and UpStaff = MakeStaff =
                    // 345.
                    p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The column list and VALUES list match by position, and each @name must match a
            // parameter added above. A column added to one list but not the other, or a name
            // misspelled, makes the statement fail at Execute. UpSeq starts at 0, and UpDTTM and
            // MakeDTTM both take the database clock rather than the client's.
            string sql = "INSERT INTO GLDatHisOrder (RID, KeyData, Seq, MsgSize, Msg, "
                        + "UpSeq, UpDTTM, UpPC, UpStaff, "               
                        + "MakeDTTM, MakePC, MakeStaff) "                    
                        + "VALUES (@RID, @KeyData, @Seq, @MsgSize, @Msg, "
                        + "0, CURRENT_TIMESTAMP, @MakePC, "               
                        + "@MakeStaff, CURRENT_TIMESTAMP, "
                        + "@MakePC, @MakeStaff) ";
            // Any failure from Execute is returned as its CLError and nothing more is done here.
            // No exception is caught in this method, so anything Execute throws reaches the
            // caller.
            return dbdata.Execute(sql,p);
        }
        /// <summary>
        /// Inserts one GLDatItem row with the widest column set in this group. All of its field
        /// values are bound as parameters rather than pasted into the SQL text, so their contents
        /// cannot change the statement's shape.
        /// </summary>
        private static CLError InsertRecordGLDatItem(CLDataDBData dbdata, CLDataGLDatItem tbl)
        {
            // Parameters are added in column order. Execution matches them to the SQL by their
            // @names, so that order exists for reading and checking against the column list.
            List<IDbDataParameter> p = new List<IDbDataParameter>();
                    p.Add(dbdata.CreateParameter("@RID",tbl.RID));
                    p.Add(dbdata.CreateParameterW("@ItemCD",tbl.ItemCD));
                    p.Add(dbdata.CreateParameterW("@Can",tbl.Can));
                    p.Add(dbdata.CreateParameterW("@KindCD",tbl.KindCD));
                    p.Add(dbdata.CreateParameterW("@MstKindCD",tbl.MstKindCD));
                    p.Add(dbdata.CreateParameterW("@KindGrCD",tbl.KindGrCD));
                    p.Add(dbdata.CreateParameterW("@SectionCD",tbl.SectionCD));
                    p.Add(dbdata.CreateParameterW("@FieldCD",tbl.FieldCD));
                    // InContSeq, RsltCD, FloatRslt and the fields below that go through
                    // CreateParameter differ from their neighbours here. Which factory each field
                    // uses is fixed per field, so a new column should copy the call used by a
                    // field of the same kind.
                    p.Add(dbdata.CreateParameter("@InContSeq",tbl.InContSeq));
                    p.Add(dbdata.CreateParameterW("@OdrStyle",tbl.OdrStyle));
                    p.Add(dbdata.CreateParameterW("@SetOdr",tbl.SetOdr));
                    p.Add(dbdata.CreateParameter("@RsltCD",tbl.RsltCD));
                    p.Add(dbdata.CreateParameterW("@Rslt",tbl.Rslt));
                    p.Add(dbdata.CreateParameterW("@FloatCom",tbl.FloatCom));
                    p.Add(dbdata.CreateParameter("@FloatRslt",tbl.FloatRslt));
                    p.Add(dbdata.CreateParameterW("@NextDil",tbl.NextDil));
                    p.Add(dbdata.CreateParameterW("@FinalSTS",tbl.FinalSTS));
                    p.Add(dbdata.CreateParameterW("@Emg",tbl.Emg));
                    p.Add(dbdata.CreateParameterW("@RcptSTS",tbl.RcptSTS));
                    p.Add(dbdata.CreateParameterW("@TrustSTS",tbl.TrustSTS));
                    p.Add(dbdata.CreateParameterW("@TrustCD",tbl.TrustCD));
                    p.Add(dbdata.CreateParameterW("@ItemSTS",tbl.ItemSTS));
                    p.Add(dbdata.CreateParameterW("@OdrHours",tbl.OdrHours));
                    p.Add(dbdata.CreateParameterW("@Insurance",tbl.Insurance));
                    p.Add(dbdata.CreateParameterW("@AddComCD1",tbl.AddComCD1));
                    p.Add(dbdata.CreateParameterW("@AddComCD2",tbl.AddComCD2));
                    p.Add(dbdata.CreateParameterW("@AddComFree1",tbl.AddComFree1));
                    p.Add(dbdata.CreateParameterW("@AddComFree2",tbl.AddComFree2));
                    p.Add(dbdata.CreateParameterW("@ChkUnusual",tbl.ChkUnusual));
                    p.Add(dbdata.CreateParameterW("@Unusual",tbl.Unusual));
                    p.Add(dbdata.CreateParameterW("@ChkStd",tbl.ChkStd));
                    p.Add(dbdata.CreateParameterW("@ChkWarn",tbl.ChkWarn));
                    p.Add(dbdata.CreateParameterW("@ChkPanic",tbl.ChkPanic));
                    p.Add(dbdata.CreateParameterW("@ChkPast",tbl.ChkPast));
                    p.Add(dbdata.CreateParameterW("@ChkPair",tbl.ChkPair));
                    p.Add(dbdata.CreateParameterW("@ChkZone",tbl.ChkZone));
                    p.Add(dbdata.CreateParameterW("@ChkZoneDetail",tbl.ChkZoneDetail));
                    p.Add(dbdata.CreateParameterW("@ChkAna",tbl.ChkAna));
                    p.Add(dbdata.CreateParameterW("@ChkReexm",tbl.ChkReexm));
                    p.Add(dbdata.CreateParameterW("@ChkCluster",tbl.ChkCluster));
                    p.Add(dbdata.CreateParameterW("@ChkEx",tbl.ChkEx));
                    p.Add(dbdata.CreateParameterW("@ChkQC",tbl.ChkQC));
                    p.Add(dbdata.CreateParameterW("@ChkQCMulti",tbl.ChkQCMulti));
                    p.Add(dbdata.CreateParameterW("@AnaCD",tbl.AnaCD));
                    p.Add(dbdata.CreateParameterW("@AnaSeq",tbl.AnaSeq));
                    p.Add(dbdata.CreateParameterW("@AnaErrView",tbl.AnaErrView));
                    p.Add(dbdata.CreateParameterW("@AnaErr",tbl.AnaErr));
                    p.Add(dbdata.CreateParameterW("@AnaMsg",tbl.AnaMsg));
                    // AssyDTTM and InputDTTM are bound from the row object, unlike MakeDTTM and
                    // UpDTTM, which the database fills. A value given for a DTTM field is stored
                    // as provided.
                    p.Add(dbdata.CreateParameter("@AssyDTTM",tbl.AssyDTTM));
                    p.Add(dbdata.CreateParameterW("@LoadInfo1",tbl.LoadInfo1));
                    p.Add(dbdata.CreateParameterW("@LoadInfo2",tbl.LoadInfo2));
                    p.Add(dbdata.CreateParameter("@ReexmSeq",tbl.ReexmSeq));
                    p.Add(dbdata.CreateParameter("@ReexmCnt",tbl.ReexmCnt));
                    p.Add(dbdata.CreateParameter("@PastSort",tbl.PastSort));
                    p.Add(dbdata.CreateParameter("@InputDTTM",tbl.InputDTTM));
                    p.Add(dbdata.CreateParameterW("@Snd",tbl.Snd));
                    // The same two audit parameters as in every other method. If they are left
                    // out, the @MakePC and @MakeStaff references in the VALUES text below have
                    // nothing to bind to.
                    p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // This single long literal holds the whole column list, and the VALUES literal three
            // lines below must list the same fields in the same order. When editing, change both
            // in step, then check the audit tail that follows each.
            string sql = "INSERT INTO GLDatItem (RID, ItemCD, Can, KindCD, MstKindCD, KindGrCD, SectionCD, FieldCD, InContSeq, OdrStyle, SetOdr, RsltCD, Rslt, FloatCom, FloatRslt, NextDil, FinalSTS, Emg, RcptSTS, TrustSTS, TrustCD, ItemSTS, OdrHours, Insurance, AddComCD1, AddComCD2, AddComFree1, AddComFree2, ChkUnusual, Unusual, ChkStd, ChkWarn, ChkPanic, ChkPast, ChkPair, ChkZone, ChkZoneDetail, ChkAna, ChkReexm, ChkCluster, ChkEx, ChkQC, ChkQCMulti, AnaCD, AnaSeq, AnaErrView, AnaErr, AnaMsg, AssyDTTM, LoadInfo1, LoadInfo2, ReexmSeq, ReexmCnt, PastSort, InputDTTM, Snd, "
                        + "UpSeq, UpDTTM, UpPC, UpStaff, "               
                        + "MakeDTTM, MakePC, MakeStaff) "                    
                        + "VALUES (@RID, @ItemCD, @Can, @KindCD, @MstKindCD, @KindGrCD, @SectionCD, @FieldCD, @InContSeq, @OdrStyle, @SetOdr, @RsltCD, @Rslt, @FloatCom, @FloatRslt, @NextDil, @FinalSTS, @Emg, @RcptSTS, @TrustSTS, @TrustCD, @ItemSTS, @OdrHours, @Insurance, @AddComCD1, @AddComCD2, @AddComFree1, @AddComFree2, @ChkUnusual, @Unusual, @ChkStd, @ChkWarn, @ChkPanic, @ChkPast, @ChkPair, @ChkZone, @ChkZoneDetail, @ChkAna, @ChkReexm, @ChkCluster, @ChkEx, @ChkQC, @ChkQCMulti, @AnaCD, @AnaSeq, @AnaErrView, @AnaErr, @AnaMsg, @AssyDTTM, @LoadInfo1, @LoadInfo2, @ReexmSeq, @ReexmCnt, @PastSort, @InputDTTM, @Snd, "
                        + "0, CURRENT_TIMESTAMP, @MakePC, "               
                        + "@MakeStaff, CURRENT_TIMESTAMP, "
                        + "@MakePC, @MakeStaff) ";
            // Returns the CLError from Execute unchanged, exactly as the other insert methods do.
            return dbdata.Execute(sql,p);
        }
        /// <summary>
        /// Inserts one GLDatKey row. RID is the last field here, not the first, and it sits in the
        /// same place in both SQL lists, so position, not field name, decides which column each
        /// value fills.
        /// </summary>
        private static CLError InsertRecordGLDatKey(CLDataDBData dbdata, CLDataGLDatKey tbl)
        {
            List<IDbDataParameter> p = new List<IDbDataParameter>();
                    // OtherSYS, HisCD, Can and GuiHisCD come before RID. This method adds no check
                    // that the combination is unique, so a duplicate row is handled entirely by
                    // the database and returned through CLError.
                    p.Add(dbdata.CreateParameterW("@OtherSYS",tbl.OtherSYS));
                    p.Add(dbdata.CreateParameterW("@HisCD",tbl.HisCD));
                    p.Add(dbdata.CreateParameterW("@Can",tbl.Can));
                    p.Add(dbdata.CreateParameterW("@GuiHisCD",tbl.GuiHisCD));
                    p.Add(dbdata.CreateParameter("@RID",tbl.RID));
                    p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Same audit tail as every statement in this group. A change to the audit columns has
            // to be repeated in all eight SQL strings, because each method holds its own literal
            // copy.
            string sql = "INSERT INTO GLDatKey (OtherSYS, HisCD, Can, GuiHisCD, RID, "
                        + "UpSeq, UpDTTM, UpPC, UpStaff, "               
                        + "MakeDTTM, MakePC, MakeStaff) "                    
                        + "VALUES (@OtherSYS, @HisCD, @Can, @GuiHisCD, @RID, "
                        + "0, CURRENT_TIMESTAMP, @MakePC, "               
                        + "@MakeStaff, CURRENT_TIMESTAMP, "
                        + "@MakePC, @MakeStaff) ";
            // Whatever Execute reports goes back unchanged, including a key conflict caused by a
            // duplicate key row.
            return dbdata.Execute(sql,p);
        }
        /// <summary>
        /// Inserts one GLDatOrder row, carrying order-level fields from tbl into matching columns.
        /// The order timestamps, RcptDTTM and PickOdrDTTM, are bound from tbl, while the Make and
        /// Up timestamps come from the database.
        /// </summary>
        private static CLError InsertRecordGLDatOrder(CLDataDBData dbdata, CLDataGLDatOrder tbl)
        {
            List<IDbDataParameter> p = new List<IDbDataParameter>();
                    p.Add(dbdata.CreateParameter("@RID",tbl.RID));
                    p.Add(dbdata.CreateParameterW("@Can",tbl.Can));
                    p.Add(dbdata.CreateParameterW("@RDTYMD",tbl.RDTYMD));
                    p.Add(dbdata.CreateParameterW("@Reserve",tbl.Reserve));
                    p.Add(dbdata.CreateParameterW("@OdrStyle",tbl.OdrStyle));
                    p.Add(dbdata.CreateParameterW("@OdrHours",tbl.OdrHours));
                    p.Add(dbdata.CreateParameterW("@Emg",tbl.Emg));
                    p.Add(dbdata.CreateParameterW("@HisCD",tbl.HisCD));
                    p.Add(dbdata.CreateParameterW("@GuiHisCD",tbl.GuiHisCD));
                    p.Add(dbdata.CreateParameterW("@OdrDT",tbl.OdrDT));
                    p.Add(dbdata.CreateParameter("@RcptDTTM",tbl.RcptDTTM));
                    p.Add(dbdata.CreateParameterW("@PickOdrDTTMFlg",tbl.PickOdrDTTMFlg));
                    p.Add(dbdata.CreateParameter("@PickOdrDTTM",tbl.PickOdrDTTM));
                    p.Add(dbdata.CreateParameter("@PastSort",tbl.PastSort));
                    // PPID and PPIDSeq go through CreateParameter like RID, while most text-like
                    // fields around them use CreateParameterW. Keep each field on its existing
                    // factory when editing.
                    p.Add(dbdata.CreateParameter("@PPID",tbl.PPID));
                    p.Add(dbdata.CreateParameter("@PPIDSeq",tbl.PPIDSeq));
                    p.Add(dbdata.CreateParameterW("@FacilitiesCD",tbl.FacilitiesCD));
                    p.Add(dbdata.CreateParameterW("@PIDTyp",tbl.PIDTyp));
                    p.Add(dbdata.CreateParameterW("@PID",tbl.PID));
                    p.Add(dbdata.CreateParameterW("@NicTyp",tbl.NicTyp));
                    p.Add(dbdata.CreateParameterW("@PNMKana",tbl.PNMKana));
                    p.Add(dbdata.CreateParameterW("@PNM",tbl.PNM));
                    p.Add(dbdata.CreateParameterW("@RealPNMKana",tbl.RealPNMKana));
                    p.Add(dbdata.CreateParameterW("@RealPNM",tbl.RealPNM));
                    p.Add(dbdata.CreateParameterW("@Sex",tbl.Sex));
                    p.Add(dbdata.CreateParameterW("@BirthDT",tbl.BirthDT));
                    p.Add(dbdata.CreateParameterW("@Age",tbl.Age));
                    p.Add(dbdata.CreateParameterW("@Infection",tbl.Infection));
                    // The parameter name @InOut stays unbracketed. Only the column name in the SQL
                    // below is written as [InOut].
                    p.Add(dbdata.CreateParameterW("@InOut",tbl.InOut));
                    p.Add(dbdata.CreateParameterW("@DeptCD",tbl.DeptCD));
                    p.Add(dbdata.CreateParameterW("@DeptANM",tbl.DeptANM));
                    p.Add(dbdata.CreateParameterW("@WardCD",tbl.WardCD));
                    p.Add(dbdata.CreateParameterW("@WardANM",tbl.WardANM));
                    p.Add(dbdata.CreateParameterW("@RoomCD",tbl.RoomCD));
                    p.Add(dbdata.CreateParameterW("@RoomANM",tbl.RoomANM));
                    p.Add(dbdata.CreateParameterW("@BedCD",tbl.BedCD));
                    p.Add(dbdata.CreateParameterW("@BedANM",tbl.BedANM));
                    p.Add(dbdata.CreateParameter("@DocID",tbl.DocID));
                    p.Add(dbdata.CreateParameterW("@DocNMKana",tbl.DocNMKana));
                    p.Add(dbdata.CreateParameterW("@DocNM",tbl.DocNM));
                    p.Add(dbdata.CreateParameterW("@DialyTyp",tbl.DialyTyp));
                    p.Add(dbdata.CreateParameterW("@OpeTyp",tbl.OpeTyp));
                    p.Add(dbdata.CreateParameterW("@PostNO",tbl.PostNO));
                    p.Add(dbdata.CreateParameterW("@AddressCD",tbl.AddressCD));
                    p.Add(dbdata.CreateParameterW("@Address",tbl.Address));
                    p.Add(dbdata.CreateParameterW("@Insurance",tbl.Insurance));
                    p.Add(dbdata.CreateParameterW("@HisEx",tbl.HisEx));
                    p.Add(dbdata.CreateParameterW("@Rsv1",tbl.Rsv1));
                    p.Add(dbdata.CreateParameterW("@Snd",tbl.Snd));
                    p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // InOut appears in square brackets in the column list so the database reads it as a
            // quoted column identifier. Removing the brackets changes how that word is parsed
            // inside the INSERT.
            string sql = "INSERT INTO GLDatOrder (RID, Can, RDTYMD, Reserve, OdrStyle, OdrHours, Emg, HisCD, GuiHisCD, OdrDT, RcptDTTM, PickOdrDTTMFlg, PickOdrDTTM, PastSort, PPID, PPIDSeq, FacilitiesCD, PIDTyp, PID, NicTyp, PNMKana, PNM, RealPNMKana, RealPNM, Sex, BirthDT, Age, Infection, [InOut], DeptCD, DeptANM, WardCD, WardANM, RoomCD, RoomANM, BedCD, BedANM, DocID, DocNMKana, DocNM, DialyTyp, OpeTyp, PostNO, AddressCD, Address, Insurance, HisEx, Rsv1, Snd, "
                        + "UpSeq, UpDTTM, UpPC, UpStaff, "               
                        + "MakeDTTM, MakePC, MakeStaff) "                    
                        + "VALUES (@RID, @Can, @RDTYMD, @Reserve, @OdrStyle, @OdrHours, @Emg, @HisCD, @GuiHisCD, @OdrDT, @RcptDTTM, @PickOdrDTTMFlg, @PickOdrDTTM, @PastSort, @PPID, @PPIDSeq, @FacilitiesCD, @PIDTyp, @PID, @NicTyp, @PNMKana, @PNM, @RealPNMKana, @RealPNM, @Sex, @BirthDT, @Age, @Infection, @InOut, @DeptCD, @DeptANM, @WardCD, @WardANM, @RoomCD, @RoomANM, @BedCD, @BedANM, @DocID, @DocNMKana, @DocNM, @DialyTyp, @OpeTyp, @PostNO, @AddressCD, @Address, @Insurance, @HisEx, @Rsv1, @Snd, "
                        + "0, CURRENT_TIMESTAMP, @MakePC, "               
                        + "@MakeStaff, CURRENT_TIMESTAMP, "
                        + "@MakePC, @MakeStaff) ";
            // Result of the single INSERT is returned as is. No step here follows up on the row,
            // such as reading back an identity value.
            return dbdata.Execute(sql,p);
        }
        /// <summary>
        /// Inserts one GLDatPic row with the same build, join and Execute pattern. Seq, ReexmSeq
        /// and ReexmCnt are bound from tbl as they are; this method neither computes nor checks
        /// them.
        /// </summary>
        private static CLError InsertRecordGLDatPic(CLDataDBData dbdata, CLDataGLDatPic tbl)
        {
            List<IDbDataParameter> p = new List<IDbDataParameter>();
                    p.Add(dbdata.CreateParameter("@RID",tbl.RID));
                    p.Add(dbdata.CreateParameterW("@ItemCD",tbl.ItemCD));
                    p.Add(dbdata.CreateParameter("@Seq",tbl.Seq));
                    p.Add(dbdata.CreateParameterW("@Can",tbl.Can));
                    p.Add(dbdata.CreateParameter("@ReexmSeq",tbl.ReexmSeq));
                    p.Add(dbdata.CreateParameter("@ReexmCnt",tbl.ReexmCnt));
                    // ImgFilePath is stored as a value only. Nothing here opens, checks or copies
                    // the file it names.
                    p.Add(dbdata.CreateParameterW("@ImgFilePath",tbl.ImgFilePath));
                    p.Add(dbdata.CreateParameterW("@Com1",tbl.Com1));
                    p.Add(dbdata.CreateParameterW("@Com2",tbl.Com2));
                    p.Add(dbdata.CreateParameterW("@Com3",tbl.Com3));
                    p.Add(dbdata.CreateParameterW("@Com4",tbl.Com4));
                    p.Add(dbdata.CreateParameterW("@Com5",tbl.Com5));
                    p.Add(dbdata.CreateParameterW("@Com6",tbl.Com6));
                    p.Add(dbdata.CreateParameterW("@Rep",tbl.Rep));
                    p.Add(dbdata.CreateParameterW("@Snd",tbl.Snd));
                    p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Fifteen data columns are followed by the seven shared audit columns. Their positions
            // must match the fifteen data values and the audit values in the VALUES line.
            string sql = "INSERT INTO GLDatPic (RID, ItemCD, Seq, Can, ReexmSeq, ReexmCnt, ImgFilePath, Com1, Com2, Com3, Com4, Com5, Com6, Rep, Snd, "
                        + "UpSeq, UpDTTM, UpPC, UpStaff, "               
                        + "MakeDTTM, MakePC, MakeStaff) "                    
                        + "VALUES (@RID, @ItemCD, @Seq, @Can, @ReexmSeq, @ReexmCnt, @ImgFilePath, @Com1, @Com2, @Com3, @Com4, @Com5, @Com6, @Rep, @Snd, "
                        + "0, CURRENT_TIMESTAMP, @MakePC, "               
                        + "@MakeStaff, CURRENT_TIMESTAMP, "
                        + "@MakePC, @MakeStaff) ";
            // Returns Execute's CLError; the caller decides whether a failure here rolls back
            // other inserts.
            return dbdata.Execute(sql,p);
        }
        /// <summary>
        /// Inserts one GLDatQc row holding per-run statistics (MaxVal, MinVal, R, S, Mean, SumVal,
        /// SumExpVal), taken from tbl without recomputing or checking them against each other. For
        /// example, a tbl with MaxVal 5 and MinVal 7 is written as given.
        /// </summary>
        private static CLError InsertRecordGLDatQc(CLDataDBData dbdata, CLDataGLDatQc tbl)
        {
            List<IDbDataParameter> p = new List<IDbDataParameter>();
                    p.Add(dbdata.CreateParameterW("@AnaCD",tbl.AnaCD));
                    p.Add(dbdata.CreateParameterW("@AnaSeq",tbl.AnaSeq));
                    p.Add(dbdata.CreateParameterW("@QCCD",tbl.QCCD));
                    p.Add(dbdata.CreateParameterW("@QCCNC",tbl.QCCNC));
                    p.Add(dbdata.CreateParameterW("@TestDT",tbl.TestDT));
                    p.Add(dbdata.CreateParameterW("@ItemCD",tbl.ItemCD));
                    p.Add(dbdata.CreateParameterW("@Can",tbl.Can));
                    p.Add(dbdata.CreateParameter("@TestCnt",tbl.TestCnt));
                    p.Add(dbdata.CreateParameter("@DataCnt",tbl.DataCnt));
                    // The numeric statistics use CreateParameter while the codes and comments use
                    // CreateParameterW. The parameter names R and S are used exactly as given in
                    // the SQL.
                    p.Add(dbdata.CreateParameter("@MaxVal",tbl.MaxVal));
                    p.Add(dbdata.CreateParameter("@MinVal",tbl.MinVal));
                    p.Add(dbdata.CreateParameter("@R",tbl.R));
                    p.Add(dbdata.CreateParameter("@S",tbl.S));
                    p.Add(dbdata.CreateParameter("@Mean",tbl.Mean));
                    p.Add(dbdata.CreateParameter("@SumVal",tbl.SumVal));
                    p.Add(dbdata.CreateParameter("@SumExpVal",tbl.SumExpVal));
                    p.Add(dbdata.CreateParameterW("@RErr",tbl.RErr));
                    p.Add(dbdata.CreateParameterW("@XBarErr",tbl.XBarErr));
                    p.Add(dbdata.CreateParameterW("@Com1Mk",tbl.Com1Mk));
                    p.Add(dbdata.CreateParameterW("@Com1",tbl.Com1));
                    p.Add(dbdata.CreateParameterW("@Com2Mk",tbl.Com2Mk));
                    p.Add(dbdata.CreateParameterW("@Com2",tbl.Com2));
                    p.Add(dbdata.CreateParameterW("@Rsv1",tbl.Rsv1));
                    p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Columns R and S appear as plain names here, as in the parameter names above. The
            // column list and VALUES list must keep the same 23 data fields in the same order.
            string sql = "INSERT INTO GLDatQc (AnaCD, AnaSeq, QCCD, QCCNC, TestDT, ItemCD, Can, TestCnt, DataCnt, MaxVal, MinVal, R, S, Mean, SumVal, SumExpVal, RErr, XBarErr, Com1Mk, Com1, Com2Mk, Com2, Rsv1, "
                        + "UpSeq, UpDTTM, UpPC, UpStaff, "               
                        + "MakeDTTM, MakePC, MakeStaff) "                    
                        + "VALUES (@AnaCD, @AnaSeq, @QCCD, @QCCNC, @TestDT, @ItemCD, @Can, @TestCnt, @DataCnt, @MaxVal, @MinVal, @R, @S, @Mean, @SumVal, @SumExpVal, @RErr, @XBarErr, @Com1Mk, @Com1, @Com2Mk, @Com2, @Rsv1, "
                        + "0, CURRENT_TIMESTAMP, @MakePC, "               
                        + "@MakeStaff, CURRENT_TIMESTAMP, "
                        + "@MakePC, @MakeStaff) ";
            // Execute's result is passed back with no extra handling.
            return dbdata.Execute(sql,p);
        }
        /// <summary>
        /// Inserts one GLDatQcCom row, which shares the AnaCD, AnaSeq, QCCD, QCCNC, TestDT, Can and
        /// comment columns with GLDatQc. That row is written on its own, and nothing here links it
        /// to a GLDatQc insert.
        /// </summary>
        private static CLError InsertRecordGLDatQcCom(CLDataDBData dbdata, CLDataGLDatQcCom tbl)
        {
            List<IDbDataParameter> p = new List<IDbDataParameter>();
                    p.Add(dbdata.CreateParameterW("@AnaCD",tbl.AnaCD));
                    p.Add(dbdata.CreateParameterW("@AnaSeq",tbl.AnaSeq));
                    p.Add(dbdata.CreateParameterW("@QCCD",tbl.QCCD));
                    p.Add(dbdata.CreateParameterW("@QCCNC",tbl.QCCNC));
                    p.Add(dbdata.CreateParameterW("@TestDT",tbl.TestDT));
                    p.Add(dbdata.CreateParameterW("@Can",tbl.Can));
                    p.Add(dbdata.CreateParameterW("@Com1Mk",tbl.Com1Mk));
                    p.Add(dbdata.CreateParameterW("@Com1",tbl.Com1));
                    p.Add(dbdata.CreateParameterW("@Com2Mk",tbl.Com2Mk));
                    p.Add(dbdata.CreateParameterW("@Com2",tbl.Com2));
                    p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Ten data columns are followed by the shared audit columns, written in the same
            // pattern as the other inserts.
            string sql = "INSERT INTO GLDatQcCom (AnaCD, AnaSeq, QCCD, QCCNC, TestDT, Can, Com1Mk, Com1, Com2Mk, Com2, "
                        + "UpSeq, UpDTTM, UpPC, UpStaff, "               
                        + "MakeDTTM, MakePC, MakeStaff) "                    
                        + "VALUES (@AnaCD, @AnaSeq, @QCCD, @QCCNC, @TestDT, @Can, @Com1Mk, @Com1, @Com2Mk, @Com2, "
                        + "0, CURRENT_TIMESTAMP, @MakePC, "               
                        + "@MakeStaff, CURRENT_TIMESTAMP, "
                        + "@MakePC, @MakeStaff) ";
            // Returns the CLError from the single Execute call.
            return dbdata.Execute(sql,p);
        }
        /// <summary>
        /// Inserts one GLDatRNO row. RID and RNO go through CreateParameter, and the code and date
        /// fields through CreateParameterW. No numbering is done here: RNO is written exactly as
        /// tbl holds it.
        /// </summary>
        private static CLError InsertRecordGLDatRNO(CLDataDBData dbdata, CLDataGLDatRNO tbl)
        {
            List<IDbDataParameter> p = new List<IDbDataParameter>();
                    p.Add(dbdata.CreateParameter("@RID",tbl.RID));
                    p.Add(dbdata.CreateParameterW("@ContGrCD",tbl.ContGrCD));
                    p.Add(dbdata.CreateParameterW("@Can",tbl.Can));
                    p.Add(dbdata.CreateParameterW("@RDTYMD",tbl.RDTYMD));
                    p.Add(dbdata.CreateParameter("@RNO",tbl.RNO));
                    p.Add(dbdata.CreateParameterW("@RDT",tbl.RDT));
                    p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Column order RID, ContGrCD, Can, RDTYMD, RNO, RDT matches the VALUES list one to
            // one, followed by the shared audit tail.
            string sql = "INSERT INTO GLDatRNO (RID, ContGrCD, Can, RDTYMD, RNO, RDT, "
                        + "UpSeq, UpDTTM, UpPC, UpStaff, "               
                        + "MakeDTTM, MakePC, MakeStaff) "                    
                        + "VALUES (@RID, @ContGrCD, @Can, @RDTYMD, @RNO, @RDT, "
                        + "0, CURRENT_TIMESTAMP, @MakePC, "               
                        + "@MakeStaff, CURRENT_TIMESTAMP, "
                        + "@MakePC, @MakeStaff) ";
            // The database's answer goes back as the CLError; duplicate or constraint failures
            // show up only there.
            return dbdata.Execute(sql,p);
        }
        /// <summary>
        /// Inserts one GLDatTAT row. Its own StaffID and DeviceID come from tbl, and they are
        /// separate from the MakeStaff and MakePC audit values, which come from the current
        /// session. A row can therefore record who performed the action apart from who inserted it.
        /// </summary>
        private static CLError InsertRecordGLDatTAT(CLDataDBData dbdata, CLDataGLDatTAT tbl)
        {
            List<IDbDataParameter> p = new List<IDbDataParameter>();
                    p.Add(dbdata.CreateParameter("@RID",tbl.RID));
                    p.Add(dbdata.CreateParameter("@TATTyp",tbl.TATTyp));
                    p.Add(dbdata.CreateParameterW("@TATKey",tbl.TATKey));
                    p.Add(dbdata.CreateParameterW("@TATUnit",tbl.TATUnit));
                    p.Add(dbdata.CreateParameter("@Seq",tbl.Seq));
                    // ActDTTM is the time taken from tbl, whereas MakeDTTM in the same row is the
                    // database time at insert. The two can differ, for example when an event is
                    // recorded after it happened.
                    p.Add(dbdata.CreateParameter("@ActDTTM",tbl.ActDTTM));
                    p.Add(dbdata.CreateParameterW("@AnaCD",tbl.AnaCD));
                    p.Add(dbdata.CreateParameterW("@AnaSeq",tbl.AnaSeq));
                    // StaffID and DeviceID use CreateParameter, like the audit IDs below, but hold
                    // values from tbl rather than from CLAPF or CLTrzCmdIO.
                    p.Add(dbdata.CreateParameter("@StaffID",tbl.StaffID));
                    p.Add(dbdata.CreateParameter("@DeviceID",tbl.DeviceID));
                    p.Add(dbdata.CreateParameterW("@AppID",tbl.AppID));
                    p.Add(dbdata.CreateParameterW("@Com",tbl.Com));
                    p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Column Com and parameter @Com match by name and position. The audit columns close
            // the list exactly as in the other seven statements.
            string sql = "INSERT INTO GLDatTAT (RID, TATTyp, TATKey, TATUnit, Seq, ActDTTM, AnaCD, AnaSeq, StaffID, DeviceID, AppID, Com, "
                        + "UpSeq, UpDTTM, UpPC, UpStaff, "               
                        + "MakeDTTM, MakePC, MakeStaff) "                    
                        + "VALUES (@RID, @TATTyp, @TATKey, @TATUnit, @Seq, @ActDTTM, @AnaCD, @AnaSeq, @StaffID, @DeviceID, @AppID, @Com, "
                        + "0, CURRENT_TIMESTAMP, @MakePC, "               
                        + "@MakeStaff, CURRENT_TIMESTAMP, "
                        + "@MakePC, @MakeStaff) ";
            // Last insert in the group. Like the others, it returns Execute's CLError directly and
            // catches nothing.
            return dbdata.Execute(sql,p);
        }
        #endregion
    }
}
