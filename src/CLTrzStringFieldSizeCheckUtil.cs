/*
 * Builds, for each record type, a copy whose listed string properties are each passed through
 * MakeEncodingLengthStringW with a fixed limit. Every overload follows the same three steps: take
 * src.ShallowCopy(), overwrite selected properties on that copy with adjusted values read from
 * src, and return the copy. Only the properties a method lists are adjusted, and the rest keep
 * whatever ShallowCopy produced. All the overloads share one name and take their record as the
 * extension receiver, so the compiler picks one by the declared type of the argument. Four limits
 * come from named constants; the rest are literals written in each method.
 */
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz {
    /// <summary>
    /// 自動回収データに対して日本語文字列データのサイズ(バイト)調整をする処理群定義.
    /// </summary>
    static internal partial class CLTrzStringFieldSizeCheckUtil {

        /// <summary>
        /// [SERVER] AUINFO Certificationのデータのサイズ.
        /// </summary>
        internal const int AUINFO_CERTIFICATION_SIZE = 750;
        /// <summary>
        /// [SERVER] GLDATORDER ADDRESSのデータのサイズ.
        /// </summary>
        internal const int GLDATORDER_ADDRESS_SIZE = 80;
        /// <summary>
        /// [SERVER] GLDATORDER HISEXのデータのサイズ.
        /// </summary>
        internal const int GLDATORDER_HISEX_SIZE = 3000;
        /// <summary>
        /// [SERVER] GLDATCOM COMのデータのサイズ.
        /// </summary>
        internal const int GLDATCOM_COM_SIZE = 3072;


        //[SERVER].[LRPCC01].[DBA].[DATACTIVE] - IIS1 -
        internal static CLDataActiveServer ToMakeDBFieldSizeStringTbl(this CLDataActiveServer src) {
            // The copy, not src, receives every adjusted value and is what the method returns, so
            // callers must use the return value; ActiveFlg, limited to 1, is the only property
            // this overload touches.
            CLDataActiveServer tmpTbl = src.ShallowCopy();
            tmpTbl.ActiveFlg = src.ActiveFlg.MakeEncodingLengthStringW(1);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[AUINFO] - IIS1 -
        internal static CLDataAuInfo ToMakeDBFieldSizeStringTbl(this CLDataAuInfo src) {
            // Each right-hand side reads from src and each line sets one property of tmpTbl, so no
            // step depends on another's result.
            CLDataAuInfo tmpTbl = src.ShallowCopy();
            tmpTbl.AuthID = src.AuthID.MakeEncodingLengthStringW(256);
            tmpTbl.Can = src.Can.MakeEncodingLengthStringW(1);
            tmpTbl.UID = src.UID.MakeEncodingLengthStringW(32);
            // PrivateKey, Certification and PublicKey get the largest limits in this method, 1024,
            // 750 and 512; the 750 comes from AUINFO_CERTIFICATION_SIZE, so changing that constant
            // changes this limit.
            tmpTbl.PrivateKey = src.PrivateKey.MakeEncodingLengthStringW(1024);
            tmpTbl.PublicKey = src.PublicKey.MakeEncodingLengthStringW(512);
            tmpTbl.Certification = src.Certification.MakeEncodingLengthStringW(AUINFO_CERTIFICATION_SIZE);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLCNTARR] - IIS2 -
        internal static CLDataGLCntArr ToMakeDBFieldSizeStringTbl(this CLDataGLCntArr src) {
            // GLCNTARR and GLCNTCONT differ only in their first property, ArrDT here and RDT
            // there, both limited to 8, with ContCD limited to 3 in both.
            CLDataGLCntArr tmpTbl = src.ShallowCopy();
            tmpTbl.ArrDT = src.ArrDT.MakeEncodingLengthStringW(8);
            tmpTbl.ContCD = src.ContCD.MakeEncodingLengthStringW(3);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLCNTCONT] - IIS2 -
        internal static CLDataGLCntCont ToMakeDBFieldSizeStringTbl(this CLDataGLCntCont src) {
            CLDataGLCntCont tmpTbl = src.ShallowCopy();
            tmpTbl.RDT = src.RDT.MakeEncodingLengthStringW(8);
            tmpTbl.ContCD = src.ContCD.MakeEncodingLengthStringW(3);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLCNTLBLDEVICE] - IIS1 -
        internal static CLDataGLCntLblDevice ToMakeDBFieldSizeStringTbl(this CLDataGLCntLblDevice src) {
            // This body matches the GLCNTLBLDEVICEID overload below: OutDT, limited to 8, is the
            // only adjusted property.
            CLDataGLCntLblDevice tmpTbl = src.ShallowCopy();
            tmpTbl.OutDT = src.OutDT.MakeEncodingLengthStringW(8);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLCNTLBLDEVICEID] - IIS1 -
        internal static CLDataGLCntLblDeviceID ToMakeDBFieldSizeStringTbl(this CLDataGLCntLblDeviceID src) {
            CLDataGLCntLblDeviceID tmpTbl = src.ShallowCopy();
            tmpTbl.OutDT = src.OutDT.MakeEncodingLengthStringW(8);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLCNTNO] - IIS2 -
        internal static CLDataGLCntNO ToMakeDBFieldSizeStringTbl(this CLDataGLCntNO src) {
            // CntID and RDT are the only properties limited here, and their 3 and 8 are the same
            // numbers the GLCNT overloads above use for ContCD and RDT.
            CLDataGLCntNO tmpTbl = src.ShallowCopy();
            tmpTbl.CntID = src.CntID.MakeEncodingLengthStringW(3);
            tmpTbl.RDT = src.RDT.MakeEncodingLengthStringW(8);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLDATCOM] - IIS1 -
        internal static CLDataGLDatCom ToMakeDBFieldSizeStringTbl(this CLDataGLDatCom src) {
            CLDataGLDatCom tmpTbl = src.ShallowCopy();
            tmpTbl.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            tmpTbl.Can = src.Can.MakeEncodingLengthStringW(1);
            tmpTbl.ComExtTyp = src.ComExtTyp.MakeEncodingLengthStringW(2);
            tmpTbl.ComTypCD = src.ComTypCD.MakeEncodingLengthStringW(16);
            // Com takes GLDATCOM_COM_SIZE, 3072, while the Com property in the GLDATTAT overload
            // takes a literal 128, so changing the constant affects only this line.
            tmpTbl.Com = src.Com.MakeEncodingLengthStringW(GLDATCOM_COM_SIZE);
            tmpTbl.ComSTS = src.ComSTS.MakeEncodingLengthStringW(1);
            tmpTbl.Snd = src.Snd.MakeEncodingLengthStringW(1);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLDATHISORDER] - IIS2 -
        internal static CLDataGLDatHisOrder ToMakeDBFieldSizeStringTbl(this CLDataGLDatHisOrder src) {
            CLDataGLDatHisOrder tmpTbl = src.ShallowCopy();
            // KeyData, limited to 64, is the only property this overload touches.
            tmpTbl.KeyData = src.KeyData.MakeEncodingLengthStringW(64);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLDATITEM] - IIS1 -
        internal static CLDataGLDatItem ToMakeDBFieldSizeStringTbl(this CLDataGLDatItem src) {
            CLDataGLDatItem tmpTbl = src.ShallowCopy();
            // ItemCD is limited to 6 and Can to 1 in every overload that lists them, yet each
            // method carries its own literal, so a change here leaves the same-named properties in
            // the other methods as they were.
            tmpTbl.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            tmpTbl.Can = src.Can.MakeEncodingLengthStringW(1);
            tmpTbl.KindCD = src.KindCD.MakeEncodingLengthStringW(3);
            tmpTbl.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
            tmpTbl.KindGrCD = src.KindGrCD.MakeEncodingLengthStringW(3);
            tmpTbl.SectionCD = src.SectionCD.MakeEncodingLengthStringW(2);
            tmpTbl.FieldCD = src.FieldCD.MakeEncodingLengthStringW(4);
            tmpTbl.OdrStyle = src.OdrStyle.MakeEncodingLengthStringW(1);
            tmpTbl.SetOdr = src.SetOdr.MakeEncodingLengthStringW(1);
            // Rslt, at 512, sits between the many single-character properties of this method and
            // the larger AnaErr and AnaMsg limits further down.
            tmpTbl.Rslt = src.Rslt.MakeEncodingLengthStringW(512);
            tmpTbl.FloatCom = src.FloatCom.MakeEncodingLengthStringW(2);
            tmpTbl.NextDil = src.NextDil.MakeEncodingLengthStringW(32);
            tmpTbl.FinalSTS = src.FinalSTS.MakeEncodingLengthStringW(1);
            tmpTbl.Emg = src.Emg.MakeEncodingLengthStringW(1);
            tmpTbl.RcptSTS = src.RcptSTS.MakeEncodingLengthStringW(1);
            tmpTbl.TrustSTS = src.TrustSTS.MakeEncodingLengthStringW(1);
            tmpTbl.TrustCD = src.TrustCD.MakeEncodingLengthStringW(2);
            tmpTbl.ItemSTS = src.ItemSTS.MakeEncodingLengthStringW(1);
            tmpTbl.OdrHours = src.OdrHours.MakeEncodingLengthStringW(1);
            tmpTbl.Insurance = src.Insurance.MakeEncodingLengthStringW(1);
            // AddComCD1 and AddComCD2 take 2, the same limit the GLMSTADDCOM overload gives
            // AddComCD and ReexmAddComCD.
            tmpTbl.AddComCD1 = src.AddComCD1.MakeEncodingLengthStringW(2);
            tmpTbl.AddComCD2 = src.AddComCD2.MakeEncodingLengthStringW(2);
            tmpTbl.AddComFree1 = src.AddComFree1.MakeEncodingLengthStringW(256);
            tmpTbl.AddComFree2 = src.AddComFree2.MakeEncodingLengthStringW(256);
            tmpTbl.ChkUnusual = src.ChkUnusual.MakeEncodingLengthStringW(1);
            tmpTbl.Unusual = src.Unusual.MakeEncodingLengthStringW(128);
            tmpTbl.ChkStd = src.ChkStd.MakeEncodingLengthStringW(1);
            tmpTbl.ChkWarn = src.ChkWarn.MakeEncodingLengthStringW(1);
            tmpTbl.ChkPanic = src.ChkPanic.MakeEncodingLengthStringW(1);
            // Most Chk properties take 1, but ChkPast takes 2, ChkZoneDetail 3 and ChkQCMulti 16,
            // so a limit cannot be copied from a neighbouring Chk line.
            tmpTbl.ChkPast = src.ChkPast.MakeEncodingLengthStringW(2);
            tmpTbl.ChkPair = src.ChkPair.MakeEncodingLengthStringW(1);
            tmpTbl.ChkZone = src.ChkZone.MakeEncodingLengthStringW(1);
            tmpTbl.ChkZoneDetail = src.ChkZoneDetail.MakeEncodingLengthStringW(3);
            tmpTbl.ChkAna = src.ChkAna.MakeEncodingLengthStringW(1);
            tmpTbl.ChkReexm = src.ChkReexm.MakeEncodingLengthStringW(1);
            tmpTbl.ChkCluster = src.ChkCluster.MakeEncodingLengthStringW(1);
            tmpTbl.ChkEx = src.ChkEx.MakeEncodingLengthStringW(1);
            tmpTbl.ChkQC = src.ChkQC.MakeEncodingLengthStringW(1);
            tmpTbl.ChkQCMulti = src.ChkQCMulti.MakeEncodingLengthStringW(16);
            tmpTbl.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4);
            tmpTbl.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);
            tmpTbl.AnaErrView = src.AnaErrView.MakeEncodingLengthStringW(4);
            // AnaErr at 1024 and AnaMsg at 2048 are the largest limits in this method; AnaCD and
            // AnaSeq above take 4 and 2, as in the GLDATQC, GLDATQCCOM and GLDATTAT overloads.
            tmpTbl.AnaErr = src.AnaErr.MakeEncodingLengthStringW(1024);
            tmpTbl.AnaMsg = src.AnaMsg.MakeEncodingLengthStringW(2048);
            tmpTbl.LoadInfo1 = src.LoadInfo1.MakeEncodingLengthStringW(128);
            tmpTbl.LoadInfo2 = src.LoadInfo2.MakeEncodingLengthStringW(128);
            // Snd takes 1 here, as it does in the GLDATCOM, GLDATORDER and GLDATPIC overloads.
            tmpTbl.Snd = src.Snd.MakeEncodingLengthStringW(1);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLDATKEY] - IIS2 -
        internal static CLDataGLDatKey ToMakeDBFieldSizeStringTbl(this CLDataGLDatKey src) {
            CLDataGLDatKey tmpTbl = src.ShallowCopy();
            // HisCD and GuiHisCD take 64 here and in the GLDATORDER overload, and OtherSYS takes
            // 3.
            tmpTbl.OtherSYS = src.OtherSYS.MakeEncodingLengthStringW(3);
            tmpTbl.HisCD = src.HisCD.MakeEncodingLengthStringW(64);
            tmpTbl.Can = src.Can.MakeEncodingLengthStringW(1);
            tmpTbl.GuiHisCD = src.GuiHisCD.MakeEncodingLengthStringW(64);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLDATORDER] - IIS2 -
        internal static CLDataGLDatOrder ToMakeDBFieldSizeStringTbl(this CLDataGLDatOrder src) {
            CLDataGLDatOrder tmpTbl = src.ShallowCopy();
            tmpTbl.Can = src.Can.MakeEncodingLengthStringW(1);
            tmpTbl.RDTYMD = src.RDTYMD.MakeEncodingLengthStringW(8);
            tmpTbl.Reserve = src.Reserve.MakeEncodingLengthStringW(1);
            tmpTbl.OdrStyle = src.OdrStyle.MakeEncodingLengthStringW(1);
            tmpTbl.OdrHours = src.OdrHours.MakeEncodingLengthStringW(1);
            tmpTbl.Emg = src.Emg.MakeEncodingLengthStringW(1);
            tmpTbl.HisCD = src.HisCD.MakeEncodingLengthStringW(64);
            tmpTbl.GuiHisCD = src.GuiHisCD.MakeEncodingLengthStringW(64);
            // OdrDT and PID both take 14, while RDTYMD and BirthDT take 8, so same-looking
            // properties in this method do not share one limit.
            tmpTbl.OdrDT = src.OdrDT.MakeEncodingLengthStringW(14);
            tmpTbl.PickOdrDTTMFlg = src.PickOdrDTTMFlg.MakeEncodingLengthStringW(1);
            tmpTbl.FacilitiesCD = src.FacilitiesCD.MakeEncodingLengthStringW(10);
            tmpTbl.PIDTyp = src.PIDTyp.MakeEncodingLengthStringW(1);
            tmpTbl.PID = src.PID.MakeEncodingLengthStringW(14);
            tmpTbl.NicTyp = src.NicTyp.MakeEncodingLengthStringW(1);
            // PNMKana, PNM, RealPNMKana and RealPNM each take 64, twice the 32 given to DocNMKana
            // and DocNM below.
            tmpTbl.PNMKana = src.PNMKana.MakeEncodingLengthStringW(64);
            tmpTbl.PNM = src.PNM.MakeEncodingLengthStringW(64);
            tmpTbl.RealPNMKana = src.RealPNMKana.MakeEncodingLengthStringW(64);
            tmpTbl.RealPNM = src.RealPNM.MakeEncodingLengthStringW(64);
            tmpTbl.Sex = src.Sex.MakeEncodingLengthStringW(1);
            tmpTbl.BirthDT = src.BirthDT.MakeEncodingLengthStringW(8);
            tmpTbl.Age = src.Age.MakeEncodingLengthStringW(7);
            tmpTbl.Infection = src.Infection.MakeEncodingLengthStringW(20);
            tmpTbl.InOut = src.InOut.MakeEncodingLengthStringW(1);
            tmpTbl.DeptCD = src.DeptCD.MakeEncodingLengthStringW(4);
            // DeptCD, WardCD, RoomCD and BedCD each take 4, and the ANM property that follows each
            // one takes 32.
            tmpTbl.DeptANM = src.DeptANM.MakeEncodingLengthStringW(32);
            tmpTbl.WardCD = src.WardCD.MakeEncodingLengthStringW(4);
            tmpTbl.WardANM = src.WardANM.MakeEncodingLengthStringW(32);
            tmpTbl.RoomCD = src.RoomCD.MakeEncodingLengthStringW(4);
            tmpTbl.RoomANM = src.RoomANM.MakeEncodingLengthStringW(32);
            tmpTbl.BedCD = src.BedCD.MakeEncodingLengthStringW(4);
            tmpTbl.BedANM = src.BedANM.MakeEncodingLengthStringW(32);
            tmpTbl.DocNMKana = src.DocNMKana.MakeEncodingLengthStringW(32);
            tmpTbl.DocNM = src.DocNM.MakeEncodingLengthStringW(32);
            tmpTbl.DialyTyp = src.DialyTyp.MakeEncodingLengthStringW(1);
            tmpTbl.OpeTyp = src.OpeTyp.MakeEncodingLengthStringW(1);
            tmpTbl.PostNO = src.PostNO.MakeEncodingLengthStringW(32);
            tmpTbl.AddressCD = src.AddressCD.MakeEncodingLengthStringW(8);
            // Address and HisEx take their limits, 80 and 3000, from GLDATORDER_ADDRESS_SIZE and
            // GLDATORDER_HISEX_SIZE; every other limit in this method is a literal.
            tmpTbl.Address = src.Address.MakeEncodingLengthStringW(GLDATORDER_ADDRESS_SIZE);
            tmpTbl.Insurance = src.Insurance.MakeEncodingLengthStringW(1);
            tmpTbl.HisEx = src.HisEx.MakeEncodingLengthStringW(GLDATORDER_HISEX_SIZE);
            // Rsv1 takes 128, the same literal the GLDATQC overload uses for its own Rsv1.
            tmpTbl.Rsv1 = src.Rsv1.MakeEncodingLengthStringW(128);
            tmpTbl.Snd = src.Snd.MakeEncodingLengthStringW(1);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLDATPIC] - IIS1 -
        internal static CLDataGLDatPic ToMakeDBFieldSizeStringTbl(this CLDataGLDatPic src) {
            CLDataGLDatPic tmpTbl = src.ShallowCopy();
            tmpTbl.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            tmpTbl.Can = src.Can.MakeEncodingLengthStringW(1);
            // ImgFilePath and the six Com properties each take 256, unlike the 128 used for Com1
            // and Com2 in the GLDATQC and GLDATQCCOM overloads.
            tmpTbl.ImgFilePath = src.ImgFilePath.MakeEncodingLengthStringW(256);
            tmpTbl.Com1 = src.Com1.MakeEncodingLengthStringW(256);
            tmpTbl.Com2 = src.Com2.MakeEncodingLengthStringW(256);
            tmpTbl.Com3 = src.Com3.MakeEncodingLengthStringW(256);
            tmpTbl.Com4 = src.Com4.MakeEncodingLengthStringW(256);
            tmpTbl.Com5 = src.Com5.MakeEncodingLengthStringW(256);
            tmpTbl.Com6 = src.Com6.MakeEncodingLengthStringW(256);
            tmpTbl.Rep = src.Rep.MakeEncodingLengthStringW(1);
            tmpTbl.Snd = src.Snd.MakeEncodingLengthStringW(1);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLDATQC] - IIS1 -
        internal static CLDataGLDatQc ToMakeDBFieldSizeStringTbl(this CLDataGLDatQc src) {
            // This overload limits every property the GLDATQCCOM overload does, with the same
            // values, plus ItemCD, RErr, XBarErr and Rsv1.
            CLDataGLDatQc tmpTbl = src.ShallowCopy();
            tmpTbl.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4);
            tmpTbl.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);
            tmpTbl.QCCD = src.QCCD.MakeEncodingLengthStringW(3);
            tmpTbl.QCCNC = src.QCCNC.MakeEncodingLengthStringW(2);
            tmpTbl.TestDT = src.TestDT.MakeEncodingLengthStringW(8);
            tmpTbl.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            tmpTbl.Can = src.Can.MakeEncodingLengthStringW(1);
            tmpTbl.RErr = src.RErr.MakeEncodingLengthStringW(1);
            tmpTbl.XBarErr = src.XBarErr.MakeEncodingLengthStringW(1);
            // Com1Mk and Com2Mk take 4, and the Com1 and Com2 properties next to them take 128.
            tmpTbl.Com1Mk = src.Com1Mk.MakeEncodingLengthStringW(4);
            tmpTbl.Com1 = src.Com1.MakeEncodingLengthStringW(128);
            tmpTbl.Com2Mk = src.Com2Mk.MakeEncodingLengthStringW(4);
            tmpTbl.Com2 = src.Com2.MakeEncodingLengthStringW(128);
            tmpTbl.Rsv1 = src.Rsv1.MakeEncodingLengthStringW(128);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLDATQCCOM] - IIS1 -
        internal static CLDataGLDatQcCom ToMakeDBFieldSizeStringTbl(this CLDataGLDatQcCom src) {
            // Nothing links this method to the GLDATQC overload, so changing a shared property's
            // limit in one leaves the other's literal unchanged.
            CLDataGLDatQcCom tmpTbl = src.ShallowCopy();
            tmpTbl.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4);
            tmpTbl.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);
            tmpTbl.QCCD = src.QCCD.MakeEncodingLengthStringW(3);
            tmpTbl.QCCNC = src.QCCNC.MakeEncodingLengthStringW(2);
            tmpTbl.TestDT = src.TestDT.MakeEncodingLengthStringW(8);
            tmpTbl.Can = src.Can.MakeEncodingLengthStringW(1);
            tmpTbl.Com1Mk = src.Com1Mk.MakeEncodingLengthStringW(4);
            tmpTbl.Com1 = src.Com1.MakeEncodingLengthStringW(128);
            tmpTbl.Com2Mk = src.Com2Mk.MakeEncodingLengthStringW(4);
            tmpTbl.Com2 = src.Com2.MakeEncodingLengthStringW(128);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLDATRNO] - IIS2 -
        internal static CLDataGLDatRNO ToMakeDBFieldSizeStringTbl(this CLDataGLDatRNO src) {
            // RDTYMD and RDT both take 8, and ContGrCD takes 3, the same number ContCD gets in the
            // GLCNT overloads.
            CLDataGLDatRNO tmpTbl = src.ShallowCopy();
            tmpTbl.ContGrCD = src.ContGrCD.MakeEncodingLengthStringW(3);
            tmpTbl.Can = src.Can.MakeEncodingLengthStringW(1);
            tmpTbl.RDTYMD = src.RDTYMD.MakeEncodingLengthStringW(8);
            tmpTbl.RDT = src.RDT.MakeEncodingLengthStringW(8);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLDATTAT] - IIS1 -
        internal static CLDataGLDatTAT ToMakeDBFieldSizeStringTbl(this CLDataGLDatTAT src) {
            CLDataGLDatTAT tmpTbl = src.ShallowCopy();
            // TATKey takes 20 and TATUnit 2, and AppID's 18 appears in no other method.
            tmpTbl.TATKey = src.TATKey.MakeEncodingLengthStringW(20);
            tmpTbl.TATUnit = src.TATUnit.MakeEncodingLengthStringW(2);
            tmpTbl.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4);
            tmpTbl.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);
            tmpTbl.AppID = src.AppID.MakeEncodingLengthStringW(18);
            tmpTbl.Com = src.Com.MakeEncodingLengthStringW(128);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLDATVALID] - IIS1 -
        internal static CLDataGLDatValid ToMakeDBFieldSizeStringTbl(this CLDataGLDatValid src) {
            // ValidCom, at 64, is the only property in this overload with a limit above 6.
            CLDataGLDatValid tmpTbl = src.ShallowCopy();
            tmpTbl.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            tmpTbl.Can = src.Can.MakeEncodingLengthStringW(1);
            tmpTbl.ValidFlg = src.ValidFlg.MakeEncodingLengthStringW(1);
            tmpTbl.ValidCom = src.ValidCom.MakeEncodingLengthStringW(64);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLDATWAVE] - IIS1 -
        internal static CLDataGLDatWave ToMakeDBFieldSizeStringTbl(this CLDataGLDatWave src) {
            // WaveTyp takes 4, while ItemCD and Can keep the 6 and 1 they get in every overload
            // that lists them.
            CLDataGLDatWave tmpTbl = src.ShallowCopy();
            tmpTbl.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            tmpTbl.Can = src.Can.MakeEncodingLengthStringW(1);
            tmpTbl.WaveTyp = src.WaveTyp.MakeEncodingLengthStringW(4);
            return tmpTbl;
        }
        //[SERVER].[LRPCC01].[DBA].[GLMSTADDCOM] - IISM -
        internal static CLDataGLMstAddCom ToMakeDBFieldSizeStringTbl(this CLDataGLMstAddCom src) {
            // AddCom takes 64 and AddComA 6, and ReexmCom takes 1 while ReexmAddComCD takes 2,
            // matching AddComCD.
            CLDataGLMstAddCom tmpTbl = src.ShallowCopy();
            tmpTbl.AddComCD = src.AddComCD.MakeEncodingLengthStringW(2);
            tmpTbl.Can = src.Can.MakeEncodingLengthStringW(1);
            tmpTbl.AddCom = src.AddCom.MakeEncodingLengthStringW(64);
            tmpTbl.AddComA = src.AddComA.MakeEncodingLengthStringW(6);
            tmpTbl.ReexmCom = src.ReexmCom.MakeEncodingLengthStringW(1);
            tmpTbl.ReexmAddComCD = src.ReexmAddComCD.MakeEncodingLengthStringW(2);
            return tmpTbl;
        }
    }
}
