/*
 * Builds, once, a lookup from a short table name to a converter delegate, and serves as the static
 * constructor for the class. Each delegate takes a value typed as CLDataBuffBase, casts it to one
 * concrete CLData class and passes it to the ToMakeDBFieldSizeStringTbl overload for that class.
 * The result comes back typed as CLDataBuffBase. Code that holds only a base-typed value and a
 * name can look the name up and invoke the delegate without knowing the concrete class. The name
 * and the runtime type have to agree: a value of any other class fails the cast with
 * InvalidCastException.
 */
using System;
using System.Collections.Generic;

using Talnovan.LRP.Log;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    internal static partial class CLTrzStringFieldSizeCheckUtil
    {
        //
        // [static] ctor
        //

        static CLTrzStringFieldSizeCheckUtil()
        {
            // The runtime runs a static constructor at most once, before the first access to any
            // static member, so the table is filled exactly once per application domain. The
            // dictionary uses the default string comparer, which is ordinal and case-sensitive, so
            // "activeserver" would not find the entry registered below as "ActiveServer".
            s_funcToMakeDBFieldSizeStringTbl = new Dictionary<string, Func<CLDataBuffBase, CLDataBuffBase>>();

            // In every entry the key is the concrete class name without its leading "CLData", and
            // the lambda casts to exactly that class. The cast is what picks the overload, because
            // overload resolution happens at compile time from the static type of the argument.
            // Without the cast, the call could only bind to an overload that accepts
            // CLDataBuffBase. For example, a CLDataActiveServer passed under "ActiveServer" runs
            // the ActiveServer overload. A CLDataAuInfo passed under "ActiveServer" throws
            // InvalidCastException.
            s_funcToMakeDBFieldSizeStringTbl.Add("ActiveServer", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataActiveServer)src); });
            // Registrations use Add rather than the indexer, so a repeated key throws
            // ArgumentException. Thrown inside a static constructor, that surfaces as
            // TypeInitializationException and leaves the whole class unusable for the rest of the
            // process. Any new entry must use a key that is not already in this list.
            s_funcToMakeDBFieldSizeStringTbl.Add("AuInfo", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataAuInfo)src); });
            // The list is kept in alphabetical order by key, which puts a duplicate right next to
            // its twin when entries are added. The order has no effect on lookup, since a
            // Dictionary finds keys by hash, not by insertion order.
            s_funcToMakeDBFieldSizeStringTbl.Add("GLCntArr", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLCntArr)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLCntCont", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLCntCont)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLCntLblDevice", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLCntLblDevice)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLCntLblDeviceID", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLCntLblDeviceID)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLCntNO", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLCntNO)src); });
            // A class listed here needs its own ToMakeDBFieldSizeStringTbl overload for the cast
            // to matter. If a newly added class has none, the call binds to the closest overload
            // for a base class, if one exists, or the file fails to compile.
            s_funcToMakeDBFieldSizeStringTbl.Add("GLDatCom", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLDatCom)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLDatHisOrder", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLDatHisOrder)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLDatItem", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLDatItem)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLDatKey", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLDatKey)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLDatOrder", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLDatOrder)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLDatPic", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLDatPic)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLDatQc", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLDatQc)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLDatQcCom", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLDatQcCom)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLDatRNO", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLDatRNO)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLDatTAT", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLDatTAT)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLDatValid", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLDatValid)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLDatWave", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLDatWave)src); });
            // The 57 keys starting with "GLMst" run from here to "GLMstWSQcPos". Matching is on
            // the whole string, so keys that share a beginning, such as "GLMstItem" and
            // "GLMstItemConv", are fully separate entries. A lookup of one never reaches the
            // other.
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstAddCom", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstAddCom)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstAddComGr", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstAddComGr)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstAddItem", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstAddItem)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstAna", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstAna)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstAnaErrConv", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstAnaErrConv)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstAnaItem", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstAnaItem)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstAnaOdrConv", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstAnaOdrConv)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstCnt", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstCnt)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstCom", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstCom)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstComTyp", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstComTyp)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstCont", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstCont)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstContGr", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstContGr)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstContItem", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstContItem)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstDisp", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstDisp)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstFacilitiesSet", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstFacilitiesSet)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstField", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstField)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstFmy", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstFmy)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstGr", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstGr)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstGrItem", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstGrItem)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstItem", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstItem)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstItemChkDelta", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstItemChkDelta)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstItemChkPair", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstItemChkPair)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstItemChkPairItem", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstItemChkPairItem)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstItemChkReexm", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstItemChkReexm)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstItemChkTAT", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstItemChkTAT)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstItemChkVal", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstItemChkVal)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstItemConv", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstItemConv)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstItemConvTyp", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstItemConvTyp)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstItemRsltConv", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstItemRsltConv)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstItemValidGr", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstItemValidGr)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstKind", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstKind)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstKindGr", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstKindGr)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstMathItem", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstMathItem)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstPrice", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstPrice)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstQc", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstQc)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstQcCom", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstQcCom)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstQcItem", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstQcItem)src); });
            // The six "GLMstRep" keys each cast to their own class. Passing an object under
            // "GLMstRepField" succeeds only if its runtime type is CLDataGLMstRepField or derives
            // from it. Otherwise the cast throws before the overload is reached.
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstRep", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstRep)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstRepConfig", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstRepConfig)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstRepDataSource", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstRepDataSource)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstRepField", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstRepField)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstRepFmt", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstRepFmt)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstRepItemGr", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstRepItemGr)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstRsltCom", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstRsltCom)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstRsltGr", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstRsltGr)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstSection", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstSection)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstSet", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstSet)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstTrust", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstTrust)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstTrustConv", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstTrustConv)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstUnit", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstUnit)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstValidCom", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstValidCom)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstWS", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstWS)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstWSBatContPos", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstWSBatContPos)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstWSFmy", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstWSFmy)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstWSGr", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstWSGr)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstWSItem", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstWSItem)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLMstWSQcPos", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLMstWSQcPos)src); });
            // The lambdas capture no variables and hold no state of their own. Each invocation
            // only performs the cast and the overload call, so any work or shared state belongs to
            // the overload, and the same delegate can be invoked any number of times.
            s_funcToMakeDBFieldSizeStringTbl.Add("GLOnlErr", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLOnlErr)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLOnlRaw", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLOnlRaw)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLOnlRawDat", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLOnlRawDat)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLOnlRawSeqCur", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLOnlRawSeqCur)src); });
            // The delegate's return type is CLDataBuffBase, so callers see each overload's result
            // only through the base type. A caller that needs the concrete result must cast it
            // back, and nothing in this table checks that cast.
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzCont", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzCont)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzDatSnd", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzDatSnd)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzDatSndCont", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzDatSndCont)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzDatSndItem", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzDatSndItem)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzDatSndRep", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzDatSndRep)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzDisp", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzDisp)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzEel", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzEel)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzFree", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzFree)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzLblOut", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzLblOut)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzLblOutDevice", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzLblOutDevice)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzOutTo", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzOutTo)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzPass", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzPass)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzRep", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzRep)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzRepImage", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzRepImage)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzRepLog", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzRepLog)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzSnd", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzSnd)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLTrzTrzReq", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLTrzTrzReq)src); });
            // The table is flat: a "GLWS" key here is unrelated to the "GLMstWS" keys registered
            // above. Shared text inside a key implies no grouping or fallback, and each name
            // resolves to exactly one class.
            s_funcToMakeDBFieldSizeStringTbl.Add("GLWSOnlItem", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLWSOnlItem)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLWSOnlPic", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLWSOnlPic)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLWSOnlSeq", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLWSOnlSeq)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLWSOnlWave", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLWSOnlWave)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLWSSaveItem", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLWSSaveItem)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLWSSeq", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLWSSeq)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("GLWSSeqItemSTS", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataGLWSSeqItemSTS)src); });
            // "JnlMng" and "PFMstJnlMng", registered further down, cast to different classes. An
            // object valid for one key fails the cast under the other, so the two names cannot be
            // swapped.
            s_funcToMakeDBFieldSizeStringTbl.Add("Jnl", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataJnl)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("JnlMng", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataJnlMng)src); });
            // The 33 keys starting with "PF" begin here and end at "PFTrzMstMaintLog". They follow
            // the same rule of key equal to the class name without "CLData", with a cast to that
            // same class.
            s_funcToMakeDBFieldSizeStringTbl.Add("PFCntAuthNO", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFCntAuthNO)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFCntDmyID", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFCntDmyID)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFCntPPID", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFCntPPID)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFDatJID", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFDatJID)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFDatPat", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFDatPat)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFDatPatAct", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFDatPatAct)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFDatPatItem", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFDatPatItem)src); });
            // Adding an entry needs the key, the cast class and an overload to agree. A key that
            // names one class while the lambda casts to another still compiles. It fails only at
            // run time, when a caller passes an object of the class the key names.
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstApp", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstApp)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstAppSetting", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstAppSetting)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstAuthUser", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstAuthUser)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstDep", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstDep)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstFacilities", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstFacilities)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstFacilitiesGr", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstFacilitiesGr)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstGeneralConv", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstGeneralConv)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstGeneralConvTyp", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstGeneralConvTyp)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstJnlMng", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstJnlMng)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstMenu", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstMenu)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstMenuBase", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstMenuBase)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstMsg", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstMsg)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstNationality", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstNationality)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstOccupation", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstOccupation)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstOnlProtocol", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstOnlProtocol)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstOpx", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstOpx)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstOpxEx", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstOpxEx)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstOpxExCom", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstOpxExCom)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstPatItem", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstPatItem)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstPatItemRsltGr", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstPatItemRsltGr)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstRace", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstRace)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFMstStaff", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFMstStaff)src); });
            // "PFTrzAppSetting" and "PFMstAppSetting" look alike but map to different classes. An
            // object of one type passed under the other key is rejected by the cast.
            s_funcToMakeDBFieldSizeStringTbl.Add("PFTrzAlert", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFTrzAlert)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFTrzAppSetting", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFTrzAppSetting)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFTrzLogon", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFTrzLogon)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("PFTrzMstMaintLog", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataPFTrzMstMaintLog)src); });
            // "RcvTbl" and "SndTbl" have no shared prefix with their neighbours. They still follow
            // the naming rule, so the key for CLDataRcvTbl is "RcvTbl" and the key for
            // CLDataSndTbl is "SndTbl".
            s_funcToMakeDBFieldSizeStringTbl.Add("RcvTbl", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataRcvTbl)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("SndTbl", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataSndTbl)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("SysDef", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataSysDef)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("SysDefDevice", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataSysDefDevice)src); });
            s_funcToMakeDBFieldSizeStringTbl.Add("SysDefDeviceApp", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataSysDefDeviceApp)src); });
            // This is the last registration. When the constructor returns, the table holds 145
            // entries, one for each Add line from "ActiveServer" to here. Nothing in this
            // constructor removes or replaces any of them.
            s_funcToMakeDBFieldSizeStringTbl.Add("SysDefEnv", (src) => { return ToMakeDBFieldSizeStringTbl((CLDataSysDefEnv)src); });
        }
    }
}
