/*
 * For each of several table record types, returns a record whose string fields have each been
 * passed through MakeEncodingLengthStringW with a fixed width chosen per field. Every method
 * follows the same path. It takes a shallow copy of the input through ShallowCopy, overwrites each
 * listed string field on that copy with the converted value of the input's field, and returns the
 * copy. Members not listed keep whatever ShallowCopy put on the copy. The methods share no state
 * and need no call order, and because they are extension overloads, the one that runs is picked by
 * the static type of the receiver.
 */
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
	static partial class CLTrzStringFieldSizeCheckUtil
	{
		#region WS項目マスタテーブル
		/// <summary>
		/// Converts a WS item record over eight string fields, with widths from 1 to 6. ItemCD gets
		/// 6 here, the same width it gets in the online data item, send data item and Eel methods.
		/// </summary>
		internal static CLDataGLMstWSItem ToMakeDBFieldSizeStringTbl(this CLDataGLMstWSItem src)
    {
      // Every field below is read from src and written to ret, so each result depends only on the
      // input's own value, and the assignments can be reordered without changing the outcome. A
      // null src cannot pass through: at the latest, the first src field read throws
      // NullReferenceException.
      CLDataGLMstWSItem ret = src.ShallowCopy<CLDataGLMstWSItem>();

      ret.WSCD = src.WSCD.MakeEncodingLengthStringW(4);
      ret.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
      ret.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
      ret.Can = src.Can.MakeEncodingLengthStringW(1);
      ret.WSMake = src.WSMake.MakeEncodingLengthStringW(1);
      ret.WSSave = src.WSSave.MakeEncodingLengthStringW(1);
      ret.OnlErrRegistUnit = src.OnlErrRegistUnit.MakeEncodingLengthStringW(1);
      ret.QcErrRegistUnit = src.QcErrRegistUnit.MakeEncodingLengthStringW(6);

      return ret;
    }
		#endregion

		#region WS精度管理位置マスタテーブル
		/// <summary>
		/// Converts a WS QC position record over six string fields, using the same
		/// copy-then-convert steps as the WS item method.
		/// </summary>
		internal static CLDataGLMstWSQcPos ToMakeDBFieldSizeStringTbl(this CLDataGLMstWSQcPos src)
    {
      CLDataGLMstWSQcPos ret = src.ShallowCopy<CLDataGLMstWSQcPos>();

      ret.WSCD = src.WSCD.MakeEncodingLengthStringW(4);
      ret.Can = src.Can.MakeEncodingLengthStringW(1);
      // AnaCD gets 6 here, but 4 in the online error, online data, online data item and current
      // sequence methods. Widths are set per record type and not per field name, so changing one
      // method's width leaves the others unchanged.
      ret.AnaCD = src.AnaCD.MakeEncodingLengthStringW(6);
      ret.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);
      ret.QCCD = src.QCCD.MakeEncodingLengthStringW(3);
      ret.QCCNC = src.QCCNC.MakeEncodingLengthStringW(2);

      return ret;
    }
		#endregion
		#region オンラインエラー情報テーブル
		/// <summary>
		/// Converts an online error record over thirteen string fields. ErrKey and MatKey both take
		/// 64, and Msg takes the largest width in this method, 256.
		/// </summary>
		internal static CLDataGLOnlErr ToMakeDBFieldSizeStringTbl(this CLDataGLOnlErr src)
    {
      CLDataGLOnlErr ret = src.ShallowCopy<CLDataGLOnlErr>();

			ret.WSCD = src.WSCD.MakeEncodingLengthStringW(4);
			// AnaCD here takes 4, which differs from the 6 passed in the WS QC position method.
			ret.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4);
			ret.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);
			ret.ErrTyp = src.ErrTyp.MakeEncodingLengthStringW(1);
			ret.ErrKey = src.ErrKey.MakeEncodingLengthStringW(64);
			ret.ErrLv = src.ErrLv.MakeEncodingLengthStringW(1);
			ret.MatKey = src.MatKey.MakeEncodingLengthStringW(64);
			ret.Confflg = src.Confflg.MakeEncodingLengthStringW(1);
			ret.MatFlg = src.MatFlg.MakeEncodingLengthStringW(1);
			ret.RcvDT = src.RcvDT.MakeEncodingLengthStringW(8);
			ret.Msg = src.Msg.MakeEncodingLengthStringW(256);
			ret.KeyAddInf = src.KeyAddInf.MakeEncodingLengthStringW(32);
			ret.Snd = src.Snd.MakeEncodingLengthStringW(1);

			return ret;
    }
		#endregion
		#region オンラインデータテーブル
		/// <summary>
		/// Converts an online data record over fifteen string fields. FreeArea takes 512, the same
		/// width as FreeArea in the online data item and Disp methods.
		/// </summary>
		internal static CLDataGLOnlRaw ToMakeDBFieldSizeStringTbl(this CLDataGLOnlRaw src)
    {
      CLDataGLOnlRaw ret = src.ShallowCopy<CLDataGLOnlRaw>();

      ret.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4);
      ret.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);
      ret.RcvDT = src.RcvDT.MakeEncodingLengthStringW(8);
      ret.WSCD = src.WSCD.MakeEncodingLengthStringW(4);
      ret.MatFlg = src.MatFlg.MakeEncodingLengthStringW(1);
      ret.MatTyp = src.MatTyp.MakeEncodingLengthStringW(1);
      ret.AssyDT = src.AssyDT.MakeEncodingLengthStringW(8);
      ret.AnaDT = src.AnaDT.MakeEncodingLengthStringW(8);
      // SID takes 64 here and in the Disp method, but 20 in the pass information method. A value
      // that fits one of those widths is therefore not necessarily within the other.
      ret.SID = src.SID.MakeEncodingLengthStringW(64);
      ret.RDTYMD = src.RDTYMD.MakeEncodingLengthStringW(8);
      ret.ContCD = src.ContCD.MakeEncodingLengthStringW(3);
      ret.RackID = src.RackID.MakeEncodingLengthStringW(10);
      ret.RackPos = src.RackPos.MakeEncodingLengthStringW(4);
      ret.KeyAddInf = src.KeyAddInf.MakeEncodingLengthStringW(32);
      ret.FreeArea = src.FreeArea.MakeEncodingLengthStringW(512);

      return ret;
    }
		#endregion
		#region オンラインデータ項目テーブル
		/// <summary>
		/// Converts an online data item record over eighteen string fields, the most of any method
		/// except Disp, which has twenty. AnaCD, AnaSeq and RcvDT take the same widths as in the
		/// online data method (4, 2 and 8).
		/// </summary>
		internal static CLDataGLOnlRawDat ToMakeDBFieldSizeStringTbl(this CLDataGLOnlRawDat src)
    {
      CLDataGLOnlRawDat ret = src.ShallowCopy<CLDataGLOnlRawDat>();

      ret.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4);
      ret.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);
      ret.RcvDT = src.RcvDT.MakeEncodingLengthStringW(8);
      ret.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
      ret.KindCD = src.KindCD.MakeEncodingLengthStringW(3);
      ret.ItemAddFlg = src.ItemAddFlg.MakeEncodingLengthStringW(1);
      ret.Emg = src.Emg.MakeEncodingLengthStringW(1);
      ret.RsltFlg = src.RsltFlg.MakeEncodingLengthStringW(1);
      ret.AddComCD1Flg = src.AddComCD1Flg.MakeEncodingLengthStringW(1);
      ret.AddComCD2Flg = src.AddComCD2Flg.MakeEncodingLengthStringW(1);
      ret.UnusualFlg = src.UnusualFlg.MakeEncodingLengthStringW(1);
      ret.Rslt = src.Rslt.MakeEncodingLengthStringW(256);
      ret.Unit = src.Unit.MakeEncodingLengthStringW(32);
      // AnaErr at 1024 and AnaMsg at 2048 are the largest positive widths in the file.
      ret.AnaErr = src.AnaErr.MakeEncodingLengthStringW(1024);
      ret.AnaMsg = src.AnaMsg.MakeEncodingLengthStringW(2048);
      ret.AddComCD1 = src.AddComCD1.MakeEncodingLengthStringW(2);
      ret.AddComCD2 = src.AddComCD2.MakeEncodingLengthStringW(2);
      ret.FreeArea = src.FreeArea.MakeEncodingLengthStringW(512);

      return ret;
    }
		#endregion
		#region オンラインデータ現在連番テーブル
		/// <summary>
		/// Converts the current sequence record over just three fields. AnaCD and AnaSeq keep the 4
		/// and 2 used by the online data methods.
		/// </summary>
		internal static CLDataGLOnlRawSeqCur ToMakeDBFieldSizeStringTbl(this CLDataGLOnlRawSeqCur src)
    {
      CLDataGLOnlRawSeqCur ret = src.ShallowCopy<CLDataGLOnlRawSeqCur>();

      ret.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4);
      ret.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);
      ret.AnaDT = src.AnaDT.MakeEncodingLengthStringW(8);

      return ret;
    }
		#endregion

		#region 搬送容器テーブル
		/// <summary>
		/// Converts a container record over fourteen string fields. Can, like every other Can field
		/// in the file, takes width 1.
		/// </summary>
		internal static CLDataGLTrzCont ToMakeDBFieldSizeStringTbl(this CLDataGLTrzCont src)
		{
			CLDataGLTrzCont ret = src.ShallowCopy<CLDataGLTrzCont>();

			ret.Can = src.Can.MakeEncodingLengthStringW(1);
			// HisBarCD and LisBarCD both take 20, the same width that NinBarCD gets in the label
			// output methods.
			ret.HisBarCD = src.HisBarCD.MakeEncodingLengthStringW(20);
			ret.LisBarCD = src.LisBarCD.MakeEncodingLengthStringW(20);
			ret.ContCD = src.ContCD.MakeEncodingLengthStringW(3);
			ret.RDTYMD = src.RDTYMD.MakeEncodingLengthStringW(8);
			ret.ContGrCD = src.ContGrCD.MakeEncodingLengthStringW(3);
			ret.HisCD = src.HisCD.MakeEncodingLengthStringW(64);
			ret.PickFlg = src.PickFlg.MakeEncodingLengthStringW(1);
			ret.AcceptFlg = src.AcceptFlg.MakeEncodingLengthStringW(1);
			ret.ArrFlg = src.ArrFlg.MakeEncodingLengthStringW(1);
			ret.Reserve = src.Reserve.MakeEncodingLengthStringW(1);
			ret.Snd = src.Snd.MakeEncodingLengthStringW(1);
			ret.SndEx = src.SndEx.MakeEncodingLengthStringW(1);
			ret.Rsv1 = src.Rsv1.MakeEncodingLengthStringW(128);

			return ret;
		}
		#endregion
		#region 搬送送信データテーブル
		/// <summary>
		/// Converts a send data record over four fields. Can, Snd and FinalSnd each take width 1.
		/// </summary>
		internal static CLDataGLTrzDatSnd ToMakeDBFieldSizeStringTbl(this CLDataGLTrzDatSnd src)
		{
			CLDataGLTrzDatSnd ret = src.ShallowCopy<CLDataGLTrzDatSnd>();

			// AppID takes 18 here and in the send data container, item and report methods.
			// Changing it in only one of the four would convert the same AppID value differently
			// depending on the record type.
			ret.AppID = src.AppID.MakeEncodingLengthStringW(18);
			ret.Can = src.Can.MakeEncodingLengthStringW(1);
			ret.Snd = src.Snd.MakeEncodingLengthStringW(1);
			ret.FinalSnd = src.FinalSnd.MakeEncodingLengthStringW(1);

			return ret;
		}
		#endregion
		#region 搬送送信データ容器テーブル
		/// <summary>
		/// Converts a send data container record, a subset of the send data fields without
		/// FinalSnd.
		/// </summary>
		internal static CLDataGLTrzDatSndCont ToMakeDBFieldSizeStringTbl(this CLDataGLTrzDatSndCont src)
		{
			CLDataGLTrzDatSndCont ret = src.ShallowCopy<CLDataGLTrzDatSndCont>();

			ret.AppID = src.AppID.MakeEncodingLengthStringW(18);
			ret.Can = src.Can.MakeEncodingLengthStringW(1);
			ret.Snd = src.Snd.MakeEncodingLengthStringW(1);

			return ret;
		}
		#endregion
		#region 搬送送信データ項目テーブル
		/// <summary>
		/// Converts a send data item record: AppID, ItemCD and the two one-character fields Can and
		/// Snd.
		/// </summary>
		internal static CLDataGLTrzDatSndItem ToMakeDBFieldSizeStringTbl(this CLDataGLTrzDatSndItem src)
		{
			CLDataGLTrzDatSndItem ret = src.ShallowCopy<CLDataGLTrzDatSndItem>();

			ret.AppID = src.AppID.MakeEncodingLengthStringW(18);
			ret.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
			ret.Can = src.Can.MakeEncodingLengthStringW(1);
			ret.Snd = src.Snd.MakeEncodingLengthStringW(1);

			return ret;
		}
		#endregion
		#region 搬送送信データ報告テーブル
		/// <summary>
		/// Converts a send data report record over six fields. RepCD takes 3, and RepTyp and RepSTS
		/// take 1.
		/// </summary>
		internal static CLDataGLTrzDatSndRep ToMakeDBFieldSizeStringTbl(this CLDataGLTrzDatSndRep src)
		{
			CLDataGLTrzDatSndRep ret = src.ShallowCopy<CLDataGLTrzDatSndRep>();

			ret.AppID = src.AppID.MakeEncodingLengthStringW(18);
			ret.RepTyp = src.RepTyp.MakeEncodingLengthStringW(1);
			ret.RepCD = src.RepCD.MakeEncodingLengthStringW(3);
			ret.Can = src.Can.MakeEncodingLengthStringW(1);
			ret.Snd = src.Snd.MakeEncodingLengthStringW(1);
			ret.RepSTS = src.RepSTS.MakeEncodingLengthStringW(1);

			return ret;
		}
		#endregion
		#region 搬送Dispテーブル
		/// <summary>
		/// Converts a Disp record over twenty string fields, the largest set in the file. RackID
		/// and RackPos take the same 10 and 4 that they get in the online data and pass information
		/// methods.
		/// </summary>
		internal static CLDataGLTrzDisp ToMakeDBFieldSizeStringTbl(this CLDataGLTrzDisp src)
    {
      CLDataGLTrzDisp ret = src.ShallowCopy<CLDataGLTrzDisp>();

      ret.DispArea = src.DispArea.MakeEncodingLengthStringW(4);
      ret.DispDT = src.DispDT.MakeEncodingLengthStringW(8);
      ret.DispTyp = src.DispTyp.MakeEncodingLengthStringW(2);
      ret.SID = src.SID.MakeEncodingLengthStringW(64);
      ret.CarID = src.CarID.MakeEncodingLengthStringW(10);
      ret.ReDispFlg = src.ReDispFlg.MakeEncodingLengthStringW(1);
      ret.ParentRackID = src.ParentRackID.MakeEncodingLengthStringW(10);
      ret.ParentRackPos = src.ParentRackPos.MakeEncodingLengthStringW(2);
      ret.RackID = src.RackID.MakeEncodingLengthStringW(10);
      ret.RackPos = src.RackPos.MakeEncodingLengthStringW(4);
      ret.Err = src.Err.MakeEncodingLengthStringW(1);
      ret.ErrMsg = src.ErrMsg.MakeEncodingLengthStringW(64);
      ret.Snd = src.Snd.MakeEncodingLengthStringW(1);
      ret.PrnSTS = src.PrnSTS.MakeEncodingLengthStringW(1);
      ret.ForceFlg = src.ForceFlg.MakeEncodingLengthStringW(1);
      ret.ForceVol = src.ForceVol.MakeEncodingLengthStringW(10);
      ret.MatFlg = src.MatFlg.MakeEncodingLengthStringW(1);
      // Items is given -1 instead of a positive width. Only this call and MsgData in the free
      // table method pass -1, so whatever MakeEncodingLengthStringW does with -1 applies to those
      // two fields alone.
      ret.Items = src.Items.MakeEncodingLengthStringW(-1);
      ret.FreeArea = src.FreeArea.MakeEncodingLengthStringW(512);
      ret.Rsv = src.Rsv.MakeEncodingLengthStringW(1);

      return ret;
    }
		#endregion
		#region 搬送Eelテーブル
		/// <summary>
		/// Converts an Eel record, in which each of ItemCD, KindCD, Emg and Rslt has a Pair
		/// counterpart given the same width (6, 3, 1 and 20).
		/// </summary>
		internal static CLDataGLTrzEel ToMakeDBFieldSizeStringTbl(this CLDataGLTrzEel src)
		{
			CLDataGLTrzEel ret = src.ShallowCopy<CLDataGLTrzEel>();

			ret.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
			ret.PairItemCD = src.PairItemCD.MakeEncodingLengthStringW(6);
			ret.Can = src.Can.MakeEncodingLengthStringW(1);
			ret.KindCD = src.KindCD.MakeEncodingLengthStringW(3);
			ret.Emg = src.Emg.MakeEncodingLengthStringW(1);
			// Rslt takes 20 here, against 256 for Rslt in the online data item method.
			ret.Rslt = src.Rslt.MakeEncodingLengthStringW(20);
			ret.PairKindCD = src.PairKindCD.MakeEncodingLengthStringW(3);
			ret.PairEmg = src.PairEmg.MakeEncodingLengthStringW(1);
			ret.PairRslt = src.PairRslt.MakeEncodingLengthStringW(20);
			ret.Days = src.Days.MakeEncodingLengthStringW(4);
			ret.Judge = src.Judge.MakeEncodingLengthStringW(1);

			return ret;
		}
		#endregion
		#region 搬送フリーテーブル
		/// <summary>
		/// Converts a free table record. ParamTyp takes 3, Param1 to Param4 each take 64, and
		/// MsgData takes -1.
		/// </summary>
		internal static CLDataGLTrzFree ToMakeDBFieldSizeStringTbl(this CLDataGLTrzFree src)
    {
      CLDataGLTrzFree ret = src.ShallowCopy<CLDataGLTrzFree>();

      ret.ParamTyp = src.ParamTyp.MakeEncodingLengthStringW(3);
      ret.Param1 = src.Param1.MakeEncodingLengthStringW(64);
      ret.Param2 = src.Param2.MakeEncodingLengthStringW(64);
      ret.Param3 = src.Param3.MakeEncodingLengthStringW(64);
      ret.Param4 = src.Param4.MakeEncodingLengthStringW(64);
      // MsgData, like Items in the Disp method, is passed -1.
      ret.MsgData = src.MsgData.MakeEncodingLengthStringW(-1);
      ret.Snd = src.Snd.MakeEncodingLengthStringW(1);

      return ret;
    }
		#endregion
		#region 搬送ラベル出力テーブル
		/// <summary>
		/// Converts a label output record over seventeen string fields.
		/// </summary>
		internal static CLDataGLTrzLblOut ToMakeDBFieldSizeStringTbl(this CLDataGLTrzLblOut src)
    {
      CLDataGLTrzLblOut ret = src.ShallowCopy<CLDataGLTrzLblOut>();

      ret.ContTyp = src.ContTyp.MakeEncodingLengthStringW(1);
      ret.Can = src.Can.MakeEncodingLengthStringW(1);
      ret.ContCD = src.ContCD.MakeEncodingLengthStringW(3);
      ret.PContCD = src.PContCD.MakeEncodingLengthStringW(3);
      ret.ContFmt = src.ContFmt.MakeEncodingLengthStringW(1);
      ret.OutSTS = src.OutSTS.MakeEncodingLengthStringW(1);
      ret.BatOutFlg = src.BatOutFlg.MakeEncodingLengthStringW(1);
      ret.DispArea = src.DispArea.MakeEncodingLengthStringW(4);
      ret.DispDT = src.DispDT.MakeEncodingLengthStringW(8);
      ret.EndRec = src.EndRec.MakeEncodingLengthStringW(1);
      ret.Snd = src.Snd.MakeEncodingLengthStringW(1);
      ret.SndEx = src.SndEx.MakeEncodingLengthStringW(1);
      // NinBarCD at 20 and NinCom1 to NinCom4 at 32 match the widths used in the label output
      // device method, as do ContCD at 3, ContTyp and OutSTS at 1.
      ret.NinBarCD = src.NinBarCD.MakeEncodingLengthStringW(20);
      ret.NinCom1 = src.NinCom1.MakeEncodingLengthStringW(32);
      ret.NinCom2 = src.NinCom2.MakeEncodingLengthStringW(32);
      ret.NinCom3 = src.NinCom3.MakeEncodingLengthStringW(32);
      ret.NinCom4 = src.NinCom4.MakeEncodingLengthStringW(32);
      return ret;
    }
		#endregion
		#region 搬送ラベル出力デバイステーブル
		/// <summary>
		/// Converts a label output device record over eleven string fields, sharing its barcode and
		/// comment widths with the label output method.
		/// </summary>
		internal static CLDataGLTrzLblOutDevice ToMakeDBFieldSizeStringTbl(this CLDataGLTrzLblOutDevice src)
    {
      CLDataGLTrzLblOutDevice ret = src.ShallowCopy<CLDataGLTrzLblOutDevice>();

      ret.OutDT = src.OutDT.MakeEncodingLengthStringW(8);
      ret.Priority = src.Priority.MakeEncodingLengthStringW(1);
      ret.OutSTS = src.OutSTS.MakeEncodingLengthStringW(1);
      ret.ContCD = src.ContCD.MakeEncodingLengthStringW(3);
      ret.ContTyp = src.ContTyp.MakeEncodingLengthStringW(1);
      ret.RefSheet = src.RefSheet.MakeEncodingLengthStringW(1);
      ret.NinBarCD = src.NinBarCD.MakeEncodingLengthStringW(20);
      ret.NinCom1 = src.NinCom1.MakeEncodingLengthStringW(32);
      ret.NinCom2 = src.NinCom2.MakeEncodingLengthStringW(32);
      ret.NinCom3 = src.NinCom3.MakeEncodingLengthStringW(32);
      ret.NinCom4 = src.NinCom4.MakeEncodingLengthStringW(32);
      return ret;
    }
		#endregion
		#region 搬送出力先テーブル
		/// <summary>
		/// Converts an output destination record over three fields: OutTyp at 2, OutCDKey at 32 and
		/// Can at 1.
		/// </summary>
		internal static CLDataGLTrzOutTo ToMakeDBFieldSizeStringTbl(this CLDataGLTrzOutTo src)
    {
      CLDataGLTrzOutTo ret = src.ShallowCopy<CLDataGLTrzOutTo>();

      ret.OutTyp = src.OutTyp.MakeEncodingLengthStringW(2);
      ret.OutCDKey = src.OutCDKey.MakeEncodingLengthStringW(32);
      ret.Can = src.Can.MakeEncodingLengthStringW(1);

      return ret;
    }
		#endregion
		#region 搬送通過情報テーブル
		/// <summary>
		/// Converts a pass information record over nine string fields. Rsv1 takes 128, as Rsv1 does
		/// in the container method.
		/// </summary>
		internal static CLDataGLTrzPass ToMakeDBFieldSizeStringTbl(this CLDataGLTrzPass src)
    {
      CLDataGLTrzPass ret = src.ShallowCopy<CLDataGLTrzPass>();

			ret.LineCD = src.LineCD.MakeEncodingLengthStringW(2);
			ret.PassTyp = src.PassTyp.MakeEncodingLengthStringW(3);
			ret.Can = src.Can.MakeEncodingLengthStringW(1);
			ret.AssyDT = src.AssyDT.MakeEncodingLengthStringW(8);
			// SID takes 20 here, which is narrower than the 64 passed for SID in the online data
			// and Disp methods.
			ret.SID = src.SID.MakeEncodingLengthStringW(20);
			ret.RackID = src.RackID.MakeEncodingLengthStringW(10);
			ret.RackPos = src.RackPos.MakeEncodingLengthStringW(4);
			ret.Area = src.Area.MakeEncodingLengthStringW(2);
			ret.Rsv1 = src.Rsv1.MakeEncodingLengthStringW(128);

			return ret;
    }
		#endregion
	}
}
