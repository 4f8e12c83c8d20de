/*
 * Applies per-column string sizes to fifteen record types through overloads of
 * ToMakeDBFieldSizeStringTbl, one per type, each called as an extension method on the record. Each
 * overload starts from src.ShallowCopy(), then sets each listed string property on the copy to
 * what MakeEncodingLengthStringW returns for the source value and that column's size number, and
 * returns the copy. The overloads share no state and do not call one another. The only shared
 * value is GLMSTTRUSTCONV_COM_SIZE, used for the Com column of CLDataGLMstTrustConv. Properties
 * that an overload does not list keep whatever the copy holds.
 */
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 转送用 - String型字段 大小确认 工具类
    /// </summary>
    internal static partial class CLTrzStringFieldSizeCheckUtil
    {
		/// <summary>
		/// Com字段大小定数
		/// </summary>
		internal const int GLMSTTRUSTCONV_COM_SIZE = 2000;

		/// <summary>
		/// 转换为DB字段大小设定的表 [DataGLMstRepField专用]
		/// </summary>
		internal static CLDataGLMstRepField ToMakeDBFieldSizeStringTbl(this CLDataGLMstRepField src)
		{
			// rtn begins as src.ShallowCopy(), so any property not reassigned in the block below
			// keeps what the copy carries; a string column added to CLDataGLMstRepField gets no
			// size applied unless a line for it is added here.
			CLDataGLMstRepField rtn = src.ShallowCopy();
			
			{
				// Each line reads from src and writes to rtn, and no line reads rtn, so the order
				// of these assignments does not change the result; the number is the size for that
				// column, e.g. RepTyp 1 and RepCD 3, the same sizes CLDataGLMstRepItemGr gives its
				// RepTyp and RepCD.
				rtn.RepTyp = src.RepTyp.MakeEncodingLengthStringW(1);
				rtn.RepCD = src.RepCD.MakeEncodingLengthStringW(3);
				rtn.NM = src.NM.MakeEncodingLengthStringW(32);
				rtn.Can = src.Can.MakeEncodingLengthStringW(1);
				// DataSource, ImgFilePath and FreeFmt share the largest size in this record, 256.
				rtn.DataSource = src.DataSource.MakeEncodingLengthStringW(256);
				rtn.DataFmt = src.DataFmt.MakeEncodingLengthStringW(32);
				rtn.DataFmtEx = src.DataFmtEx.MakeEncodingLengthStringW(32);
				rtn.DataFmEx2 = src.DataFmEx2.MakeEncodingLengthStringW(32);
				rtn.FieldNM = src.FieldNM.MakeEncodingLengthStringW(32);
				rtn.Text = src.Text.MakeEncodingLengthStringW(64);
                rtn.Fmt = src.Fmt.MakeEncodingLengthStringW(32);
                rtn.FontNM = src.FontNM.MakeEncodingLengthStringW(128);
                rtn.ImgFilePath = src.ImgFilePath.MakeEncodingLengthStringW(256);
                rtn.Calculated = src.Calculated.MakeEncodingLengthStringW(1);
                rtn.CanGrow = src.CanGrow.MakeEncodingLengthStringW(1);
                rtn.CanShrink = src.CanShrink.MakeEncodingLengthStringW(1);
                rtn.Subreport = src.Subreport.MakeEncodingLengthStringW(4);
                rtn.FreeFmt = src.FreeFmt.MakeEncodingLengthStringW(256);
                // Rsv gets size 1 here, while CLDataGLMstWS gives its Rsv1 a size of 256, so
                // reserve columns are not sized alike across records.
                rtn.Rsv = src.Rsv.MakeEncodingLengthStringW(1);
	        }

			// Callers need the returned object, because the sized values are assigned to rtn
			// rather than to src.
			return rtn;
		}

		/// <summary>
		/// 转换为DB字段大小设定的表 [DataGLMstRepFmt专用]
		/// </summary>
		internal static CLDataGLMstRepFmt ToMakeDBFieldSizeStringTbl(this CLDataGLMstRepFmt src)
		{
			// Same copy-then-size sequence as the other overloads, applied to seven string columns
			// of CLDataGLMstRepFmt.
			CLDataGLMstRepFmt rtn = src.ShallowCopy();
			
			{
				rtn.Category = src.Category.MakeEncodingLengthStringW(32);
				rtn.ParamID = src.ParamID.MakeEncodingLengthStringW(32);
				rtn.Can = src.Can.MakeEncodingLengthStringW(1);
				rtn.Setting = src.Setting.MakeEncodingLengthStringW(128);
				rtn.ParamNM = src.ParamNM.MakeEncodingLengthStringW(128);
				// Description is the widest column here at 256; Setting and ParamNM get 128, and
				// Category and ParamID get 32.
				rtn.Description = src.Description.MakeEncodingLengthStringW(256);
				rtn.Rsv1 = src.Rsv1.MakeEncodingLengthStringW(1);
	        }

			return rtn;
		}

		/// <summary>
		/// 转换为DB字段大小设定的表 [DataGLMstRepItemGr专用]
		/// </summary>
		internal static CLDataGLMstRepItemGr ToMakeDBFieldSizeStringTbl(this CLDataGLMstRepItemGr src)
		{
			CLDataGLMstRepItemGr rtn = src.ShallowCopy();
			
			{
				// RepTyp 1, RepCD 3, ItemCD 6 and MstKindCD 3 match the sizes that
				// CLDataGLMstRepField and CLDataGLMstSet give columns of the same names.
				rtn.RepTyp = src.RepTyp.MakeEncodingLengthStringW(1);
				rtn.RepCD = src.RepCD.MakeEncodingLengthStringW(3);
				rtn.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
				rtn.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
				rtn.Can = src.Can.MakeEncodingLengthStringW(1);
				rtn.ItemGrNM = src.ItemGrNM.MakeEncodingLengthStringW(32);
				rtn.Rtn = src.Rtn.MakeEncodingLengthStringW(1);
				rtn.Asp = src.Asp.MakeEncodingLengthStringW(1);
				rtn.Emg = src.Emg.MakeEncodingLengthStringW(1);
				rtn.TitlePrint = src.TitlePrint.MakeEncodingLengthStringW(1);
				// TitleFontNM gets 128, the same size FontNM gets in CLDataGLMstRepField.
				rtn.TitleFontNM = src.TitleFontNM.MakeEncodingLengthStringW(128);
				rtn.Rsv1 = src.Rsv1.MakeEncodingLengthStringW(1);
	        }

			return rtn;
		}

		/// <summary>
		/// 转换为DB字段大小设定的表 [DataGLMstRsltCom专用]
		/// </summary>
		internal static CLDataGLMstRsltCom ToMakeDBFieldSizeStringTbl(this CLDataGLMstRsltCom src)
		{
			CLDataGLMstRsltCom rtn = src.ShallowCopy();
			
			{
				// Can is sized 1 in every overload; this record's Com, by contrast, gets a literal
				// 256, not the constant used for CLDataGLMstTrustConv.
				rtn.Can = src.Can.MakeEncodingLengthStringW(1);
				rtn.Com = src.Com.MakeEncodingLengthStringW(256);
                rtn.FloatCom = src.FloatCom.MakeEncodingLengthStringW(2);
                // SectionCD is sized 2, as in CLDataGLMstSection.
                rtn.SectionCD = src.SectionCD.MakeEncodingLengthStringW(2);
                rtn.Stats = src.Stats.MakeEncodingLengthStringW(1);
	        }

			return rtn;
		}

		/// <summary>
		/// 转换为DB字段大小设定的表 [DataGLMstRsltGr专用]
		/// </summary>
		internal static CLDataGLMstRsltGr ToMakeDBFieldSizeStringTbl(this CLDataGLMstRsltGr src)
		{
			CLDataGLMstRsltGr rtn = src.ShallowCopy();
			
			{
				// Eight of the thirteen columns sized here get 1; InpKey gets 10 and RsltGrNM 32.
				rtn.InpKey = src.InpKey.MakeEncodingLengthStringW(10);
				rtn.Can = src.Can.MakeEncodingLengthStringW(1);
				rtn.RsltGrNM = src.RsltGrNM.MakeEncodingLengthStringW(32);
				rtn.ConvFlg = src.ConvFlg.MakeEncodingLengthStringW(1);
				rtn.CommaFlg = src.CommaFlg.MakeEncodingLengthStringW(1);
				rtn.RsltComFlg = src.RsltComFlg.MakeEncodingLengthStringW(1);
				rtn.PermitFlg = src.PermitFlg.MakeEncodingLengthStringW(1);
				rtn.RsltFlg = src.RsltFlg.MakeEncodingLengthStringW(1);
				// Rslt gets 512 here and in CLDataGLMstTrustConv, the largest literal size passed
				// by any overload.
				rtn.Rslt = src.Rslt.MakeEncodingLengthStringW(512);
				rtn.AddComCD1Conv = src.AddComCD1Conv.MakeEncodingLengthStringW(1);
				// AddComCD1 and AddComCD2 are each sized 2, as AddComCD is in
				// CLDataGLMstTrustConv, while their Conv columns get 1.
				rtn.AddComCD1 = src.AddComCD1.MakeEncodingLengthStringW(2);
				rtn.AddComCD2Conv = src.AddComCD2Conv.MakeEncodingLengthStringW(1);
				rtn.AddComCD2 = src.AddComCD2.MakeEncodingLengthStringW(2);
	        }

			return rtn;
		}

		/// <summary>
		/// 转换为DB字段大小设定的表 [DataGLMstSection专用]
		/// </summary>
		internal static CLDataGLMstSection ToMakeDBFieldSizeStringTbl(this CLDataGLMstSection src)
		{
			CLDataGLMstSection rtn = src.ShallowCopy();
			
			{
				// SectionCD 2 is followed by the three name columns, with SectionANM at 32 and
				// SectionPNM and SectionFNM at 64 each.
				rtn.SectionCD = src.SectionCD.MakeEncodingLengthStringW(2);
				rtn.Can = src.Can.MakeEncodingLengthStringW(1);
				rtn.SectionANM = src.SectionANM.MakeEncodingLengthStringW(32);
				rtn.SectionPNM = src.SectionPNM.MakeEncodingLengthStringW(64);
				rtn.SectionFNM = src.SectionFNM.MakeEncodingLengthStringW(64);
	        }

			return rtn;
		}

		/// <summary>
		/// 转换为DB字段大小设定的表 [DataGLMstSet专用]
		/// </summary>
		internal static CLDataGLMstSet ToMakeDBFieldSizeStringTbl(this CLDataGLMstSet src)
		{
			CLDataGLMstSet rtn = src.ShallowCopy();
			
			{
				rtn.SetCD = src.SetCD.MakeEncodingLengthStringW(6);
				rtn.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
				rtn.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
				// StartDT and EndDT are string columns sized 8 each and go through the same call
				// as the code columns, with no date handling in this method.
				rtn.StartDT = src.StartDT.MakeEncodingLengthStringW(8);
				rtn.EndDT = src.EndDT.MakeEncodingLengthStringW(8);
				rtn.Can = src.Can.MakeEncodingLengthStringW(1);
				rtn.KindCD = src.KindCD.MakeEncodingLengthStringW(3);
	        }

			return rtn;
		}

		/// <summary>
		/// 转换为DB字段大小设定的表 [DataGLMstTrust专用]
		/// </summary>
		internal static CLDataGLMstTrust ToMakeDBFieldSizeStringTbl(this CLDataGLMstTrust src)
		{
			CLDataGLMstTrust rtn = src.ShallowCopy();
			
			{
				// TrustCD gets 2 here and in CLDataGLMstTrustConv; changing one of these sizes
				// alone would leave the two records sized differently for the same column name.
				rtn.TrustCD = src.TrustCD.MakeEncodingLengthStringW(2);
				rtn.Can = src.Can.MakeEncodingLengthStringW(1);
				rtn.TrustANM = src.TrustANM.MakeEncodingLengthStringW(10);
				rtn.TrustPNM = src.TrustPNM.MakeEncodingLengthStringW(16);
				rtn.TrustFNM = src.TrustFNM.MakeEncodingLengthStringW(32);
				rtn.ItemConvTypSnd = src.ItemConvTypSnd.MakeEncodingLengthStringW(2);
				rtn.ItemConvTypRcv = src.ItemConvTypRcv.MakeEncodingLengthStringW(2);
				rtn.IFTyp = src.IFTyp.MakeEncodingLengthStringW(1);
				rtn.Protocol = src.Protocol.MakeEncodingLengthStringW(1);
				rtn.Sort = src.Sort.MakeEncodingLengthStringW(1);
				rtn.TelNO = src.TelNO.MakeEncodingLengthStringW(15);
				rtn.FileOdr = src.FileOdr.MakeEncodingLengthStringW(64);
				rtn.FileRslt = src.FileRslt.MakeEncodingLengthStringW(64);
				rtn.ImgFilePath = src.ImgFilePath.MakeEncodingLengthStringW(256);
				rtn.MailAddress = src.MailAddress.MakeEncodingLengthStringW(64);
				rtn.FTP = src.FTP.MakeEncodingLengthStringW(64);
				rtn.Memo = src.Memo.MakeEncodingLengthStringW(128);
				rtn.RecordTyp = src.RecordTyp.MakeEncodingLengthStringW(2);
                // Memo at 128 and ImgFilePath at 256 are the widest columns in this record; TelNO
                // gets 15.
                rtn.CenterCD = src.CenterCD.MakeEncodingLengthStringW(6);
	        }

			return rtn;
		}

		/// <summary>
		/// 转换为DB字段大小设定的表 [DataGLMstTrustConv专用]
		/// </summary>
		internal static CLDataGLMstTrustConv ToMakeDBFieldSizeStringTbl(this CLDataGLMstTrustConv src)
		{
			CLDataGLMstTrustConv rtn = src.ShallowCopy();
			
			{
				rtn.TrustCom = src.TrustCom.MakeEncodingLengthStringW(4);
				rtn.TrustCD = src.TrustCD.MakeEncodingLengthStringW(2);
				rtn.Can = src.Can.MakeEncodingLengthStringW(1);
				rtn.DataTyp = src.DataTyp.MakeEncodingLengthStringW(1);
				rtn.ConvTyp = src.ConvTyp.MakeEncodingLengthStringW(1);
				rtn.Rslt = src.Rslt.MakeEncodingLengthStringW(512);
				rtn.AddComCD = src.AddComCD.MakeEncodingLengthStringW(2);
				rtn.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
				rtn.ComTypCD = src.ComTypCD.MakeEncodingLengthStringW(6);
				// Com is the only column whose size comes from GLMSTTRUSTCONV_COM_SIZE (2000)
				// rather than a literal, so changing that constant changes this size and no other
				// column sized in these overloads.
				rtn.Com = src.Com.MakeEncodingLengthStringW(GLMSTTRUSTCONV_COM_SIZE);
				rtn.Detail = src.Detail.MakeEncodingLengthStringW(64);
	        }

			return rtn;
		}

		/// <summary>
		/// 转换为DB字段大小设定的表 [DataGLMstUnit专用]
		/// </summary>
		internal static CLDataGLMstUnit ToMakeDBFieldSizeStringTbl(this CLDataGLMstUnit src)
		{
			CLDataGLMstUnit rtn = src.ShallowCopy();
			
			{
				rtn.Can = src.Can.MakeEncodingLengthStringW(1);
				rtn.UnitNM = src.UnitNM.MakeEncodingLengthStringW(32);
				rtn.SIUnit = src.SIUnit.MakeEncodingLengthStringW(32);
				// SIInfix and SIPostfix get 256 each, while UnitNM and SIUnit get 32.
				rtn.SIInfix = src.SIInfix.MakeEncodingLengthStringW(256);
				rtn.SIPostfix = src.SIPostfix.MakeEncodingLengthStringW(256);
	        }

			return rtn;
		}

		/// <summary>
		/// 转换为DB字段大小设定的表 [DataGLMstValidCom专用]
		/// </summary>
		internal static CLDataGLMstValidCom ToMakeDBFieldSizeStringTbl(this CLDataGLMstValidCom src)
		{
			CLDataGLMstValidCom rtn = src.ShallowCopy();
			
			{
				// ValidComCD gets 4 and ValidCom 64, with Can at 1 as everywhere else.
				rtn.ValidComCD = src.ValidComCD.MakeEncodingLengthStringW(4);
				rtn.Can = src.Can.MakeEncodingLengthStringW(1);
				rtn.ValidCom = src.ValidCom.MakeEncodingLengthStringW(64);
	        }

			return rtn;
		}

		/// <summary>
		/// 转换为DB字段大小设定的表 [DataGLMstWS专用]
		/// </summary>
		internal static CLDataGLMstWS ToMakeDBFieldSizeStringTbl(this CLDataGLMstWS src)
		{
			CLDataGLMstWS rtn = src.ShallowCopy();
			
			{
				// This overload sizes the most columns, 72; WSCD gets 4 here and in
				// CLDataGLMstWSBatContPos, CLDataGLMstWSFmy and CLDataGLMstWSGr.
				rtn.WSCD = src.WSCD.MakeEncodingLengthStringW(4);
				rtn.Can = src.Can.MakeEncodingLengthStringW(1);
				rtn.WSNM = src.WSNM.MakeEncodingLengthStringW(20);
				rtn.Mask = src.Mask.MakeEncodingLengthStringW(1);
				rtn.ContGrCD = src.ContGrCD.MakeEncodingLengthStringW(3);
				rtn.WsMakeTyp = src.WsMakeTyp.MakeEncodingLengthStringW(1);
				rtn.WSUnit = src.WSUnit.MakeEncodingLengthStringW(1);
				rtn.AutoWS = src.AutoWS.MakeEncodingLengthStringW(1);
				rtn.AutoFlg = src.AutoFlg.MakeEncodingLengthStringW(1);
				rtn.LineCD = src.LineCD.MakeEncodingLengthStringW(2);
				rtn.BatFlg = src.BatFlg.MakeEncodingLengthStringW(1);
				rtn.BatTyp = src.BatTyp.MakeEncodingLengthStringW(1);
				rtn.BatTGT = src.BatTGT.MakeEncodingLengthStringW(1);
				// BatSNO and BatENO get 13 each, the only columns sized 13 in these overloads.
				rtn.BatSNO = src.BatSNO.MakeEncodingLengthStringW(13);
				rtn.BatENO = src.BatENO.MakeEncodingLengthStringW(13);
				rtn.BatPrn = src.BatPrn.MakeEncodingLengthStringW(1);
				rtn.BarFlg = src.BarFlg.MakeEncodingLengthStringW(1);
				rtn.BarTyp = src.BarTyp.MakeEncodingLengthStringW(1);
				rtn.DispArea = src.DispArea.MakeEncodingLengthStringW(4);
				rtn.DispTyp = src.DispTyp.MakeEncodingLengthStringW(2);
				rtn.ViewMD = src.ViewMD.MakeEncodingLengthStringW(1);
				rtn.WSViewCD = src.WSViewCD.MakeEncodingLengthStringW(2);
				rtn.ReexmView = src.ReexmView.MakeEncodingLengthStringW(1);
				rtn.ExecBarCDArr = src.ExecBarCDArr.MakeEncodingLengthStringW(1);
				rtn.ExecBarCDItemMask = src.ExecBarCDItemMask.MakeEncodingLengthStringW(1);
				rtn.ExecBarCDPastVal = src.ExecBarCDPastVal.MakeEncodingLengthStringW(1);
                rtn.MatMakeWS = src.MatMakeWS.MakeEncodingLengthStringW(1);
                rtn.PrnFmt = src.PrnFmt.MakeEncodingLengthStringW(4);
                rtn.ItemGrCD = src.ItemGrCD.MakeEncodingLengthStringW(4);
                rtn.StoreDays = src.StoreDays.MakeEncodingLengthStringW(4);
                rtn.AutoRegist = src.AutoRegist.MakeEncodingLengthStringW(1);
                rtn.RegistFlg = src.RegistFlg.MakeEncodingLengthStringW(1);
                rtn.RegistErrFlg = src.RegistErrFlg.MakeEncodingLengthStringW(1);
                rtn.QCAbnormalRegistFlg = src.QCAbnormalRegistFlg.MakeEncodingLengthStringW(1);
                rtn.RegistErrUnit = src.RegistErrUnit.MakeEncodingLengthStringW(1);
                rtn.ReexmMat = src.ReexmMat.MakeEncodingLengthStringW(1);
                rtn.ReexmMatRule1 = src.ReexmMatRule1.MakeEncodingLengthStringW(1);
                rtn.ReexmMatRule2 = src.ReexmMatRule2.MakeEncodingLengthStringW(1);
                rtn.WarnSTS = src.WarnSTS.MakeEncodingLengthStringW(2);
                rtn.QcWarnSTS = src.QcWarnSTS.MakeEncodingLengthStringW(2);
                rtn.MatSTS = src.MatSTS.MakeEncodingLengthStringW(1);
                rtn.OverWrite = src.OverWrite.MakeEncodingLengthStringW(1);
                rtn.MatMask = src.MatMask.MakeEncodingLengthStringW(1);
                rtn.QcRegist = src.QcRegist.MakeEncodingLengthStringW(1);
                rtn.QcCalc = src.QcCalc.MakeEncodingLengthStringW(1);
                rtn.QcMat = src.QcMat.MakeEncodingLengthStringW(1);
                rtn.UserUp = src.UserUp.MakeEncodingLengthStringW(1);
                rtn.PastView = src.PastView.MakeEncodingLengthStringW(1);
                rtn.PastKindFlg = src.PastKindFlg.MakeEncodingLengthStringW(1);
                rtn.PastDialyFlg = src.PastDialyFlg.MakeEncodingLengthStringW(1);
                rtn.PastOpeFlg = src.PastOpeFlg.MakeEncodingLengthStringW(1);
                // AnaParam1 through AnaParam3 get 32 each; apart from these, MarkItemCD 64 and
                // Rsv1 256, every column in this record is sized 4 or less.
                rtn.AnaParam1 = src.AnaParam1.MakeEncodingLengthStringW(32);
                rtn.AnaParam2 = src.AnaParam2.MakeEncodingLengthStringW(32);
                rtn.AnaParam3 = src.AnaParam3.MakeEncodingLengthStringW(32);
                rtn.AddItemReexm = src.AddItemReexm.MakeEncodingLengthStringW(1);
                rtn.QcBat = src.QcBat.MakeEncodingLengthStringW(1);
                rtn.QcTyp = src.QcTyp.MakeEncodingLengthStringW(1);
                rtn.QcEnd = src.QcEnd.MakeEncodingLengthStringW(1);
                rtn.RegistErrUnitQc = src.RegistErrUnitQc.MakeEncodingLengthStringW(1);
				rtn.InitEdit = src.InitEdit.MakeEncodingLengthStringW(1);
                rtn.InitCursor = src.InitCursor.MakeEncodingLengthStringW(1);
                rtn.AfterNext = src.AfterNext.MakeEncodingLengthStringW(1);
				rtn.MarkItemCD = src.MarkItemCD.MakeEncodingLengthStringW(64);
                rtn.CompareAddCom1 = src.CompareAddCom1.MakeEncodingLengthStringW(1);
                rtn.CompareAddCom2 = src.CompareAddCom2.MakeEncodingLengthStringW(1);
                rtn.OnlReexmMat = src.OnlReexmMat.MakeEncodingLengthStringW(1);
                rtn.DoubleChk = src.DoubleChk.MakeEncodingLengthStringW(1);
                rtn.Dup = src.Dup.MakeEncodingLengthStringW(1);
                rtn.PastValViewOnlOdr = src.PastValViewOnlOdr.MakeEncodingLengthStringW(1);
                rtn.AutoFlgExecBarCD = src.AutoFlgExecBarCD.MakeEncodingLengthStringW(1);
                rtn.UseQCStartWSSeq = src.UseQCStartWSSeq.MakeEncodingLengthStringW(1);
                // Rsv1 gets 256 here, unlike the Rsv1 columns of CLDataGLMstRepFmt and
                // CLDataGLMstRepItemGr, which get 1.
                rtn.Rsv1 = src.Rsv1.MakeEncodingLengthStringW(256);
	        }

			return rtn;
		}

		/// <summary>
		/// 转换为DB字段大小设定的表 [DataGLMstWSBatContPos专用]
		/// </summary>
		internal static CLDataGLMstWSBatContPos ToMakeDBFieldSizeStringTbl(this CLDataGLMstWSBatContPos src)
		{
			CLDataGLMstWSBatContPos rtn = src.ShallowCopy();
			
			{
				// WSCD 4 and ContCD 3 are the code columns of this record, and both are sized.
				rtn.WSCD = src.WSCD.MakeEncodingLengthStringW(4);
				rtn.Can = src.Can.MakeEncodingLengthStringW(1);
				rtn.ContCD = src.ContCD.MakeEncodingLengthStringW(3);
	        }

			return rtn;
		}

		/// <summary>
		/// 转换为DB字段大小设定的表 [DataGLMstWSFmy专用]
		/// </summary>
		internal static CLDataGLMstWSFmy ToMakeDBFieldSizeStringTbl(this CLDataGLMstWSFmy src)
		{
			CLDataGLMstWSFmy rtn = src.ShallowCopy();
			
			{
				// WSFmyCD and WSCD both get 4, and WSFmyNM gets 16.
				rtn.WSFmyCD = src.WSFmyCD.MakeEncodingLengthStringW(4);
				rtn.WSCD = src.WSCD.MakeEncodingLengthStringW(4);
				rtn.Can = src.Can.MakeEncodingLengthStringW(1);
				rtn.WSFmyNM = src.WSFmyNM.MakeEncodingLengthStringW(16);
	        }

			return rtn;
		}

		/// <summary>
		/// 转换为DB字段大小设定的表 [DataGLMstWSGr专用]
		/// </summary>
		internal static CLDataGLMstWSGr ToMakeDBFieldSizeStringTbl(this CLDataGLMstWSGr src)
		{
			CLDataGLMstWSGr rtn = src.ShallowCopy();
			
			{
				// WSGrCD gets 3 while the WSCD in the same record gets 4; WSGrNM gets 16, like
				// WSFmyNM.
				rtn.WSGrCD = src.WSGrCD.MakeEncodingLengthStringW(3);
				rtn.Can = src.Can.MakeEncodingLengthStringW(1);
				rtn.WSGrNM = src.WSGrNM.MakeEncodingLengthStringW(16);
				rtn.WSCD = src.WSCD.MakeEncodingLengthStringW(4);
	        }
			// This method reads src and assigns only to rtn, which it returns to the caller.
			return rtn;
		}
    }
}
