/*
 * Produces size-adjusted copies of master-data record objects. Each overload takes one record
 * type, gets a copy through ShallowCopy, and replaces a fixed list of the copy's string properties
 * with the result of MakeEncodingLengthStringW, passing a size for each property. Every value is
 * read from the source argument and written only to the copy, so the assignments do not feed into
 * one another and no property of the argument is assigned here. All overloads share the name
 * ToMakeDBFieldSizeStringTbl, so the compile-time type of the receiver picks one. Several key
 * properties get the same size in every overload that has them, so changing a size in one overload
 * leaves the others at the old value.
 */
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
	/// <summary>
	/// 文字列のサイズチェックユーティリティ拡張クラス。
	/// </summary>
	internal static partial class CLTrzStringFieldSizeCheckUtil
	{
		#region ToMakeDBFieldSizeStringTbl

		/// <summary>
		/// CLDataGLMstItemChkValのサイズチェックをしたここのインスタンスを保存する。
		/// </summary>
		/// <param name="src">対象のインスタンス</param>
		/// <returns>サイズチェック文字列後のインスタンス</returns>
		internal static CLDataGLMstItemChkVal ToMakeDBFieldSizeStringTbl(this CLDataGLMstItemChkVal src)
		{
			// The method starts from a copy, so any property not listed below keeps whatever
			// ShallowCopy gave it; only the 33 string properties assigned in this region are
			// replaced.
			CLDataGLMstItemChkVal retCls = src.ShallowCopy();

			#region 各プロパティを返還できるかの確認後、変換したプロパティを代入する
			// ItemCD gets 6 and MstKindCD gets 3. CLDataGLMstItemConv, CLDataGLMstItemRsltConv,
			// CLDataGLMstItemValidGr and CLDataGLMstMathItem use the same pair of sizes for these
			// properties.
			retCls.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
			retCls.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
			// StartDT and EndDT both get 8, here and in every overload below that has them, so a
			// date-size change has to be made in each one.
			retCls.StartDT = src.StartDT.MakeEncodingLengthStringW(8);
			retCls.EndDT = src.EndDT.MakeEncodingLengthStringW(8);
			// Can through Unisex each get size 1; the age bounds that follow get 7.
			retCls.Can = src.Can.MakeEncodingLengthStringW(1);
			retCls.Male = src.Male.MakeEncodingLengthStringW(1);
			retCls.Female = src.Female.MakeEncodingLengthStringW(1);
			retCls.OtherSex = src.OtherSex.MakeEncodingLengthStringW(1);
			retCls.Unisex = src.Unisex.MakeEncodingLengthStringW(1);
			// SAge and EAge get 7 each, identical to the sizes in CLDataGLMstItemRsltConv.
			retCls.SAge = src.SAge.MakeEncodingLengthStringW(7);
			retCls.EAge = src.EAge.MakeEncodingLengthStringW(7);
			// The four Dialy properties, the four Ope properties and InOut each get size 1.
			retCls.Dialy0 = src.Dialy0.MakeEncodingLengthStringW(1);
			retCls.Dialy1 = src.Dialy1.MakeEncodingLengthStringW(1);
			retCls.Dialy2 = src.Dialy2.MakeEncodingLengthStringW(1);
			retCls.Dialy3 = src.Dialy3.MakeEncodingLengthStringW(1);
			retCls.Ope0 = src.Ope0.MakeEncodingLengthStringW(1);
			retCls.Ope1 = src.Ope1.MakeEncodingLengthStringW(1);
			retCls.Ope2 = src.Ope2.MakeEncodingLengthStringW(1);
			retCls.Ope3 = src.Ope3.MakeEncodingLengthStringW(1);
			retCls.InOut = src.InOut.MakeEncodingLengthStringW(1);
			// FacilitiesCD gets 10, DepTyp 1 and DepCD 4. CLDataGLMstItemRsltConv repeats these
			// exact sizes.
			retCls.FacilitiesCD = src.FacilitiesCD.MakeEncodingLengthStringW(10);
			retCls.DepTyp = src.DepTyp.MakeEncodingLengthStringW(1);
			retCls.DepCD = src.DepCD.MakeEncodingLengthStringW(4);
			retCls.HLLowCond = src.HLLowCond.MakeEncodingLengthStringW(1);
			retCls.HLHighCond = src.HLHighCond.MakeEncodingLengthStringW(1);
			// HLChkVal is passed -1 instead of a positive size, as are WarnChkVal and PanicChkVal
			// below, while each paired Low/High condition property gets 1. What a negative size
			// does is decided entirely inside MakeEncodingLengthStringW.
			retCls.HLChkVal = src.HLChkVal.MakeEncodingLengthStringW(-1);
			retCls.WarnLowCond = src.WarnLowCond.MakeEncodingLengthStringW(1);
			retCls.WarnHighCond = src.WarnHighCond.MakeEncodingLengthStringW(1);
			retCls.WarnChkVal = src.WarnChkVal.MakeEncodingLengthStringW(-1);
			retCls.PanicLowCond = src.PanicLowCond.MakeEncodingLengthStringW(1);
			retCls.PanicHighCond = src.PanicHighCond.MakeEncodingLengthStringW(1);
			retCls.PanicChkVal = src.PanicChkVal.MakeEncodingLengthStringW(-1);
			// PrnHL is the only property in this overload given 32.
			retCls.PrnHL = src.PrnHL.MakeEncodingLengthStringW(32);
			#endregion
			// The adjusted strings exist only on this returned copy, because none is written back
			// to src, so callers must use the return value.
			return retCls;
		}

		/// <summary>
		/// CLDataGLMstItemConvのサイズチェックをしたここのインスタンスを保存する。
		/// </summary>
		/// <param name="src">対象のインスタンス</param>
		/// <returns>サイズチェック文字列後のインスタンス</returns>
		internal static CLDataGLMstItemConv ToMakeDBFieldSizeStringTbl(this CLDataGLMstItemConv src)
		{
			// This uses the same copy-then-replace pattern, here with 23 properties.
			CLDataGLMstItemConv retCls = src.ShallowCopy();
			#region 各プロパティを返還できるかの確認後、変換したプロパティを代入する

			retCls.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
			retCls.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
			// ItemConvTyp gets 2, the same size CLDataGLMstItemConvTyp passes for its own
			// ItemConvTyp, so the two should change together.
			retCls.ItemConvTyp = src.ItemConvTyp.MakeEncodingLengthStringW(2);
			retCls.StartDT = src.StartDT.MakeEncodingLengthStringW(8);
			retCls.EndDT = src.EndDT.MakeEncodingLengthStringW(8);
			retCls.Can = src.Can.MakeEncodingLengthStringW(1);
			// ConvCD1 through ConvCD5 each get 32, matching CD1NM through CD5NM in
			// CLDataGLMstItemConvTyp.
			retCls.ConvCD1 = src.ConvCD1.MakeEncodingLengthStringW(32);
			retCls.ConvCD2 = src.ConvCD2.MakeEncodingLengthStringW(32);
			retCls.ConvCD3 = src.ConvCD3.MakeEncodingLengthStringW(32);
			retCls.ConvCD4 = src.ConvCD4.MakeEncodingLengthStringW(32);
			retCls.ConvCD5 = src.ConvCD5.MakeEncodingLengthStringW(32);
			// The ten properties from HisLbl to RsltSndCond each get size 1. HisAddInfo then gets
			// 16 and ItemGrCD gets 4.
			retCls.HisLbl = src.HisLbl.MakeEncodingLengthStringW(1);
			retCls.HisOnlLbl = src.HisOnlLbl.MakeEncodingLengthStringW(1);
			retCls.AddItemLbl = src.AddItemLbl.MakeEncodingLengthStringW(1);
			retCls.HisArr = src.HisArr.MakeEncodingLengthStringW(1);
			retCls.HisOnlArr = src.HisOnlArr.MakeEncodingLengthStringW(1);
			retCls.AddItemArr = src.AddItemArr.MakeEncodingLengthStringW(1);
			retCls.HisRslt = src.HisRslt.MakeEncodingLengthStringW(1);
			retCls.HisOnlRslt = src.HisOnlRslt.MakeEncodingLengthStringW(1);
			retCls.HisAddItemRslt = src.HisAddItemRslt.MakeEncodingLengthStringW(1);
			retCls.RsltSndCond = src.RsltSndCond.MakeEncodingLengthStringW(1);
			retCls.HisAddInfo = src.HisAddInfo.MakeEncodingLengthStringW(16);
			retCls.ItemGrCD = src.ItemGrCD.MakeEncodingLengthStringW(4);

			#endregion
			return retCls;
		}

		/// <summary>
		/// CLDataGLMstItemConvTypのサイズチェックをしたここのインスタンスを保存する。
		/// </summary>
		/// <param name="src">対象のインスタンス</param>
		/// <returns>サイズチェック文字列後のインスタンス</returns>
		internal static CLDataGLMstItemConvTyp ToMakeDBFieldSizeStringTbl(this CLDataGLMstItemConvTyp src)
		{
			// Thirteen properties are replaced on the copy; any others stay as ShallowCopy left
			// them.
			CLDataGLMstItemConvTyp retCls = src.ShallowCopy();
			#region 各プロパティを返還できるかの確認後、変換したプロパティを代入する
			retCls.ItemConvTyp = src.ItemConvTyp.MakeEncodingLengthStringW(2);
			retCls.Can = src.Can.MakeEncodingLengthStringW(1);
			retCls.ConvTypNM = src.ConvTypNM.MakeEncodingLengthStringW(32);
			// CD1Use through CD5Use each get 1, while CD1NM through CD5NM get 32, the same size as
			// ConvTypNM above.
			retCls.CD1Use = src.CD1Use.MakeEncodingLengthStringW(1);
			retCls.CD2Use = src.CD2Use.MakeEncodingLengthStringW(1);
			retCls.CD3Use = src.CD3Use.MakeEncodingLengthStringW(1);
			retCls.CD4Use = src.CD4Use.MakeEncodingLengthStringW(1);
			retCls.CD5Use = src.CD5Use.MakeEncodingLengthStringW(1);
			retCls.CD1NM = src.CD1NM.MakeEncodingLengthStringW(32);
			retCls.CD2NM = src.CD2NM.MakeEncodingLengthStringW(32);
			retCls.CD3NM = src.CD3NM.MakeEncodingLengthStringW(32);
			retCls.CD4NM = src.CD4NM.MakeEncodingLengthStringW(32);
			retCls.CD5NM = src.CD5NM.MakeEncodingLengthStringW(32);
			#endregion
			return retCls;
		}

		/// <summary>
		/// CLDataGLMstItemRsltConvのサイズチェックをしたここのインスタンスを保存する。
		/// </summary>
		/// <param name="src">対象のインスタンス</param>
		/// <returns>サイズチェック文字列後のインスタンス</returns>
		internal static CLDataGLMstItemRsltConv ToMakeDBFieldSizeStringTbl(this CLDataGLMstItemRsltConv src)
		{
			// The first 23 assignments, ItemCD through DepCD, repeat CLDataGLMstItemChkVal's sizes
			// for the same properties in the same order. A size change in either overload should
			// be mirrored in the other.
			CLDataGLMstItemRsltConv retCls = src.ShallowCopy();

			#region 各プロパティを返還できるかの確認後、変換したプロパティを代入する
			retCls.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
			retCls.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
			retCls.StartDT = src.StartDT.MakeEncodingLengthStringW(8);
			retCls.EndDT = src.EndDT.MakeEncodingLengthStringW(8);
			retCls.Can = src.Can.MakeEncodingLengthStringW(1);
			retCls.Male = src.Male.MakeEncodingLengthStringW(1);
			retCls.Female = src.Female.MakeEncodingLengthStringW(1);
			retCls.OtherSex = src.OtherSex.MakeEncodingLengthStringW(1);
			retCls.Unisex = src.Unisex.MakeEncodingLengthStringW(1);
			retCls.SAge = src.SAge.MakeEncodingLengthStringW(7);
			retCls.EAge = src.EAge.MakeEncodingLengthStringW(7);
			retCls.Dialy0 = src.Dialy0.MakeEncodingLengthStringW(1);
			retCls.Dialy1 = src.Dialy1.MakeEncodingLengthStringW(1);
			retCls.Dialy2 = src.Dialy2.MakeEncodingLengthStringW(1);
			retCls.Dialy3 = src.Dialy3.MakeEncodingLengthStringW(1);
			retCls.Ope0 = src.Ope0.MakeEncodingLengthStringW(1);
			retCls.Ope1 = src.Ope1.MakeEncodingLengthStringW(1);
			retCls.Ope2 = src.Ope2.MakeEncodingLengthStringW(1);
			retCls.Ope3 = src.Ope3.MakeEncodingLengthStringW(1);
			retCls.InOut = src.InOut.MakeEncodingLengthStringW(1);
			retCls.FacilitiesCD = src.FacilitiesCD.MakeEncodingLengthStringW(10);
			retCls.DepTyp = src.DepTyp.MakeEncodingLengthStringW(1);
			retCls.DepCD = src.DepCD.MakeEncodingLengthStringW(4);
			// Timing gets 1. The destination keys that follow get 6 and 3, the same sizes as
			// ItemCD and MstKindCD.
			retCls.Timing = src.Timing.MakeEncodingLengthStringW(1);
			retCls.DstItemCD = src.DstItemCD.MakeEncodingLengthStringW(6);
			retCls.DstKindCD = src.DstKindCD.MakeEncodingLengthStringW(3);
			// JudgeTyp gets 1 and Rslt01 gets 20.
			retCls.JudgeTyp = src.JudgeTyp.MakeEncodingLengthStringW(1);
			retCls.Rslt01 = src.Rslt01.MakeEncodingLengthStringW(20);
			retCls.ConvPtn = src.ConvPtn.MakeEncodingLengthStringW(1);
			// Rslt gets 512, the largest size passed anywhere in this file; Infix, Postfix, ChkPtn
			// and Description use 256.
			retCls.Rslt = src.Rslt.MakeEncodingLengthStringW(512);
			// Each AddComCD*Conv property gets 1 and each matching AddComCD* gets 2.
			retCls.AddComCD1Conv = src.AddComCD1Conv.MakeEncodingLengthStringW(1);
			retCls.AddComCD1 = src.AddComCD1.MakeEncodingLengthStringW(2);
			retCls.AddComCD2Conv = src.AddComCD2Conv.MakeEncodingLengthStringW(1);
			retCls.AddComCD2 = src.AddComCD2.MakeEncodingLengthStringW(2);
			#endregion
			return retCls;
		}

		/// <summary>
		/// CLDataGLMstItemValidGrのサイズチェックをしたここのインスタンスを保存する。
		/// </summary>
		/// <param name="src">対象のインスタンス</param>
		/// <returns>サイズチェック文字列後のインスタンス</returns>
		internal static CLDataGLMstItemValidGr ToMakeDBFieldSizeStringTbl(this CLDataGLMstItemValidGr src)
		{
			// Only five properties are replaced. ValidItemCD and ValidMstKindCD take the same 6
			// and 3 as ItemCD and MstKindCD.
			CLDataGLMstItemValidGr retCls = src.ShallowCopy();

			#region 各プロパティを返還できるかの確認後、変換したプロパティを代入する
			retCls.ValidItemCD = src.ValidItemCD.MakeEncodingLengthStringW(6);
			retCls.ValidMstKindCD = src.ValidMstKindCD.MakeEncodingLengthStringW(3);
			retCls.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
			retCls.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
			retCls.Can = src.Can.MakeEncodingLengthStringW(1);
			#endregion
			return retCls;
		}

		/// <summary>
		/// CLDataGLMstKindのサイズチェックをしたここのインスタンスを保存する。
		/// </summary>
		/// <param name="src">対象のインスタンス</param>
		/// <returns>サイズチェック文字列後のインスタンス</returns>
		internal static CLDataGLMstKind ToMakeDBFieldSizeStringTbl(this CLDataGLMstKind src)
		{
			// KindCD gets 3, and KindGrCD gets 3 as well. That matches CLDataGLMstKindGr's own
			// KindGrCD.
			CLDataGLMstKind retCls = src.ShallowCopy();

			#region 各プロパティを返還できるかの確認後、変換したプロパティを代入する
			retCls.KindCD = src.KindCD.MakeEncodingLengthStringW(3);
			retCls.Can = src.Can.MakeEncodingLengthStringW(1);
			// The three name properties get 6, 32 and 64. CLDataGLMstPrice uses 16, 32 and 64 for
			// its RndANM, RndPNM and RndFNM, and CLDataGLMstQc uses 14, 32 and 32.
			retCls.KindANM = src.KindANM.MakeEncodingLengthStringW(6);
			retCls.KindPNM = src.KindPNM.MakeEncodingLengthStringW(32);
			retCls.KindFNM = src.KindFNM.MakeEncodingLengthStringW(64);
			retCls.KindGrCD = src.KindGrCD.MakeEncodingLengthStringW(3);
			#endregion
			return retCls;
		}

		/// <summary>
		/// CLDataGLMstKindGrのサイズチェックをしたここのインスタンスを保存する。
		/// </summary>
		/// <param name="src">対象のインスタンス</param>
		/// <returns>サイズチェック文字列後のインスタンス</returns>
		internal static CLDataGLMstKindGr ToMakeDBFieldSizeStringTbl(this CLDataGLMstKindGr src)
		{
			// Three properties are replaced: KindGrCD gets 3, Can gets 1 and KindGrNM gets 32.
			CLDataGLMstKindGr retCls = src.ShallowCopy();

			#region 各プロパティを返還できるかの確認後、変換したプロパティを代入する
			retCls.KindGrCD = src.KindGrCD.MakeEncodingLengthStringW(3);
			retCls.Can = src.Can.MakeEncodingLengthStringW(1);
			retCls.KindGrNM = src.KindGrNM.MakeEncodingLengthStringW(32);
			#endregion
			return retCls;
		}

		/// <summary>
		/// CLDataGLMstMathItemのサイズチェックをしたここのインスタンスを保存する。
		/// </summary>
		/// <param name="src">対象のインスタンス</param>
		/// <returns>サイズチェック文字列後のインスタンス</returns>
		internal static CLDataGLMstMathItem ToMakeDBFieldSizeStringTbl(this CLDataGLMstMathItem src)
		{
			// MathItemCD and MathMstKindCD get 6 and 3, the same sizes ItemCD and MstKindCD get a
			// few lines below.
			CLDataGLMstMathItem retCls = src.ShallowCopy();

			#region 各プロパティを返還できるかの確認後、変換したプロパティを代入する
			retCls.MathItemCD = src.MathItemCD.MakeEncodingLengthStringW(6);
			retCls.MathMstKindCD = src.MathMstKindCD.MakeEncodingLengthStringW(3);
			retCls.ItemDis = src.ItemDis.MakeEncodingLengthStringW(1);
			retCls.StartDT = src.StartDT.MakeEncodingLengthStringW(8);
			retCls.EndDT = src.EndDT.MakeEncodingLengthStringW(8);
			retCls.Can = src.Can.MakeEncodingLengthStringW(1);
			retCls.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
			retCls.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
			// Infix, Postfix and ChkPtn each get 256, while DefectA, DefectB and FloatComCalc get
			// 1.
			retCls.Infix = src.Infix.MakeEncodingLengthStringW(256);
			retCls.Postfix = src.Postfix.MakeEncodingLengthStringW(256);
			retCls.DefectA = src.DefectA.MakeEncodingLengthStringW(1);
			retCls.DefectB = src.DefectB.MakeEncodingLengthStringW(1);
			retCls.FloatComCalc = src.FloatComCalc.MakeEncodingLengthStringW(1);
			retCls.ChkPtn = src.ChkPtn.MakeEncodingLengthStringW(256);
			#endregion
			return retCls;
		}

		/// <summary>
		/// CLDataGLMstPriceのサイズチェックをしたここのインスタンスを保存する。
		/// </summary>
		/// <param name="src">対象のインスタンス</param>
		/// <returns>サイズチェック文字列後のインスタンス</returns>
		internal static CLDataGLMstPrice ToMakeDBFieldSizeStringTbl(this CLDataGLMstPrice src)
		{
			// RndCD gets 2, the same size ItemConvTyp gets in other overloads. The date pair and
			// Can follow the file-wide 8, 8 and 1.
			CLDataGLMstPrice retCls = src.ShallowCopy();

			#region 各プロパティを返還できるかの確認後、変換したプロパティを代入する
			retCls.RndCD = src.RndCD.MakeEncodingLengthStringW(2);
			retCls.StartDT = src.StartDT.MakeEncodingLengthStringW(8);
			retCls.EndDT = src.EndDT.MakeEncodingLengthStringW(8);
			retCls.Can = src.Can.MakeEncodingLengthStringW(1);
			retCls.RndANM = src.RndANM.MakeEncodingLengthStringW(16);
			retCls.RndPNM = src.RndPNM.MakeEncodingLengthStringW(32);
			retCls.RndFNM = src.RndFNM.MakeEncodingLengthStringW(64);
			#endregion
			return retCls;
		}

		/// <summary>
		/// CLDataGLMstQcのサイズチェックをしたここのインスタンスを保存する。
		/// </summary>
		/// <param name="src">対象のインスタンス</param>
		/// <returns>サイズチェック文字列後のインスタンス</returns>
		internal static CLDataGLMstQc ToMakeDBFieldSizeStringTbl(this CLDataGLMstQc src)
		{
			// Sixteen properties are replaced. The key group QCCD, QCCNC, AnaCD and AnaSeq gets 3,
			// 2, 4 and 2.
			CLDataGLMstQc retCls = src.ShallowCopy();

			#region 各プロパティを返還できるかの確認後、変換したプロパティを代入する
			retCls.QCCD = src.QCCD.MakeEncodingLengthStringW(3);
			retCls.QCCNC = src.QCCNC.MakeEncodingLengthStringW(2);
			retCls.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4);
			retCls.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);
			retCls.StartDT = src.StartDT.MakeEncodingLengthStringW(8);
			retCls.EndDT = src.EndDT.MakeEncodingLengthStringW(8);
			retCls.Can = src.Can.MakeEncodingLengthStringW(1);
			retCls.QCANM = src.QCANM.MakeEncodingLengthStringW(14);
			retCls.QCPNM = src.QCPNM.MakeEncodingLengthStringW(32);
			retCls.QCFNM = src.QCFNM.MakeEncodingLengthStringW(32);
			// LotNO and SysMatKey both get 20, Maker gets 32 and AnaMatKey gets 64.
			retCls.LotNO = src.LotNO.MakeEncodingLengthStringW(20);
			retCls.Maker = src.Maker.MakeEncodingLengthStringW(32);
			retCls.SysMatKey = src.SysMatKey.MakeEncodingLengthStringW(20);
			retCls.AnaMatKey = src.AnaMatKey.MakeEncodingLengthStringW(64);
			// QCAbnormalTyp and QCAbnormalLv each get size 1.
			retCls.QCAbnormalTyp = src.QCAbnormalTyp.MakeEncodingLengthStringW(1);
			retCls.QCAbnormalLv = src.QCAbnormalLv.MakeEncodingLengthStringW(1);
			#endregion
			return retCls;
		}

		/// <summary>
		/// CLDataGLMstQcComのサイズチェックをしたここのインスタンスを保存する。
		/// </summary>
		/// <param name="src">対象のインスタンス</param>
		/// <returns>サイズチェック文字列後のインスタンス</returns>
		internal static CLDataGLMstQcCom ToMakeDBFieldSizeStringTbl(this CLDataGLMstQcCom src)
		{
			// Only Can, QcComNM (128) and QcMk (2) are replaced; no code or date property is
			// assigned in this overload.
			CLDataGLMstQcCom retCls = src.ShallowCopy();

			#region 各プロパティを返還できるかの確認後、変換したプロパティを代入する
			retCls.Can = src.Can.MakeEncodingLengthStringW(1);
			retCls.QcComNM = src.QcComNM.MakeEncodingLengthStringW(128);
			retCls.QcMk = src.QcMk.MakeEncodingLengthStringW(2);
			#endregion
			return retCls;
		}

		/// <summary>
		/// CLDataGLMstQcItemのサイズチェックをしたここのインスタンスを保存する。
		/// </summary>
		/// <param name="src">対象のインスタンス</param>
		/// <returns>サイズチェック文字列後のインスタンス</returns>
		internal static CLDataGLMstQcItem ToMakeDBFieldSizeStringTbl(this CLDataGLMstQcItem src)
		{
			// The first seven assignments repeat CLDataGLMstQc's sizes for QCCD through Can (3, 2,
			// 4, 2, 8, 8, 1), so the two overloads must stay in step. ItemCD then gets 6.
			CLDataGLMstQcItem retCls = src.ShallowCopy();

			#region 各プロパティを返還できるかの確認後、変換したプロパティを代入する
			retCls.QCCD = src.QCCD.MakeEncodingLengthStringW(3);
			retCls.QCCNC = src.QCCNC.MakeEncodingLengthStringW(2);
			retCls.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4);
			retCls.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);
			retCls.StartDT = src.StartDT.MakeEncodingLengthStringW(8);
			retCls.EndDT = src.EndDT.MakeEncodingLengthStringW(8);
			retCls.Can = src.Can.MakeEncodingLengthStringW(1);
			retCls.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
			#endregion
			return retCls;
		}

		/// <summary>
		/// CLDataGLMstRepのサイズチェックをしたここのインスタンスを保存する。
		/// </summary>
		/// <param name="src">対象のインスタンス</param>
		/// <returns>サイズチェック文字列後のインスタンス</returns>
		internal static CLDataGLMstRep ToMakeDBFieldSizeStringTbl(this CLDataGLMstRep src)
		{
			// Four properties are replaced. RepTyp gets 1 and RepCD gets 3, as in
			// CLDataGLMstRepConfig.
			CLDataGLMstRep retCls = src.ShallowCopy();

			#region 各プロパティを返還できるかの確認後、変換したプロパティを代入する
			retCls.RepTyp = src.RepTyp.MakeEncodingLengthStringW(1);
			retCls.RepCD = src.RepCD.MakeEncodingLengthStringW(3);
			retCls.Can = src.Can.MakeEncodingLengthStringW(1);
			retCls.RepNM = src.RepNM.MakeEncodingLengthStringW(64);
			#endregion
			return retCls;
		}

		/// <summary>
		/// CLDataGLMstRepConfigのサイズチェックをしたここのインスタンスを保存する。
		/// </summary>
		/// <param name="src">対象のインスタンス</param>
		/// <returns>サイズチェック文字列後のインスタンス</returns>
		internal static CLDataGLMstRepConfig ToMakeDBFieldSizeStringTbl(this CLDataGLMstRepConfig src)
		{
			// Seven properties are replaced. Setting gets 128 here but -1 in
			// CLDataGLMstRepDataSource, while Description gets 256 in both.
			CLDataGLMstRepConfig retCls = src.ShallowCopy();

			#region 各プロパティを返還できるかの確認後、変換したプロパティを代入する
			retCls.RepTyp = src.RepTyp.MakeEncodingLengthStringW(1);
			retCls.RepCD = src.RepCD.MakeEncodingLengthStringW(3);
			retCls.Category = src.Category.MakeEncodingLengthStringW(64);
			retCls.DefNM = src.DefNM.MakeEncodingLengthStringW(64);
			retCls.Can = src.Can.MakeEncodingLengthStringW(1);
			retCls.Setting = src.Setting.MakeEncodingLengthStringW(128);
			retCls.Description = src.Description.MakeEncodingLengthStringW(256);
			#endregion
			return retCls;
		}

		/// <summary>
		/// CLDataGLMstRepDataSourceのサイズチェックをしたここのインスタンスを保存する。
		/// </summary>
		/// <param name="src">対象のインスタンス</param>
		/// <returns>サイズチェック文字列後のインスタンス</returns>
		internal static CLDataGLMstRepDataSource ToMakeDBFieldSizeStringTbl(this CLDataGLMstRepDataSource src)
		{
			// Five properties are replaced. Setting is passed -1, like the ChkVal properties of
			// CLDataGLMstItemChkVal, and Ver and Rsv1 both get 10.
			CLDataGLMstRepDataSource retCls = src.ShallowCopy();

			#region 各プロパティを返還できるかの確認後、変換したプロパティを代入する
			retCls.Can = src.Can.MakeEncodingLengthStringW(1);
			retCls.Ver = src.Ver.MakeEncodingLengthStringW(10);
			retCls.Setting = src.Setting.MakeEncodingLengthStringW(-1);
			retCls.Description = src.Description.MakeEncodingLengthStringW(256);
			retCls.Rsv1 = src.Rsv1.MakeEncodingLengthStringW(10);
			#endregion
			// As in every overload here, the caller gets the copy and src keeps its own property
			// values.
			return retCls;
		}

		#endregion
	}
}
