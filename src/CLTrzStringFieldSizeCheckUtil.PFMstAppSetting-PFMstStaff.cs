/*
 * Builds size-limited versions of platform master-table records, with one
 * ToMakeDBFieldSizeStringTbl extension overload per record type. Each overload calls ShallowCopy
 * on src, then replaces selected string fields of the result with MakeEncodingLengthStringW(limit)
 * applied to the matching value read from src, and returns that object. Every right-hand side
 * reads from src and every left-hand side writes to dataInfo, so the assignments inside one method
 * do not depend on each other and can be reordered. The overloads share no state; the only value
 * held outside them is the OpxNM limit constant, and every other limit is a literal written at its
 * call site.
 */
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
    /// <summary>Stringを指定したフィールド長に調整する汎用メソッド群(Tbl指定)</summary>
    /// <remarks>
    /// ●用途
    /// PF2文字列型フィールド長超過防止
    /// 指定フィールド長で超過分をカットして文字列返す
    /// DB登録時、入力値に指定された文字列が指定バイトを超過していれば切捨して登録。
    /// エラーとしない。
    /// </remarks> 
    internal static partial class CLTrzStringFieldSizeCheckUtil
    {
        /// <summary>PF2PFMST_OPX_OPXNMフィールド最大サイズ</summary> 
        internal const int PFMSTOPX_OPXNM_SIZE = 12;

        #region フィールド値にサイズ調整メソッドを返す

        /// <summary>CLDataPFMstAppSetting型フィールド値に調整メソッド返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstAppSetting ToMakeDBFieldSizeStringTbl(this CLDataPFMstAppSetting src)
        {
            // The assignments below write to dataInfo, the object returned by ShallowCopy, and
            // read from src. Any field of this type that is not listed stays as ShallowCopy
            // produced it, so a new string property needs its own line here to be limited.
            var dataInfo = src.ShallowCopy();
            // フィールド値にサイズチェックメソッドかける
            dataInfo.AppID = src.AppID.MakeEncodingLengthStringW(18);
            // ParamID1 and ParamID2 use the same limit of 32, so a change to one limit usually
            // needs the matching change on the next line.
            dataInfo.ParamID1 = src.ParamID1.MakeEncodingLengthStringW(32); 
            dataInfo.ParamID2 = src.ParamID2.MakeEncodingLengthStringW(32); 
            dataInfo.Can = src.Can.MakeEncodingLengthStringW(1); 
            // Setting is the only field in this file given -1 instead of a positive limit; what
            // that argument does is decided inside MakeEncodingLengthStringW.
            dataInfo.Setting = src.Setting.MakeEncodingLengthStringW(-1);
            dataInfo.ParamNM = src.ParamNM.MakeEncodingLengthStringW(128); 
            dataInfo.Description = src.Description.MakeEncodingLengthStringW(256); 
            return dataInfo;
        }

        /// <summary>CLDataPFMstAuthUser型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstAuthUser ToMakeDBFieldSizeStringTbl(this CLDataPFMstAuthUser src)
        {
            // Like the other overloads, this works on the ShallowCopy result and leaves any
            // unlisted AuthUser fields as that copy holds them.
            var dataInfo = src.ShallowCopy();
            // フィールド値にサイズチェックメソッドかける
            dataInfo.UID = src.UID.MakeEncodingLengthStringW(32); 
            dataInfo.Can = src.Can.MakeEncodingLengthStringW(1); 
            // EndDT gets 8 here, the same limit passed for StartDT and EndDT in the GeneralConv,
            // PatItem and Staff overloads.
            dataInfo.EndDT = src.EndDT.MakeEncodingLengthStringW(8); 
            dataInfo.LockFlg = src.LockFlg.MakeEncodingLengthStringW(1); 
            // ACID has a limit of 8, the same width used here for EndDT.
            dataInfo.ACID = src.ACID.MakeEncodingLengthStringW(8); 
            return dataInfo;
        }

        /// <summary>CLDataPFMstDep型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstDep ToMakeDBFieldSizeStringTbl(this CLDataPFMstDep src)
        {
            // For Dep, twelve string fields are limited in turn. Each is read from src, so the
            // result for one field never depends on an earlier line.
            var dataInfo = src.ShallowCopy();
            // フィールド値にサイズチェックメソッドかける
            dataInfo.FacilitiesCD = src.FacilitiesCD.MakeEncodingLengthStringW(10); 
            dataInfo.DepTyp = src.DepTyp.MakeEncodingLengthStringW(1); 
            // DepCD gets 4, the same limit that the Staff overload passes for DeptCD.
            dataInfo.DepCD = src.DepCD.MakeEncodingLengthStringW(4);
            dataInfo.Can = src.Can.MakeEncodingLengthStringW(1); 
            dataInfo.DepANM = src.DepANM.MakeEncodingLengthStringW(32); 
            // The three longer name fields (DepPNM, DepFNM, DepKNM) each get 64, while the short
            // name DepANM above gets 32. The Facilities overload uses the same 32/64 split for its
            // names.
            dataInfo.DepPNM = src.DepPNM.MakeEncodingLengthStringW(64); 
            dataInfo.DepFNM = src.DepFNM.MakeEncodingLengthStringW(64); 
            dataInfo.DepKNM = src.DepKNM.MakeEncodingLengthStringW(64); 
            dataInfo.InOut = src.InOut.MakeEncodingLengthStringW(1); 
            // TelNO and Fax both get 15, matching the TelNO limit in the Staff overload.
            dataInfo.TelNO = src.TelNO.MakeEncodingLengthStringW(15); 
            dataInfo.Fax = src.Fax.MakeEncodingLengthStringW(15);   
            dataInfo.Stats = src.Stats.MakeEncodingLengthStringW(1);
            return dataInfo;
        }


        /// <summary>CLDataPFMstFacilities型フィールド値にサイズ調整メソッド返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstFacilities ToMakeDBFieldSizeStringTbl(this CLDataPFMstFacilities src)
        {
            // For Facilities, seven fields are limited. Description uses the 256 limit that the
            // AppSetting, JnlMng, MenuBase and Staff overloads also pass.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.FacilitiesCD = src.FacilitiesCD.MakeEncodingLengthStringW(10); 
            // Can gets 1 in this overload as in most others; the GeneralConvTyp, JnlMng and
            // AuthUser-style records differ only in which fields they list, not in this width.
            dataInfo.Can = src.Can.MakeEncodingLengthStringW(1);
            dataInfo.FacilitiesANM = src.FacilitiesANM.MakeEncodingLengthStringW(32); 
            dataInfo.FacilitiesPNM = src.FacilitiesPNM.MakeEncodingLengthStringW(64); 
            dataInfo.FacilitiesFNM = src.FacilitiesFNM.MakeEncodingLengthStringW(64); 
            dataInfo.Description = src.Description.MakeEncodingLengthStringW(256); 
            dataInfo.FacilitiesTyp = src.FacilitiesTyp.MakeEncodingLengthStringW(1); 
            return dataInfo;
        }

        /// <summary>CLDataPFMstFacilitiesGr型フィールド値にサイズ調整メソッド返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstFacilitiesGr ToMakeDBFieldSizeStringTbl(this CLDataPFMstFacilitiesGr src)
        {
            // For FacilitiesGr, four fields are limited, and the group code FacilitiesGrCD gets 6.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.FacilitiesGrCD = src.FacilitiesGrCD.MakeEncodingLengthStringW(6);
            // FacilitiesCD is passed 10 here and in the Dep, Facilities and Staff overloads. Each
            // uses its own literal, so changing this width means editing all four places.
            dataInfo.FacilitiesCD = src.FacilitiesCD.MakeEncodingLengthStringW(10); 
            dataInfo.Can = src.Can.MakeEncodingLengthStringW(1);
            dataInfo.FacilitiesGrNM = src.FacilitiesGrNM.MakeEncodingLengthStringW(64); 
            return dataInfo;
        }

        /// <summary>CLDataPFMstGeneralConv型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstGeneralConv ToMakeDBFieldSizeStringTbl(this CLDataPFMstGeneralConv src)
        {
            // For GeneralConv, the key, validity-date and conversion fields are limited
            // independently, and each value is read from src.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.ConvTyp = src.ConvTyp.MakeEncodingLengthStringW(3);
            // KeyCharCD and ConvCD below both get 64.
            dataInfo.KeyCharCD = src.KeyCharCD.MakeEncodingLengthStringW(64);
            dataInfo.StartDT = src.StartDT.MakeEncodingLengthStringW(8);
            dataInfo.Can = src.Can.MakeEncodingLengthStringW(1);
            dataInfo.EndDT = src.EndDT.MakeEncodingLengthStringW(8); 
            dataInfo.SndFlg = src.SndFlg.MakeEncodingLengthStringW(1); 
            dataInfo.ConvCD = src.ConvCD.MakeEncodingLengthStringW(64); 
            return dataInfo;
        }

        /// <summary>CLDataPFMstGeneralConvTyp型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstGeneralConvTyp ToMakeDBFieldSizeStringTbl(this CLDataPFMstGeneralConvTyp src)
        {
            // Only ConvTyp and ConvNM are limited here, with no Can line. ConvTyp gets the same 3
            // as in the GeneralConv overload.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.ConvTyp = src.ConvTyp.MakeEncodingLengthStringW(3);
            dataInfo.ConvNM = src.ConvNM.MakeEncodingLengthStringW(64);
            return dataInfo;
        }

        /// <summary>CLDataPFMstJnlMng型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstJnlMng ToMakeDBFieldSizeStringTbl(this CLDataPFMstJnlMng src)
        {
            // Description is the only field this overload changes, so every other JnlMng field
            // comes back exactly as ShallowCopy returned it.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.Description = src.Description.MakeEncodingLengthStringW(256); 
            return dataInfo;
        }

        /// <summary>CLDataPFMstMenu型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstMenu ToMakeDBFieldSizeStringTbl(this CLDataPFMstMenu src)
        {
            // For Menu, nine fields are limited. Icon, HotKey and Lanch are one-character fields
            // alongside Can and MenuTyp.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.Can = src.Can.MakeEncodingLengthStringW(1);
            dataInfo.MenuTyp = src.MenuTyp.MakeEncodingLengthStringW(1);
            dataInfo.MenuTitle = src.MenuTitle.MakeEncodingLengthStringW(64);
            // AppID gets 18, the same literal used in the AppSetting and Msg overloads.
            dataInfo.AppID = src.AppID.MakeEncodingLengthStringW(18);
            // BatFile and CmdLine on the next line share the 256 limit.
            dataInfo.BatFile = src.BatFile.MakeEncodingLengthStringW(256);
            dataInfo.CmdLine = src.CmdLine.MakeEncodingLengthStringW(256); 
            dataInfo.Icon = src.Icon.MakeEncodingLengthStringW(1); 
            dataInfo.HotKey = src.HotKey.MakeEncodingLengthStringW(1); 
            dataInfo.Lanch = src.Lanch.MakeEncodingLengthStringW(1); 
            return dataInfo;
        }


        /// <summary>CLDataPFMstMenuBase型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstMenuBase ToMakeDBFieldSizeStringTbl(this CLDataPFMstMenuBase src)
        {
            // Only Can and Description are limited for MenuBase, and all other fields pass through
            // unchanged.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.Can=       src.Can.MakeEncodingLengthStringW(1); 
            dataInfo.Description=   src.Description.MakeEncodingLengthStringW(256); 
            return dataInfo;
        }

        /// <summary>CLDataPFMstMsg型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstMsg ToMakeDBFieldSizeStringTbl(this CLDataPFMstMsg src)
        {
            // For Msg, nine fields are limited. MsgCD gets 8, and the display and selection flags
            // below each get 1.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.MsgCD = src.MsgCD.MakeEncodingLengthStringW(8);
            dataInfo.AppID = src.AppID.MakeEncodingLengthStringW(18);
            dataInfo.Can = src.Can.MakeEncodingLengthStringW(1);
            // MsgCom and SubCom both get 256.
            dataInfo.MsgCom = src.MsgCom.MakeEncodingLengthStringW(256); 
            dataInfo.SubCom = src.SubCom.MakeEncodingLengthStringW(256);
            dataInfo.ShowTyp = src.ShowTyp.MakeEncodingLengthStringW(1); 
            dataInfo.ErrLv = src.ErrLv.MakeEncodingLengthStringW(1);
            dataInfo.IconTyp = src.IconTyp.MakeEncodingLengthStringW(1); 
            dataInfo.DefSelect = src.DefSelect.MakeEncodingLengthStringW(1);  
            return dataInfo;
        }

        /// <summary>CLDataPFMstNationality型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstNationality ToMakeDBFieldSizeStringTbl(this CLDataPFMstNationality src)
        {
            // For Nationality, the code gets 4 and the name gets 64. Race below uses the same
            // widths.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.NationalityCD = src.NationalityCD.MakeEncodingLengthStringW(4); 
            dataInfo.Can = src.Can.MakeEncodingLengthStringW(1);
            dataInfo.NationalityNM = src.NationalityNM.MakeEncodingLengthStringW(64);
            return dataInfo;
        }

        /// <summary>CLDataPFMstOccupation型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstOccupation ToMakeDBFieldSizeStringTbl(this CLDataPFMstOccupation src)
        {
            // For Occupation, the code gets 4 like Nationality and Race, but OccupationNM gets 32
            // instead of their 64.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.OccupationCD = src.OccupationCD.MakeEncodingLengthStringW(4);
            dataInfo.Can = src.Can.MakeEncodingLengthStringW(1);
            dataInfo.OccupationNM = src.OccupationNM.MakeEncodingLengthStringW(32); 
            return dataInfo;
        }

        /// <summary>CLDataPFMstOnlProtocol型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstOnlProtocol ToMakeDBFieldSizeStringTbl(this CLDataPFMstOnlProtocol src)
        {
            // For OnlProtocol, the code and name are limited first, followed by ten one-character
            // Odr flags, two linked OpxEx codes and StsTest.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.OnlProtocolCD = src.OnlProtocolCD.MakeEncodingLengthStringW(6);
            dataInfo.Can = src.Can.MakeEncodingLengthStringW(1);
            dataInfo.OnlProtocolNM = src.OnlProtocolNM.MakeEncodingLengthStringW(64);
            // Each Odr flag from OdrQuery through OdrPolling gets the same limit of 1 on its own
            // line.
            dataInfo.OdrQuery = src.OdrQuery.MakeEncodingLengthStringW(1);
            dataInfo.OdrOrder = src.OdrOrder.MakeEncodingLengthStringW(1);
            dataInfo.OdrLbl = src.OdrLbl.MakeEncodingLengthStringW(1);
            dataInfo.OdrArr = src.OdrArr.MakeEncodingLengthStringW(1);
            dataInfo.OdrRslt = src.OdrRslt.MakeEncodingLengthStringW(1);
            dataInfo.OdrDisp = src.OdrDisp.MakeEncodingLengthStringW(1);
            dataInfo.OdrGUI = src.OdrGUI.MakeEncodingLengthStringW(1);
            dataInfo.OdrQC = src.OdrQC.MakeEncodingLengthStringW(1);
            dataInfo.OdrWS = src.OdrWS.MakeEncodingLengthStringW(1);
            dataInfo.OdrPolling = src.OdrPolling.MakeEncodingLengthStringW(1);
            // OpxExCD1 and OpxExCD2 get 6, the width the OpxEx and OpxExCom overloads pass for
            // OpxExCD and the Opx overload passes for OpxCD.
            dataInfo.OpxExCD1 = src.OpxExCD1.MakeEncodingLengthStringW(6);
            dataInfo.OpxExCD2 = src.OpxExCD2.MakeEncodingLengthStringW(6);
            dataInfo.StsTest = src.StsTest.MakeEncodingLengthStringW(1);
            return dataInfo;
        }

        /// <summary>CLDataPFMstOpx型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstOpx ToMakeDBFieldSizeStringTbl(this CLDataPFMstOpx src)
        {
            // For Opx, twenty-one fields are limited, grouped by connection kind: log, COM, TCP,
            // PIPE and SLOT settings.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.OpxCD = src.OpxCD.MakeEncodingLengthStringW(6); 
            dataInfo.Can = src.Can.MakeEncodingLengthStringW(1); 
            dataInfo.OpxTyp = src.OpxTyp.MakeEncodingLengthStringW(1);
            // This is the only limit taken from a named constant instead of a literal. With
            // PFMSTOPX_OPXNM_SIZE at 12, MakeEncodingLengthStringW receives 12, and changing the
            // constant changes the limit at this call.
            dataInfo.OpxNM = src.OpxNM.MakeEncodingLengthStringW(PFMSTOPX_OPXNM_SIZE);
            dataInfo.LogPath = src.LogPath.MakeEncodingLengthStringW(64); 
            dataInfo.LogTyp = src.LogTyp.MakeEncodingLengthStringW(1);
            dataInfo.COMDevice = src.COMDevice.MakeEncodingLengthStringW(32); 
            dataInfo.COMBaudrate = src.COMBaudrate.MakeEncodingLengthStringW(10); 
            dataInfo.COMDatabit = src.COMDatabit.MakeEncodingLengthStringW(1); 
            dataInfo.COMParity = src.COMParity.MakeEncodingLengthStringW(1);
            dataInfo.COMStopbit = src.COMStopbit.MakeEncodingLengthStringW(1); 
            dataInfo.COMFlowctrl = src.COMFlowctrl.MakeEncodingLengthStringW(1); 
            dataInfo.TCPMode = src.TCPMode.MakeEncodingLengthStringW(1); 
            // TCPBaseIP and TCPConnIP on the next line both get 17.
            dataInfo.TCPBaseIP = src.TCPBaseIP.MakeEncodingLengthStringW(17);
            dataInfo.TCPConnIP = src.TCPConnIP.MakeEncodingLengthStringW(17); 
            dataInfo.PIPEMode = src.PIPEMode.MakeEncodingLengthStringW(1); 
            dataInfo.PIPEName = src.PIPEName.MakeEncodingLengthStringW(64);
            dataInfo.PIPETyp = src.PIPETyp.MakeEncodingLengthStringW(1); 
            dataInfo.PIPEAccess = src.PIPEAccess.MakeEncodingLengthStringW(1); 
            dataInfo.SLOTMode = src.SLOTMode.MakeEncodingLengthStringW(1); 
            dataInfo.SLOTName = src.SLOTName.MakeEncodingLengthStringW(64); 
            return dataInfo;
        }

        /// <summary>CLDataPFMstOpxEx型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstOpxEx ToMakeDBFieldSizeStringTbl(this CLDataPFMstOpxEx src)
        {
            // For OpxEx, twenty-six fields are limited. Most are one-character Use or flag fields,
            // and the longer ones are noted on their own lines.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.OpxExCD = src.OpxExCD.MakeEncodingLengthStringW(6);
            dataInfo.Can = src.Can.MakeEncodingLengthStringW(1);
            // OpxExNM gets 16, which differs from the 12 used for OpxNM in the Opx overload.
            dataInfo.OpxExNM = src.OpxExNM.MakeEncodingLengthStringW(16);
            dataInfo.DispOut = src.DispOut.MakeEncodingLengthStringW(1);
            // EncodeEx gets 256, the widest limit in this overload.
            dataInfo.EncodeEx = src.EncodeEx.MakeEncodingLengthStringW(256); 
            dataInfo.StartUse = src.StartUse.MakeEncodingLengthStringW(1); 
            dataInfo.EndUse = src.EndUse.MakeEncodingLengthStringW(1); 
            dataInfo.AckUse = src.AckUse.MakeEncodingLengthStringW(1); 
            dataInfo.NakUse = src.NakUse.MakeEncodingLengthStringW(1);
            dataInfo.EnqUse = src.EnqUse.MakeEncodingLengthStringW(1); 
            dataInfo.EotUse = src.EotUse.MakeEncodingLengthStringW(1); 
            dataInfo.SkipUse = src.SkipUse.MakeEncodingLengthStringW(1); 
            dataInfo.Other1Use = src.Other1Use.MakeEncodingLengthStringW(1); 
            dataInfo.Other2Use = src.Other2Use.MakeEncodingLengthStringW(1); 
            dataInfo.Other3Use = src.Other3Use.MakeEncodingLengthStringW(1); 
            dataInfo.Other4Use = src.Other4Use.MakeEncodingLengthStringW(1); 
            // NAKNext, RevTimeOutErr, ErrOpxErr and ErrOpxExErr each get 8.
            dataInfo.NAKNext = src.NAKNext.MakeEncodingLengthStringW(8); 
            dataInfo.Collision = src.Collision.MakeEncodingLengthStringW(1); 
            dataInfo.CollisionNext = src.CollisionNext.MakeEncodingLengthStringW(1); 
            dataInfo.PollingUse = src.PollingUse.MakeEncodingLengthStringW(1); 
            dataInfo.RevTimeOutErr = src.RevTimeOutErr.MakeEncodingLengthStringW(8);
            dataInfo.ErrOpxErr = src.ErrOpxErr.MakeEncodingLengthStringW(8); 
            dataInfo.ErrOpxExErr = src.ErrOpxExErr.MakeEncodingLengthStringW(8); 
            dataInfo.EnqLockUse = src.EnqLockUse.MakeEncodingLengthStringW(1); 
            dataInfo.BccUse = src.BccUse.MakeEncodingLengthStringW(1); 
            // BccMathTyp is the only two-wide field in this overload.
            dataInfo.BccMathTyp = src.BccMathTyp.MakeEncodingLengthStringW(2); 
            return dataInfo;
        }

         /// <summary>CLDataPFMstOpxExCom型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstOpxExCom ToMakeDBFieldSizeStringTbl(this CLDataPFMstOpxExCom src)
        {
            // For OpxExCom, OpxExCD gets 6 as in OpxEx, and the five flag fields each get 1.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.OpxExCD=       src.OpxExCD.MakeEncodingLengthStringW(6);
            dataInfo.Can=       src.Can.MakeEncodingLengthStringW(1); 
            dataInfo.Typ=       src.Typ.MakeEncodingLengthStringW(1); 
            dataInfo.BccEnable=     src.BccEnable.MakeEncodingLengthStringW(1); 
            dataInfo.DataLenPosTyp= src.DataLenPosTyp.MakeEncodingLengthStringW(1);
            dataInfo.DataLenCpu=    src.DataLenCpu.MakeEncodingLengthStringW(1);
            return dataInfo;
        }


        /// <summary>CLDataPFMstPatItem型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstPatItem ToMakeDBFieldSizeStringTbl(this CLDataPFMstPatItem src)
        {
            // For PatItem, validity dates get 8 like the other date fields here, and the names get
            // 10, 32 and 64 by length kind.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.PatItemCD =    src.PatItemCD.MakeEncodingLengthStringW(6);
            dataInfo.StartDT=       src.StartDT.MakeEncodingLengthStringW(8);
            dataInfo.EndDT=     src.EndDT.MakeEncodingLengthStringW(8);
            dataInfo.Can=       src.Can.MakeEncodingLengthStringW(1);
            dataInfo.ItemANM=   src.ItemANM.MakeEncodingLengthStringW(10);
            dataInfo.ItemPNM=   src.ItemPNM.MakeEncodingLengthStringW(32); 
            dataInfo.ItemFNM=   src.ItemFNM.MakeEncodingLengthStringW(64); 
            dataInfo.PatItemTyp=    src.PatItemTyp.MakeEncodingLengthStringW(2); 
            dataInfo.RsltInpFlg=src.RsltInpFlg.MakeEncodingLengthStringW(1); 
            // ViewSeq is a string field here and gets a limit of 7.
            dataInfo.ViewSeq=   src.ViewSeq.MakeEncodingLengthStringW(7);
   
            return dataInfo;
        }

        /// <summary>CLDataPFMstPatItemRsltGr型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstPatItemRsltGr ToMakeDBFieldSizeStringTbl(this CLDataPFMstPatItemRsltGr src)
        {
            // For PatItemRsltGr, InpKey gets 10, RsltGrNM gets 32 and Rslt gets the largest width.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.InpKey=    src.InpKey.MakeEncodingLengthStringW(10);
            dataInfo.Can=       src.Can.MakeEncodingLengthStringW(1); 
            dataInfo.RsltGrNM=  src.RsltGrNM.MakeEncodingLengthStringW(32);
            // At 512, Rslt has the largest positive limit passed anywhere in this file.
            dataInfo.Rslt=      src.Rslt.MakeEncodingLengthStringW(512); 
            return dataInfo;
        }

        /// <summary>CLDataPFMstRace型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstRace ToMakeDBFieldSizeStringTbl(this CLDataPFMstRace src)
        {
            // For Race, the widths are the same as in the Nationality overload: 4 for the code, 1
            // for Can and 64 for the name.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.RaceCD=    src.RaceCD.MakeEncodingLengthStringW(4);
            dataInfo.Can=       src.Can.MakeEncodingLengthStringW(1);
            dataInfo.RaceNM=    src.RaceNM.MakeEncodingLengthStringW(64); 
            return dataInfo;
        }


        /// <summary>CLDataPFMstStaff型フィールド値にに調整メソッドかけて返す</summary> 
        /// <param name="src">対象フィールド値</param>
        /// <returns>調整したフィールド値</returns> 
        internal static CLDataPFMstStaff ToMakeDBFieldSizeStringTbl(this CLDataPFMstStaff src)
        {
            // For Staff, fifteen fields are limited. Several limits match other overloads:
            // FacilitiesCD 10, TelNO 15, Description 256 and dates 8, each written as its own
            // literal.
            var dataInfo = src.ShallowCopy();

            // フィールド値にサイズチェックメソッドかける
            dataInfo.StartDT=       src.StartDT.MakeEncodingLengthStringW(8);
            dataInfo.EndDT=     src.EndDT.MakeEncodingLengthStringW(8);
            dataInfo.Can=       src.Can.MakeEncodingLengthStringW(1);
            // StaffCD gets 20, while StaffNM and StaffNMKana below both get 32.
            dataInfo.StaffCD=       src.StaffCD.MakeEncodingLengthStringW(20);
            dataInfo.StaffTyp=  src.StaffTyp.MakeEncodingLengthStringW(1);
            dataInfo.StaffNM=   src.StaffNM.MakeEncodingLengthStringW(32);
            dataInfo.StaffNMKana=   src.StaffNMKana.MakeEncodingLengthStringW(32);
            // SectionCD gets 2, and DeptCD and WardCD after it both get 4.
            dataInfo.SectionCD= src.SectionCD.MakeEncodingLengthStringW(2);
            dataInfo.FacilitiesCD=  src.FacilitiesCD.MakeEncodingLengthStringW(10);
            dataInfo.DeptCD=    src.DeptCD.MakeEncodingLengthStringW(4);
            dataInfo.WardCD=    src.WardCD.MakeEncodingLengthStringW(4);
            dataInfo.TelNO=     src.TelNO.MakeEncodingLengthStringW(15);
            dataInfo.Description=   src.Description.MakeEncodingLengthStringW(256);
            // MailAddress and PdaAddress both get 64.
            dataInfo.MailAddress=   src.MailAddress.MakeEncodingLengthStringW(64);
            dataInfo.PdaAddress=    src.PdaAddress.MakeEncodingLengthStringW(64);
            return dataInfo;
        }

        #endregion


    }
}
