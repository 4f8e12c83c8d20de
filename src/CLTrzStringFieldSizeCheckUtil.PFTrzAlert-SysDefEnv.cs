/*
 * Prepares table data buffers for database use by passing each string column through
 * MakeEncodingLengthStringW with a size set for that column. Each ToMakeDBFieldSizeStringTbl
 * extension overload handles one buffer type: it calls ShallowCopy on the source, replaces the
 * listed string fields on the result, and returns that result. ToMakeDBFieldSizeStringTblBase is
 * the entry point for a buffer typed only as CLDataBuffBase. It picks a converter from a
 * dictionary keyed by table name, and returns the input as is when the name has no entry. That
 * dictionary is only read here, so it must be assigned before the base method is called.
 */
using System;
using System.Collections.Generic;
using Talnovan.LRP.BC;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
    internal static partial class CLTrzStringFieldSizeCheckUtil
    {
        #region 定数

        /// <summary>
        /// Size passed for CLDataPFTrzMstMaintLog.KeyField; unlike every other size in this file it
        /// is a named constant, and being internal it can be read by other code in the assembly
        /// instead of repeating 400.
        /// </summary>
        internal const int PFTRZMSTMAINTLOG_KEYFIELD_SIZE = 400;

        #endregion

        #region フィールド

        /// <summary>
        /// Maps a name from CLDataBuffBase.GetTableName to a converter that takes and returns the
        /// base buffer type; it must be assigned before ToMakeDBFieldSizeStringTblBase runs, or the
        /// ContainsKey call there throws.
        /// </summary>
        private static Dictionary<string, Func<CLDataBuffBase, CLDataBuffBase>>
            s_funcToMakeDBFieldSizeStringTbl;

        #endregion

        /// <summary>
        ///     文字列項目のDB項目サイズのチェック
        /// </summary>
        /// <param name="src"> データバッファ </param>
        /// <returns> チェック済みデータバッファ </returns>
        internal static CLDataPFTrzAlert ToMakeDBFieldSizeStringTbl(this CLDataPFTrzAlert src)
        {
            // Values are read from src and assigned onto a_ret, the ShallowCopy result, and a_ret
            // is what is returned. Sizes are per column: AppID gets 18, MsgCom and SubCom 256, and
            // ErrLv, ViewMode and ConfFlg 1.
            var a_ret = src.ShallowCopy();
            a_ret.AppID = src.AppID.MakeEncodingLengthStringW(18);
            a_ret.ErrLv = src.ErrLv.MakeEncodingLengthStringW(1);
            a_ret.MsgCom = src.MsgCom.MakeEncodingLengthStringW(256);
            a_ret.SubCom = src.SubCom.MakeEncodingLengthStringW(256);
            a_ret.ViewMode = src.ViewMode.MakeEncodingLengthStringW(1);
            a_ret.ConfFlg = src.ConfFlg.MakeEncodingLengthStringW(1);

            return a_ret;
        }

        /// <summary>
        ///     文字列項目のDB項目サイズのチェック
        /// </summary>
        /// <param name="src"> データバッファ </param>
        /// <returns> チェック済みデータバッファ </returns>
        internal static CLDataPFTrzAppSetting ToMakeDBFieldSizeStringTbl(
            this CLDataPFTrzAppSetting src)
        {
            var a_ret = src.ShallowCopy();
            a_ret.AppID = src.AppID.MakeEncodingLengthStringW(18);
            a_ret.ParamID1 = src.ParamID1.MakeEncodingLengthStringW(32);
            a_ret.ParamID2 = src.ParamID2.MakeEncodingLengthStringW(32);
            a_ret.Can = src.Can.MakeEncodingLengthStringW(1);
            // Setting is the one column of this buffer passed -1 instead of a positive size; the
            // others range from 1 for Can to 256 for Description.
            a_ret.Setting = src.Setting.MakeEncodingLengthStringW(-1);
            a_ret.ParamNM = src.ParamNM.MakeEncodingLengthStringW(128);
            a_ret.Description = src.Description.MakeEncodingLengthStringW(256);

            return a_ret;
        }

        /// <summary>
        ///     文字列項目のDB項目サイズのチェック
        /// </summary>
        /// <param name="src"> データバッファ </param>
        /// <returns> チェック済みデータバッファ </returns>
        internal static CLDataPFTrzLogon ToMakeDBFieldSizeStringTbl(this CLDataPFTrzLogon src)
        {
            // Only UID and Status are converted; any other member keeps the value it has on a_ret
            // after ShallowCopy.
            var a_ret = src.ShallowCopy();
            a_ret.UID = src.UID.MakeEncodingLengthStringW(32);
            a_ret.Status = src.Status.MakeEncodingLengthStringW(1);

            return a_ret;
        }

        /// <summary>
        ///     文字列項目のDB項目サイズのチェック
        /// </summary>
        /// <param name="src"> データバッファ </param>
        /// <returns> チェック済みデータバッファ </returns>
        internal static CLDataPFTrzMstMaintLog ToMakeDBFieldSizeStringTbl(
            this CLDataPFTrzMstMaintLog src)
        {
            var a_ret = src.ShallowCopy();
            a_ret.AppID = src.AppID.MakeEncodingLengthStringW(18);
            // KeyField takes the shared constant, 400, the largest size in this method, while
            // AppID and Com use the literals 18 and 64.
            a_ret.KeyField =
                src.KeyField.MakeEncodingLengthStringW(PFTRZMSTMAINTLOG_KEYFIELD_SIZE);
            a_ret.Com = src.Com.MakeEncodingLengthStringW(64);

            return a_ret;
        }

        /// <summary>
        ///     文字列項目のDB項目サイズのチェック
        /// </summary>
        /// <param name="src"> データバッファ </param>
        /// <returns> チェック済みデータバッファ </returns>
        internal static CLDataRcvTbl ToMakeDBFieldSizeStringTbl(this CLDataRcvTbl src)
        {
            var a_ret = src.ShallowCopy();
            // RcvDate, OtherSYS, MsgTyp and HisCD use 8, 3, 20 and 64, the same sizes CLDataSndTbl
            // gives SndDate and its three matching columns.
            a_ret.RcvDate = src.RcvDate.MakeEncodingLengthStringW(8);
            a_ret.OtherSYS = src.OtherSYS.MakeEncodingLengthStringW(3);
            a_ret.MsgTyp = src.MsgTyp.MakeEncodingLengthStringW(20);
            a_ret.HisCD = src.HisCD.MakeEncodingLengthStringW(64);

            return a_ret;
        }

        /// <summary>
        ///     文字列項目のDB項目サイズのチェック
        /// </summary>
        /// <param name="src"> データバッファ </param>
        /// <returns> チェック済みデータバッファ </returns>
        internal static CLDataSndTbl ToMakeDBFieldSizeStringTbl(this CLDataSndTbl src)
        {
            var a_ret = src.ShallowCopy();
            a_ret.SndDate = src.SndDate.MakeEncodingLengthStringW(8);
            a_ret.OtherSYS = src.OtherSYS.MakeEncodingLengthStringW(3);
            a_ret.MsgTyp = src.MsgTyp.MakeEncodingLengthStringW(20);
            a_ret.HisCD = src.HisCD.MakeEncodingLengthStringW(64);
            // Com and Syori (32 and 1) are the two columns this buffer converts beyond those it
            // shares with CLDataRcvTbl.
            a_ret.Com = src.Com.MakeEncodingLengthStringW(32);
            a_ret.Syori = src.Syori.MakeEncodingLengthStringW(1);

            return a_ret;
        }

        /// <summary>
        ///     文字列項目のDB項目サイズのチェック
        /// </summary>
        /// <param name="src"> データバッファ </param>
        /// <returns> チェック済みデータバッファ </returns>
        internal static CLDataSysDef ToMakeDBFieldSizeStringTbl(this CLDataSysDef src)
        {
            var a_ret = src.ShallowCopy();
            a_ret.AppID = src.AppID.MakeEncodingLengthStringW(18);
            a_ret.ParamID = src.ParamID.MakeEncodingLengthStringW(32);
            a_ret.Can = src.Can.MakeEncodingLengthStringW(1);
            a_ret.Category = src.Category.MakeEncodingLengthStringW(3);
            // Setting gets 256 here, while the Setting of CLDataPFTrzAppSetting is passed -1, so
            // the two buffers are not interchangeable on this column.
            a_ret.Setting = src.Setting.MakeEncodingLengthStringW(256);
            a_ret.Owner = src.Owner.MakeEncodingLengthStringW(1);
            a_ret.ParamNM = src.ParamNM.MakeEncodingLengthStringW(128);
            a_ret.Description = src.Description.MakeEncodingLengthStringW(256);

            return a_ret;
        }

        /// <summary>
        ///     文字列項目のDB項目サイズのチェック
        /// </summary>
        /// <param name="src"> データバッファ </param>
        /// <returns> チェック済みデータバッファ </returns>
        internal static CLDataSysDefDevice ToMakeDBFieldSizeStringTbl(this CLDataSysDefDevice src)
        {
            var a_ret = src.ShallowCopy();
            // This overload converts 26 columns, the most of any buffer in the file; the order of
            // the assignments does not matter because each reads only from src.
            a_ret.Can = src.Can.MakeEncodingLengthStringW(1);
            a_ret.DeviceNM = src.DeviceNM.MakeEncodingLengthStringW(32);
            a_ret.DeviceTyp = src.DeviceTyp.MakeEncodingLengthStringW(1);
            a_ret.FacilitiesCD = src.FacilitiesCD.MakeEncodingLengthStringW(10);
            a_ret.NetBIOS = src.NetBIOS.MakeEncodingLengthStringW(15);
            // IPAddress through DefGateWayEx, six columns, each get 39.
            a_ret.IPAddress = src.IPAddress.MakeEncodingLengthStringW(39);
            a_ret.SubNetMask = src.SubNetMask.MakeEncodingLengthStringW(39);
            a_ret.DefGateWay = src.DefGateWay.MakeEncodingLengthStringW(39);
            a_ret.IPAddressEx = src.IPAddressEx.MakeEncodingLengthStringW(39);
            a_ret.SubNetMaskEx = src.SubNetMaskEx.MakeEncodingLengthStringW(39);
            a_ret.DefGateWayEx = src.DefGateWayEx.MakeEncodingLengthStringW(39);
            a_ret.Maker = src.Maker.MakeEncodingLengthStringW(64);
            a_ret.Model = src.Model.MakeEncodingLengthStringW(32);
            a_ret.Serial = src.Serial.MakeEncodingLengthStringW(64);
            a_ret.Spot = src.Spot.MakeEncodingLengthStringW(64);
            a_ret.OpxCD = src.OpxCD.MakeEncodingLengthStringW(6);
            a_ret.DefContGrCD = src.DefContGrCD.MakeEncodingLengthStringW(3);
            // PrnSetting is passed -1, as is CLDataPFTrzAppSetting.Setting, rather than a positive
            // size.
            a_ret.PrnSetting = src.PrnSetting.MakeEncodingLengthStringW(-1);
            a_ret.ACID = src.ACID.MakeEncodingLengthStringW(8);
            a_ret.DeviceEx1 = src.DeviceEx1.MakeEncodingLengthStringW(128);
            a_ret.DeviceEx2 = src.DeviceEx2.MakeEncodingLengthStringW(128);
            a_ret.DeviceEx3 = src.DeviceEx3.MakeEncodingLengthStringW(128);
            a_ret.DeviceEx4 = src.DeviceEx4.MakeEncodingLengthStringW(128);
            a_ret.DeviceEx5 = src.DeviceEx5.MakeEncodingLengthStringW(128);
            a_ret.Description = src.Description.MakeEncodingLengthStringW(512);
            a_ret.Rsv1 = src.Rsv1.MakeEncodingLengthStringW(128);

            return a_ret;
        }

        /// <summary>
        ///     文字列項目のDB項目サイズのチェック
        /// </summary>
        /// <param name="src"> データバッファ </param>
        /// <returns> チェック済みデータバッファ </returns>
        internal static CLDataSysDefDeviceApp ToMakeDBFieldSizeStringTbl(
            this CLDataSysDefDeviceApp src)
        {
            var a_ret = src.ShallowCopy();
            a_ret.Can = src.Can.MakeEncodingLengthStringW(1);
            // AppID gets 18, as it does in every buffer in this file that has an AppID column.
            a_ret.AppID = src.AppID.MakeEncodingLengthStringW(18);
            a_ret.Exec = src.Exec.MakeEncodingLengthStringW(1);
            a_ret.CmdLine = src.CmdLine.MakeEncodingLengthStringW(256);
            a_ret.Timer = src.Timer.MakeEncodingLengthStringW(32);
            // ExecDT and ExecTM take 8 and 4.
            a_ret.ExecDT = src.ExecDT.MakeEncodingLengthStringW(8);
            a_ret.ExecTM = src.ExecTM.MakeEncodingLengthStringW(4);
            a_ret.ParamNM = src.ParamNM.MakeEncodingLengthStringW(128);
            a_ret.Description = src.Description.MakeEncodingLengthStringW(256);

            return a_ret;
        }

        /// <summary>
        ///     文字列項目のDB項目サイズのチェック
        /// </summary>
        /// <param name="src"> データバッファ </param>
        /// <returns> チェック済みデータバッファ </returns>
        internal static CLDataSysDefEnv ToMakeDBFieldSizeStringTbl(this CLDataSysDefEnv src)
        {
            var a_ret = src.ShallowCopy();
            // These sizes match the same-named columns of CLDataSysDef (ParamID 32, Can 1, Setting
            // 256, ParamNM 128, Description 256); unlike that buffer, this one has no AppID,
            // Category or Owner to convert.
            a_ret.ParamID = src.ParamID.MakeEncodingLengthStringW(32);
            a_ret.Can = src.Can.MakeEncodingLengthStringW(1);
            a_ret.Setting = src.Setting.MakeEncodingLengthStringW(256);
            a_ret.ParamNM = src.ParamNM.MakeEncodingLengthStringW(128);
            a_ret.Description = src.Description.MakeEncodingLengthStringW(256);

            return a_ret;
        }

        /// <summary>
        ///     文字列項目のDB項目サイズのチェック
        /// </summary>
        /// <param name="src"> データバッファ </param>
        /// <returns> チェック済みデータバッファ </returns>
        internal static CLDataBuffBase ToMakeDBFieldSizeStringTblBase(this CLDataBuffBase src)
        {
            // Dispatch goes by table name, not by runtime type, so a buffer reaches a typed
            // conversion only if a converter is registered under the name its GetTableName
            // returns; a null name makes ContainsKey throw ArgumentNullException.
            string a_tblNM = src.GetTableName();

            if (false == s_funcToMakeDBFieldSizeStringTbl.ContainsKey(a_tblNM))
            {
                // With no registered converter the same src instance comes back unconverted, not a
                // copy, so callers get no separate object in this case.
                return src;
            }
            // The registered converter produces the result; the dictionary is searched twice, once
            // by ContainsKey and again by the indexer.
            return (s_funcToMakeDBFieldSizeStringTbl[a_tblNM](src));
        }
    }
}
