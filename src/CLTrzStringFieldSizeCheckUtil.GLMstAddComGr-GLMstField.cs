/*
 * Extension methods that, for each of fifteen GL master record types, return a copy of the record
 * in which selected properties have been passed through MakeEncodingLengthStringW with a fixed
 * width per property. Every method follows the same steps: it calls ShallowCopy on the source,
 * overwrites listed properties of the copy with the converted value read from the source, and
 * returns the copy. The compiler picks the overload from the static type of the receiver, so a
 * caller must hold the concrete record type for the matching method to bind. The methods keep no
 * shared state and need no particular call order. A property a method does not list keeps whatever
 * ShallowCopy gave it.
 */
using Talnovan.LRP.DB;
using Talnovan.LRP.CheckDigit;



namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 文字列フィールド長チェックなどに使用する簡易ユーティリティ。
    /// </summary>
    internal static partial class CLTrzStringFieldSizeCheckUtil
    {
        #region GL

        /// <summary>
        /// 追加コメント群マスタデータのフィールド長を収める。
        /// </summary>
        internal static CLDataGLMstAddComGr ToMakeDBFieldSizeStringTbl(this CLDataGLMstAddComGr src)
        {
            // The copy is what gets converted and returned. Each line below reads from src and
            // writes one property of c, so no line depends on another and their order has no
            // effect on the result.
            CLDataGLMstAddComGr c = src.ShallowCopy();

            c.InpKey = src.InpKey.MakeEncodingLengthStringW(10);
            // Can is given width 1 in every method of this class, so changing its width means
            // repeating the change in all fifteen.
            c.Can = src.Can.MakeEncodingLengthStringW(1);
            c.AddComGrNM = src.AddComGrNM.MakeEncodingLengthStringW(32);
            c.PermitFlg = src.PermitFlg.MakeEncodingLengthStringW(1);
            // AddComCD gets width 2 here, the same width used for AddComCD1 and AddComCD2 in the
            // error-conversion and order-conversion overloads below.
            c.AddComCD = src.AddComCD.MakeEncodingLengthStringW(2);

            return c;
        }
        /// <summary>
        /// 追加コメントマスタデータのフィールド長を収める。
        /// </summary>
        internal static CLDataGLMstAddItem ToMakeDBFieldSizeStringTbl(this CLDataGLMstAddItem src)
        {
            // Same copy-then-overwrite steps as above; apart from XmlRule, the widths here run
            // from 1 to 32.
            CLDataGLMstAddItem c = src.ShallowCopy();

            c.Can = src.Can.MakeEncodingLengthStringW(1);
            c.RuleNM = src.RuleNM.MakeEncodingLengthStringW(32);
            c.AddItem = src.AddItem.MakeEncodingLengthStringW(1);
            c.InpRslt = src.InpRslt.MakeEncodingLengthStringW(1);
            // XmlRule is the only property in this class passed a negative width. How -1 is
            // handled is decided inside MakeEncodingLengthStringW, not here.
            c.XmlRule = src.XmlRule.MakeEncodingLengthStringW(-1);

            return c;
        }
        /// <summary>
        /// 分析項目マスタデータのフィールド長を収める。
        /// </summary>
        internal static CLDataGLMstAna ToMakeDBFieldSizeStringTbl(this CLDataGLMstAna src)
        {
            // AnaCD at 4 and AnaSeq at 2 use the same widths as in the error-conversion, item and
            // order-conversion overloads that follow.
            CLDataGLMstAna c = src.ShallowCopy();

            c.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4);
            c.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);
            c.Can = src.Can.MakeEncodingLengthStringW(1);
            c.AnaNM = src.AnaNM.MakeEncodingLengthStringW(32);
            c.OnlProtocolCD = src.OnlProtocolCD.MakeEncodingLengthStringW(6);
            c.WSCD = src.WSCD.MakeEncodingLengthStringW(4);
            c.MatRule = src.MatRule.MakeEncodingLengthStringW(1);
            c.AnaSnd = src.AnaSnd.MakeEncodingLengthStringW(1);
            // ModuleNMSpace and ModuleNM share width 64.
            c.ModuleNMSpace = src.ModuleNMSpace.MakeEncodingLengthStringW(64);
            c.ModuleNM = src.ModuleNM.MakeEncodingLengthStringW(64);
            c.Description = src.Description.MakeEncodingLengthStringW(256);
            c.BarDidit = src.BarDidit.MakeEncodingLengthStringW(1);
            // Rsv1 and Rcv1 are different properties with different widths, 128 and 256, so these
            // similar names must not be swapped when editing.
            c.Rsv1 = src.Rsv1.MakeEncodingLengthStringW(128);
            c.OnlErrMode = src.OnlErrMode.MakeEncodingLengthStringW(256);
            c.ReOpen = src.ReOpen.MakeEncodingLengthStringW(1);
            c.Rcv1= src.Rcv1.MakeEncodingLengthStringW(256);

            return c;
        }
        /// <summary>
        /// 分析項目エラー変換マスタデータのフィールド長を収める。
        /// </summary>
        internal static CLDataGLMstAnaErrConv ToMakeDBFieldSizeStringTbl(this CLDataGLMstAnaErrConv src)
        {
            // The longest method here, with 43 properties converted. From AnaCD through DepCD it
            // has the same properties with the same widths as the order-conversion overload. After
            // that it adds Timming and a tail of result, error, comment and destination
            // properties.
            CLDataGLMstAnaErrConv c = src.ShallowCopy();

            c.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4);
            c.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);
            c.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            c.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
            c.Can = src.Can.MakeEncodingLengthStringW(1);
            c.Male = src.Male.MakeEncodingLengthStringW(1);
            c.Female = src.Female.MakeEncodingLengthStringW(1);
            c.OtherSex = src.OtherSex.MakeEncodingLengthStringW(1);
            c.Unisex = src.Unisex.MakeEncodingLengthStringW(1);
            // SAge and EAge share width 7, both here and in the order-conversion overload.
            c.SAge = src.SAge.MakeEncodingLengthStringW(7);
            c.EAge = src.EAge.MakeEncodingLengthStringW(7);
            // Dialy0 to Dialy3 and Ope0 to Ope3 each get width 1, with one explicit line per
            // property rather than a loop.
            c.Dialy0 = src.Dialy0.MakeEncodingLengthStringW(1);
            c.Dialy1 = src.Dialy1.MakeEncodingLengthStringW(1);
            c.Dialy2 = src.Dialy2.MakeEncodingLengthStringW(1);
            c.Dialy3 = src.Dialy3.MakeEncodingLengthStringW(1);
            c.Ope0 = src.Ope0.MakeEncodingLengthStringW(1);
            c.Ope1 = src.Ope1.MakeEncodingLengthStringW(1);
            c.Ope2 = src.Ope2.MakeEncodingLengthStringW(1);
            c.Ope3 = src.Ope3.MakeEncodingLengthStringW(1);
            c.InOut = src.InOut.MakeEncodingLengthStringW(1);
            // FacilitiesCD has width 10 in each of the four methods that convert it.
            c.FacilitiesCD = src.FacilitiesCD.MakeEncodingLengthStringW(10);
            c.DepTyp = src.DepTyp.MakeEncodingLengthStringW(1);
            c.DepCD = src.DepCD.MakeEncodingLengthStringW(4);
            // Timming appears only in this overload. The order-conversion overload goes straight
            // from DepCD to ChkTyp.
            c.Timming = src.Timming.MakeEncodingLengthStringW(1);
            c.ChkTyp = src.ChkTyp.MakeEncodingLengthStringW(1);
            c.SetTyp = src.SetTyp.MakeEncodingLengthStringW(1);
            c.Stop = src.Stop.MakeEncodingLengthStringW(1);
            c.Pat = src.Pat.MakeEncodingLengthStringW(1);
            c.QC = src.QC.MakeEncodingLengthStringW(1);
            // Quality is given 256, the same width as QualityConv in the item overload.
            c.Quality = src.Quality.MakeEncodingLengthStringW(256);
            c.RsltConv = src.RsltConv.MakeEncodingLengthStringW(1);
            c.AnaErrConv = src.AnaErrConv.MakeEncodingLengthStringW(1);
            c.AddComCD1Conv = src.AddComCD1Conv.MakeEncodingLengthStringW(1);
            c.AddComCD2Conv = src.AddComCD2Conv.MakeEncodingLengthStringW(1);
            // Rslt's width of 512 matches Com and ComLong in the comment overload.
            c.Rslt = src.Rslt.MakeEncodingLengthStringW(512);
            c.FloatCom = src.FloatCom.MakeEncodingLengthStringW(2);
            // AnaErr's width of 1024 is the largest positive width in this class.
            c.AnaErr = src.AnaErr.MakeEncodingLengthStringW(1024);
            c.AddComCD1 = src.AddComCD1.MakeEncodingLengthStringW(2);
            c.AddComCD2 = src.AddComCD2.MakeEncodingLengthStringW(2);
            // DstItemCD and DstKindCD use the same widths as ItemCD (6) and MstKindCD (3) at the
            // top of this method.
            c.DstItemCD = src.DstItemCD.MakeEncodingLengthStringW(6);
            c.DstKindCD = src.DstKindCD.MakeEncodingLengthStringW(3);
            c.Description = src.Description.MakeEncodingLengthStringW(256);
            c.ChkAnaFlg = src.ChkAnaFlg.MakeEncodingLengthStringW(1);

            return c;
        }
        /// <summary>
        /// 分析項目追加項目マスタデータのフィールド長を収める。
        /// </summary>
        internal static CLDataGLMstAnaItem ToMakeDBFieldSizeStringTbl(this CLDataGLMstAnaItem src)
        {
            // The first four properties, AnaCD, AnaSeq, ItemCD and MstKindCD with widths 4, 2, 6
            // and 3, match both conversion overloads. The rest belong only to this type.
            CLDataGLMstAnaItem c = src.ShallowCopy();

            c.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4);
            c.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);
            c.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            c.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
            c.Can = src.Can.MakeEncodingLengthStringW(1);
            // SndID and RcvID share width 32, while UserID gets 64.
            c.SndID = src.SndID.MakeEncodingLengthStringW(32);
            c.RcvID = src.RcvID.MakeEncodingLengthStringW(32);
            c.UserID = src.UserID.MakeEncodingLengthStringW(64);
            c.DataTyp = src.DataTyp.MakeEncodingLengthStringW(1);
            c.QualityConv = src.QualityConv.MakeEncodingLengthStringW(256);

            return c;
        }
        /// <summary>
        /// 分析項目オーダ変換マスタデータのフィールド長を収める。
        /// </summary>
        internal static CLDataGLMstAnaOdrConv ToMakeDBFieldSizeStringTbl(this CLDataGLMstAnaOdrConv src)
        {
            // Same list as the error-conversion overload from AnaCD through DepCD, without
            // Timming. It ends with ChkTyp, AddComCD1, AddComCD2 and OnlDil.
            CLDataGLMstAnaOdrConv c = src.ShallowCopy();

            c.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4);
            c.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);
            c.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            c.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
            c.Can = src.Can.MakeEncodingLengthStringW(1);
            c.Male = src.Male.MakeEncodingLengthStringW(1);
            c.Female = src.Female.MakeEncodingLengthStringW(1);
            c.OtherSex = src.OtherSex.MakeEncodingLengthStringW(1);
            c.Unisex = src.Unisex.MakeEncodingLengthStringW(1);
            // SAge and EAge keep width 7, matching the error-conversion overload.
            c.SAge = src.SAge.MakeEncodingLengthStringW(7);
            c.EAge = src.EAge.MakeEncodingLengthStringW(7);
            c.Dialy0 = src.Dialy0.MakeEncodingLengthStringW(1);
            c.Dialy1 = src.Dialy1.MakeEncodingLengthStringW(1);
            c.Dialy2 = src.Dialy2.MakeEncodingLengthStringW(1);
            c.Dialy3 = src.Dialy3.MakeEncodingLengthStringW(1);
            c.Ope0 = src.Ope0.MakeEncodingLengthStringW(1);
            c.Ope1 = src.Ope1.MakeEncodingLengthStringW(1);
            c.Ope2 = src.Ope2.MakeEncodingLengthStringW(1);
            c.Ope3 = src.Ope3.MakeEncodingLengthStringW(1);
            c.InOut = src.InOut.MakeEncodingLengthStringW(1);
            c.FacilitiesCD = src.FacilitiesCD.MakeEncodingLengthStringW(10);
            c.DepTyp = src.DepTyp.MakeEncodingLengthStringW(1);
            c.DepCD = src.DepCD.MakeEncodingLengthStringW(4);
            c.ChkTyp = src.ChkTyp.MakeEncodingLengthStringW(1);
            c.AddComCD1 = src.AddComCD1.MakeEncodingLengthStringW(2);
            c.AddComCD2 = src.AddComCD2.MakeEncodingLengthStringW(2);
            // OnlDil appears only in this overload, with width 32.
            c.OnlDil = src.OnlDil.MakeEncodingLengthStringW(32);

            return c;
        }
        /// <summary>
        /// 集計マスタデータのフィールド長を収める。
        /// </summary>
        internal static CLDataGLMstCnt ToMakeDBFieldSizeStringTbl(this CLDataGLMstCnt src)
        {
            // Only six properties are converted here. Everything else on the type comes through
            // ShallowCopy untouched by this method.
            CLDataGLMstCnt c = src.ShallowCopy();

            c.CntCategory = src.CntCategory.MakeEncodingLengthStringW(3);
            // CntID has width 3 here and in the container group overload.
            c.CntID = src.CntID.MakeEncodingLengthStringW(3);
            c.Can = src.Can.MakeEncodingLengthStringW(1);
            c.CntNM = src.CntNM.MakeEncodingLengthStringW(32);
            c.CntOpFlg = src.CntOpFlg.MakeEncodingLengthStringW(1);
            c.CntMD = src.CntMD.MakeEncodingLengthStringW(1);

            return c;
        }
        /// <summary>
        /// コメントマスタデータのフィールド長を収める。
        /// </summary>
        internal static CLDataGLMstCom ToMakeDBFieldSizeStringTbl(this CLDataGLMstCom src)
        {
            // ItemCD and FacilitiesCD reuse the widths 6 and 10 seen in the analysis overloads.
            CLDataGLMstCom c = src.ShallowCopy();

            c.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            c.Can = src.Can.MakeEncodingLengthStringW(1);
            // Com and ComLong get the same width, 512.
            c.Com = src.Com.MakeEncodingLengthStringW(512);
            c.ComLong = src.ComLong.MakeEncodingLengthStringW(512);
            c.Dialy = src.Dialy.MakeEncodingLengthStringW(1);
            c.Ope = src.Ope.MakeEncodingLengthStringW(1);
            c.Rep = src.Rep.MakeEncodingLengthStringW(1);
            c.FacilitiesCD = src.FacilitiesCD.MakeEncodingLengthStringW(10);
            c.InfTyp = src.InfTyp.MakeEncodingLengthStringW(1);
            c.InfCD = src.InfCD.MakeEncodingLengthStringW(4);

            return c;
        }
        /// <summary>
        /// コメント種類マスタデータのフィールド長を収める。
        /// </summary>
        internal static CLDataGLMstComTyp ToMakeDBFieldSizeStringTbl(this CLDataGLMstComTyp src)
        {
            // ItemCD again has width 6, the same as in the comment and analysis overloads.
            CLDataGLMstComTyp c = src.ShallowCopy();

            c.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            c.Can = src.Can.MakeEncodingLengthStringW(1);
            c.ComTypNM = src.ComTypNM.MakeEncodingLengthStringW(32);
            // The Free1 and Free2 groups use identical widths for Use, Caption and Memo: 1, 64 and
            // 128.
            c.Free1Use = src.Free1Use.MakeEncodingLengthStringW(1);
            c.Free1Caption = src.Free1Caption.MakeEncodingLengthStringW(64);
            c.Free1Memo = src.Free1Memo.MakeEncodingLengthStringW(128);
            c.Free2Use = src.Free2Use.MakeEncodingLengthStringW(1);
            c.Free2Caption = src.Free2Caption.MakeEncodingLengthStringW(64);
            c.Free2Memo = src.Free2Memo.MakeEncodingLengthStringW(128);
            c.InpFlg = src.InpFlg.MakeEncodingLengthStringW(1);
            // Description has width 256 here, as in the analysis master and error-conversion
            // overloads.
            c.Description = src.Description.MakeEncodingLengthStringW(256);
            c.MultiLine = src.MultiLine.MakeEncodingLengthStringW(1);
            c.EditFlg = src.EditFlg.MakeEncodingLengthStringW(1);
            c.ComExtTyp = src.ComExtTyp.MakeEncodingLengthStringW(2);

            return c;
        }
        /// <summary>
        /// 容器マスタデータのフィールド長を収める。
        /// </summary>
        internal static CLDataGLMstCont ToMakeDBFieldSizeStringTbl(this CLDataGLMstCont src)
        {
            // The second-longest method here, with 28 properties converted. ContCD, StartDT, EndDT
            // and Can use the same widths as the container item overload.
            CLDataGLMstCont c = src.ShallowCopy();

            c.ContCD = src.ContCD.MakeEncodingLengthStringW(3);
            // StartDT and EndDT both take width 8.
            c.StartDT = src.StartDT.MakeEncodingLengthStringW(8);
            c.EndDT = src.EndDT.MakeEncodingLengthStringW(8);
            c.Can = src.Can.MakeEncodingLengthStringW(1);
            // ContANM, ContPNM and ContFNM step up through widths 16, 32 and 64.
            c.ContANM = src.ContANM.MakeEncodingLengthStringW(16);
            c.ContPNM = src.ContPNM.MakeEncodingLengthStringW(32);
            c.ContFNM = src.ContFNM.MakeEncodingLengthStringW(64);
            c.ContStyle = src.ContStyle.MakeEncodingLengthStringW(1);
            c.ContTyp = src.ContTyp.MakeEncodingLengthStringW(1);
            // ContGrCD has width 3, matching the container group overload.
            c.ContGrCD = src.ContGrCD.MakeEncodingLengthStringW(3);
            c.LblFmtTyp = src.LblFmtTyp.MakeEncodingLengthStringW(1);
            c.ContTopics = src.ContTopics.MakeEncodingLengthStringW(64);
            c.CapCol = src.CapCol.MakeEncodingLengthStringW(10);
            c.DefArr = src.DefArr.MakeEncodingLengthStringW(1);
            c.Cap = src.Cap.MakeEncodingLengthStringW(1);
            c.Rot = src.Rot.MakeEncodingLengthStringW(1);
            c.NextLblOutFlg = src.NextLblOutFlg.MakeEncodingLengthStringW(1);
            c.LblRef = src.LblRef.MakeEncodingLengthStringW(20);
            c.ListOutFlg = src.ListOutFlg.MakeEncodingLengthStringW(1);
            c.LblCom = src.LblCom.MakeEncodingLengthStringW(20);
            c.VolCalTyp = src.VolCalTyp.MakeEncodingLengthStringW(1);
            c.HisSnd = src.HisSnd.MakeEncodingLengthStringW(1);
            c.AnaContID = src.AnaContID.MakeEncodingLengthStringW(10);
            c.AnaIDAssign = src.AnaIDAssign.MakeEncodingLengthStringW(32);
            // DispCD, DispEmgCD and DispStrageCD each get width 10.
            c.DispCD = src.DispCD.MakeEncodingLengthStringW(10);
            c.DispEmgCD = src.DispEmgCD.MakeEncodingLengthStringW(10);
            c.DispStrageCD = src.DispStrageCD.MakeEncodingLengthStringW(10);
            c.ImageURL = src.ImageURL.MakeEncodingLengthStringW(128);

            return c;
        }
        /// <summary>
        /// 容器群マスタデータのフィールド長を収める。
        /// </summary>
        internal static CLDataGLMstContGr ToMakeDBFieldSizeStringTbl(this CLDataGLMstContGr src)
        {
            // ContGrCD and CntID keep width 3, the same as in the container and count overloads.
            CLDataGLMstContGr c = src.ShallowCopy();

            c.ContGrCD = src.ContGrCD.MakeEncodingLengthStringW(3);
            c.Can = src.Can.MakeEncodingLengthStringW(1);
            c.ContGrANM = src.ContGrANM.MakeEncodingLengthStringW(10);
            c.ContGrNM = src.ContGrNM.MakeEncodingLengthStringW(32);
            c.CntID = src.CntID.MakeEncodingLengthStringW(3);

            return c;
        }
        /// <summary>
        /// 容器品目マスタデータのフィールド長を収める。
        /// </summary>
        internal static CLDataGLMstContItem ToMakeDBFieldSizeStringTbl(this CLDataGLMstContItem src)
        {
            // Converts only the four properties it shares with the container overload, each with
            // the same width it has there.
            CLDataGLMstContItem c = src.ShallowCopy();

            c.ContCD = src.ContCD.MakeEncodingLengthStringW(3);
            c.StartDT = src.StartDT.MakeEncodingLengthStringW(8);
            c.EndDT = src.EndDT.MakeEncodingLengthStringW(8);
            c.Can = src.Can.MakeEncodingLengthStringW(1);

            return c;
        }
        /// <summary>
        /// 表示設定マスタデータのフィールド長を収める。
        /// </summary>
        internal static CLDataGLMstDisp ToMakeDBFieldSizeStringTbl(this CLDataGLMstDisp src)
        {
            // ContCD1 uses width 3, the same as ContCD in the container overloads.
            CLDataGLMstDisp c = src.ShallowCopy();

            c.DispArea = src.DispArea.MakeEncodingLengthStringW(4);
            c.DispTyp = src.DispTyp.MakeEncodingLengthStringW(2);
            c.Can = src.Can.MakeEncodingLengthStringW(1);
            // DispANM's width of 14 is used nowhere else in this class.
            c.DispANM = src.DispANM.MakeEncodingLengthStringW(14);
            c.DispFNM = src.DispFNM.MakeEncodingLengthStringW(32);
            c.ContCD1 = src.ContCD1.MakeEncodingLengthStringW(3);
            c.Lbl = src.Lbl.MakeEncodingLengthStringW(1);

            return c;
        }
        /// <summary>
        /// 施設セットマスタデータのフィールド長を収める。
        /// </summary>
        internal static CLDataGLMstFacilitiesSet ToMakeDBFieldSizeStringTbl(this CLDataGLMstFacilitiesSet src)
        {
            // FacilitiesSetCD and SetCD both get width 6, and FacilitiesCD keeps its usual 10.
            CLDataGLMstFacilitiesSet c = src.ShallowCopy();

            c.FacilitiesSetCD = src.FacilitiesSetCD.MakeEncodingLengthStringW(6);
            c.FacilitiesCD = src.FacilitiesCD.MakeEncodingLengthStringW(10);
            c.Can = src.Can.MakeEncodingLengthStringW(1);
            c.FacilitiesSetNM = src.FacilitiesSetNM.MakeEncodingLengthStringW(64);
            c.SetCD = src.SetCD.MakeEncodingLengthStringW(6);

            return c;
        }
        /// <summary>
        /// 分野マスタデータのフィールド長を収める。
        /// </summary>
        internal static CLDataGLMstField ToMakeDBFieldSizeStringTbl(this CLDataGLMstField src)
        {
            // FieldANM, FieldPNM and FieldFNM use 10, 32 and 64. The last two match ContPNM and
            // ContFNM in the container overload.
            CLDataGLMstField c = src.ShallowCopy();

            c.FieldCD = src.FieldCD.MakeEncodingLengthStringW(4);
            c.Can = src.Can.MakeEncodingLengthStringW(1);
            c.FieldANM = src.FieldANM.MakeEncodingLengthStringW(10);
            c.FieldPNM = src.FieldPNM.MakeEncodingLengthStringW(32);
            c.FieldFNM = src.FieldFNM.MakeEncodingLengthStringW(64);

            return c;
        }
        #endregion
    }
}
