/*
 * Provides ToMakeDBFieldSizeStringTbl extension overloads, one per record type. Each overload
 * calls ShallowCopy on the source, then replaces selected string fields with what
 * MakeEncodingLengthStringW returns for that field and a per-field size argument. Every value is
 * read from src and written to the copy, so the order of assignments within a method does not
 * matter, and fields not listed come through as ShallowCopy produced them. The CLDataGLWSOnlSeq
 * and CLDataJnlMng overloads return src itself without any adjustment. Because these are extension
 * overloads, the compile-time type of the argument decides which method runs.
 */
using System;

using System.Security.Cryptography;

using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    internal static partial class CLTrzStringFieldSizeCheckUtil
    {
        /// <summary>
        /// Size argument for CLDataPFDatPat.ResidentID, the only size in this file held in a named
        /// constant rather than written as a literal. Because it is internal, other code in the
        /// assembly can read the same value, and changing it changes what ResidentID is sized with.
        /// </summary>
        internal const int PFDATPAT_RESIDENTID_SIZE = 11;
        /// <summary>
        ///  (T_GL_TRZ_REP)依頼情報の変換
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataGLTrzRep ToMakeDBFieldSizeStringTbl(this CLDataGLTrzRep src)
        {
            // Each assignment below reads from src and writes to itm; keep that split when adding
            // a field, since itm is the object handed back to the caller.
            CLDataGLTrzRep itm = src.ShallowCopy();
            // 項目定義から型長に合わせて文字列を調整をする
            itm.RepTyp = src.RepTyp.MakeEncodingLengthStringW(1);      /* 依頼区分 */
            // RepTyp gets 1 and RepCD gets 3 here, the same pair the CLDataGLTrzRepImage and
            // CLDataGLTrzRepLog overloads use, so changing one of these sizes alone makes the
            // three records diverge.
            itm.RepCD = src.RepCD.MakeEncodingLengthStringW(3);        /* 依頼CD */
            itm.InfTyp = src.InfTyp.MakeEncodingLengthStringW(1);      /* 付帯情報区分 */
            itm.InfCD = src.InfCD.MakeEncodingLengthStringW(4);        /* 付帯情報CD */
            itm.Can = src.Can.MakeEncodingLengthStringW(1);            /* 条件 */
            itm.ArrFlg = src.ArrFlg.MakeEncodingLengthStringW(1);      /* 依頼対象製品配列フラグ */
            itm.OutSTS = src.OutSTS.MakeEncodingLengthStringW(1);      /* 出力ステータス */
            itm.RepMD = src.RepMD.MakeEncodingLengthStringW(1);        /* 報告書印刷 */
            // SortPID and PID both get 14, the size CLDataPFDatPat also uses for PID and
            // ParentPID.
            itm.SortPID = src.SortPID.MakeEncodingLengthStringW(14);   /* ソートID */
            itm.DocCD = src.DocCD.MakeEncodingLengthStringW(16);       /* 指定文書コード */
            // URL at 128 and ForceKey at 64 are the largest sizes in this method; every other
            // field here takes 1, 3, 4, 14 or 16.
            itm.URL = src.URL.MakeEncodingLengthStringW(128);          /* URL */
            itm.ForceKey = src.ForceKey.MakeEncodingLengthStringW(64); /* FORCE用キー */
            itm.Snd = src.Snd.MakeEncodingLengthStringW(1);            /* 送信 */
            itm.PID = src.PID.MakeEncodingLengthStringW(14);           /* 患者ID */
            itm.InOut = src.InOut.MakeEncodingLengthStringW(1);      /* 外来/入院区分 */
            itm.ForceOutFlg = src.ForceOutFlg.MakeEncodingLengthStringW(1);      /* FORCE強制出力フラグ */
            return itm;
        }


        internal static CLDataGLTrzRepImage ToMakeDBFieldSizeStringTbl(this CLDataGLTrzRepImage src)
        {
            // Only five string fields are replaced; any other member of CLDataGLTrzRepImage is
            // returned as ShallowCopy left it.
            CLDataGLTrzRepImage itm = src.ShallowCopy();
            // 項目定義から型長に合わせて文字列を調整をする
            itm.RepTyp = src.RepTyp.MakeEncodingLengthStringW(1);              /*依頼区分*/
            itm.RepCD = src.RepCD.MakeEncodingLengthStringW(3);                /*依頼CD*/
            itm.Can = src.Can.MakeEncodingLengthStringW(1);                    /*条件*/
            // ImageRID takes 14, the same size as the PID and SortPID fields of CLDataGLTrzRep.
            itm.ImageRID = src.ImageRID.MakeEncodingLengthStringW(14);         /*画像付き報告書対象検体ID*/
            itm.ImageItemCD = src.ImageItemCD.MakeEncodingLengthStringW(6);    /*画像項目CD*/

            return itm;
        }

        internal static CLDataGLTrzRepLog ToMakeDBFieldSizeStringTbl(this CLDataGLTrzRepLog src)
        {
            // AppID gets 18, matching AppID in CLDataGLWSSaveItem and CLDataPFMstApp, so the same
            // identifier is sized identically in all three records.
            CLDataGLTrzRepLog itm = src.ShallowCopy();
            // 項目定義から型長に合わせて文字列を調整をする
            itm.AppID = src.AppID.MakeEncodingLengthStringW(18);      /*APPID*/
            // ExecDT is sized 8, like AssyDT, DispDT, BirthDT, LimitDT and ExmDT elsewhere in this
            // file, while the date-time fields of CLDataPFDatPatAct use 14.
            itm.ExecDT = src.ExecDT.MakeEncodingLengthStringW(8);     /*処理日*/
            itm.Can = src.Can.MakeEncodingLengthStringW(1);           /*条件*/
            itm.RepTyp = src.RepTyp.MakeEncodingLengthStringW(1);     /*依頼区分*/
            itm.RepCD = src.RepCD.MakeEncodingLengthStringW(3);       /*依頼CD*/
            itm.OutSTS = src.OutSTS.MakeEncodingLengthStringW(1);     /*結果出力ステータス*/
            // Err at 256 is the only field in this method sized above 18.
            itm.Err = src.Err.MakeEncodingLengthStringW(256);         /*エラー文*/

            return itm;
        }

        internal static CLDataGLTrzSnd ToMakeDBFieldSizeStringTbl(this CLDataGLTrzSnd src)
        {
            // AnaCD at 4 and AnaSeq at 2 match the sizes that CLDataGLWSOnlItem and CLDataGLWSSeq
            // give those fields.
            CLDataGLTrzSnd itm = src.ShallowCopy();
            // 項目定義から型長に合わせて文字列を調整をする
            itm.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4); /*分析装置CD*/
            itm.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2); /*分析装置機番*/
            itm.Can = src.Can.MakeEncodingLengthStringW(1);       /*条件*/
            itm.Snd = src.Snd.MakeEncodingLengthStringW(1);       /*送信*/

            return itm;
        }

        internal static CLDataGLTrzTrzReq ToMakeDBFieldSizeStringTbl(this CLDataGLTrzTrzReq src)
        {
            CLDataGLTrzTrzReq itm = src.ShallowCopy();
            // 項目定義から型長に合わせて文字列を調整をする
            itm.STS = src.STS.MakeEncodingLengthStringW(1);             /*ステータス*/
            // ReqSYS, KeyInfo and ReqKey all take 32; KeyInfo and CmdTyp reuse the 32 and 3 that
            // the CLDataJnl overload gives them.
            itm.ReqSYS = src.ReqSYS.MakeEncodingLengthStringW(32);      /*依頼内容キー*/
            itm.CmdTyp = src.CmdTyp.MakeEncodingLengthStringW(3);       /*処理依頼区分*/
            itm.KeyTyp = src.KeyTyp.MakeEncodingLengthStringW(1);       /*管理区分*/
            itm.KeyInfo = src.KeyInfo.MakeEncodingLengthStringW(32);    /*管理情報*/
            itm.ReqKey = src.ReqKey.MakeEncodingLengthStringW(32);      /*依頼キー*/
            // Rsv1 takes 128, the same size as Rsv1 in CLDataPFDatPat.
            itm.Rsv1 = src.Rsv1.MakeEncodingLengthStringW(128);         /*予備（仕様変更判定フラグ保管）*/
            // ReqData is the only field in the file passed -1 instead of a positive size.
            itm.ReqData = src.ReqData.MakeEncodingLengthStringW(-1);    /*依頼内容情報*/

            return itm;
        }

        internal static CLDataGLWSOnlItem ToMakeDBFieldSizeStringTbl(this CLDataGLWSOnlItem src)
        {
            // Replaces 26 string fields of the copy, the most of any overload except
            // CLDataPFDatPat, which also has 26. This record carries the widest sizes in the file:
            // 1024 for AnaErr and 2048 for AnaMsg.
            CLDataGLWSOnlItem itm = src.ShallowCopy();

            itm.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);          /* 項目CD */
            itm.Can = src.Can.MakeEncodingLengthStringW(1);                /* 条件 */
            itm.AddComCD1 = src.AddComCD1.MakeEncodingLengthStringW(2);    /* 付帯情報CD1 */
            itm.AddComCD2 = src.AddComCD2.MakeEncodingLengthStringW(2);    /* 付帯情報CD2 */
            itm.ChkStd = src.ChkStd.MakeEncodingLengthStringW(1);          /* 基準値外チェック */
            itm.ChkWarn = src.ChkWarn.MakeEncodingLengthStringW(1);        /* 警告値チェック */
            itm.ChkPanic = src.ChkPanic.MakeEncodingLengthStringW(1);      /* パニック値チェック */
            // ChkPast gets 2, while most other Chk flag fields get 1; ChkZoneDetail gets 3, and
            // ChkAna and ChkEx each take 128.
            itm.ChkPast = src.ChkPast.MakeEncodingLengthStringW(2);        /* 前回値チェック */
            itm.ChkPair = src.ChkPair.MakeEncodingLengthStringW(1);        /* 組合せチェック */
            itm.ChkZone = src.ChkZone.MakeEncodingLengthStringW(1);        /* 時間帯チェック */
            itm.ChkZoneDetail = src.ChkZoneDetail.MakeEncodingLengthStringW(3);/* 時間帯詳細 */
            itm.ChkAna = src.ChkAna.MakeEncodingLengthStringW(128);        /* 分析違いチェック */
            itm.ChkReexm = src.ChkReexm.MakeEncodingLengthStringW(1);      /* 再検チェック */
            itm.ChkCluster = src.ChkCluster.MakeEncodingLengthStringW(1);  /* クラスターチェック */
            itm.ChkEx = src.ChkEx.MakeEncodingLengthStringW(128);          /* 特別チェック */
            itm.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4);            /* 分析装置CD */
            itm.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);          /* 分析装置機番 //追加2009/2/6 */
            itm.AnaErrView = src.AnaErrView.MakeEncodingLengthStringW(4);  /* 分析エラー表示 */
            itm.AnaErr = src.AnaErr.MakeEncodingLengthStringW(1024);       /* 分析装置エラー情報 */
            itm.AnaMsg = src.AnaMsg.MakeEncodingLengthStringW(2048);       /* 分析装置メッセージ */
            // Rslt is sized 512 here, as it is in CLDataGLWSSaveItem and CLDataPFDatPatItem, so a
            // measured result has the same size in all three records.
            itm.Rslt = src.Rslt.MakeEncodingLengthStringW(512);            /* 測定結果 */
            itm.FloatCom = src.FloatCom.MakeEncodingLengthStringW(2);      /* 測定結果フラグ */
            itm.ValidChk = src.ValidChk.MakeEncodingLengthStringW(1);      /* 妥当性チェック結果フラグ */
            itm.ValidQCReal = src.ValidQCReal.MakeEncodingLengthStringW(1);/* QC検体区分 */
            itm.ValidStaff = src.ValidStaff.MakeEncodingLengthStringW(1);  /* 検査員結果 */
            itm.WSCD = src.WSCD.MakeEncodingLengthStringW(4);              /* WSCD */

            return itm;
        }

        internal static CLDataGLWSOnlPic ToMakeDBFieldSizeStringTbl(this CLDataGLWSOnlPic src)
        {
            // ItemCD, Can and WSCD use the same 6, 1 and 4 as the CLDataGLWSOnlItem overload.
            CLDataGLWSOnlPic itm = src.ShallowCopy();

            itm.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);       /* 項目CD */
            itm.Can = src.Can.MakeEncodingLengthStringW(1);             /* 条件 */
            itm.WSCD = src.WSCD.MakeEncodingLengthStringW(4);           /* WSCD */
            itm.FileExt = src.FileExt.MakeEncodingLengthStringW(16);    /* ファイル拡張子 */
            itm.ImgFilePath = src.ImgFilePath.MakeEncodingLengthStringW(256);  /* 画像パス */
            // The six comment fields Com1 to Com6 each take 256, the same size as ImgFilePath.
            itm.Com1 = src.Com1.MakeEncodingLengthStringW(256);         /* コメント */
            itm.Com2 = src.Com2.MakeEncodingLengthStringW(256);         /* コメント */
            itm.Com3 = src.Com3.MakeEncodingLengthStringW(256);         /* コメント */
            itm.Com4 = src.Com4.MakeEncodingLengthStringW(256);         /* コメント */
            itm.Com5 = src.Com5.MakeEncodingLengthStringW(256);         /* コメント */
            itm.Com6 = src.Com6.MakeEncodingLengthStringW(256);         /* コメント */
            itm.Rep = src.Rep.MakeEncodingLengthStringW(1);             /* 報告書可否 */
            itm.Strage = src.Strage.MakeEncodingLengthStringW(1);       /* 画像保存可否フラグ */
            return itm;
        }

        /// <summary>
        /// Returns the argument itself, with no ShallowCopy and no field sizing. The caller
        /// therefore gets back the same reference it passed in, and any later change made through
        /// the result is also a change to src.
        /// </summary>
        internal static CLDataGLWSOnlSeq ToMakeDBFieldSizeStringTbl(this CLDataGLWSOnlSeq src)
        {
            return src;
        }

        internal static CLDataGLWSOnlWave ToMakeDBFieldSizeStringTbl(this CLDataGLWSOnlWave src)
        {
            // Only ItemCD and Can are adjusted, with the same 6 and 1 the other CLDataGLWSOnl
            // overloads use for those fields.
            CLDataGLWSOnlWave itm = src.ShallowCopy();

            itm.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);                          /* 項目CD */
            itm.Can = src.Can.MakeEncodingLengthStringW(1);                                /* 条件 */

            return itm;
        }

        internal static CLDataGLWSSaveItem ToMakeDBFieldSizeStringTbl(this CLDataGLWSSaveItem src)
        {
            CLDataGLWSSaveItem itm = src.ShallowCopy();
            itm.AppID = src.AppID.MakeEncodingLengthStringW(18);    /* AppID */
            itm.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);   /* 項目CD */
            itm.Can = src.Can.MakeEncodingLengthStringW(1);         /* 条件 */
            itm.RsltTyp = src.RsltTyp.MakeEncodingLengthStringW(1); /* 結果種別 */
            itm.Rslt = src.Rslt.MakeEncodingLengthStringW(512);     /* 測定結果 */
            // RsltExt takes 16; AppID, ItemCD, Can and Rslt repeat the sizes used for the same
            // names in CLDataGLTrzRepLog and CLDataGLWSOnlItem.
            itm.RsltExt = src.RsltExt.MakeEncodingLengthStringW(16);/* 機器処理拡張フィールド */
            itm.Adopt = src.Adopt.MakeEncodingLengthStringW(1);     /* 採用結果 */
            
            return itm;
        }

        internal static CLDataGLWSSeq ToMakeDBFieldSizeStringTbl(this CLDataGLWSSeq src)
        {
            // Replaces 22 string fields; most are single-character values sized 1, and the rest
            // are dates at 8, identifiers at 10, and codes at 2 or 4.
            CLDataGLWSSeq itm = src.ShallowCopy();
            itm.AssyDT = src.AssyDT.MakeEncodingLengthStringW(8);
            itm.WSCD = src.WSCD.MakeEncodingLengthStringW(4);
            itm.Can = src.Can.MakeEncodingLengthStringW(1);
            itm.Snd = src.Snd.MakeEncodingLengthStringW(1);
            itm.Emg = src.Emg.MakeEncodingLengthStringW(1);
            itm.CarID = src.CarID.MakeEncodingLengthStringW(10);
            itm.RackID = src.RackID.MakeEncodingLengthStringW(10);
            itm.RackPos = src.RackPos.MakeEncodingLengthStringW(4);
            itm.LblSTS = src.LblSTS.MakeEncodingLengthStringW(1);
            itm.PrnSTS = src.PrnSTS.MakeEncodingLengthStringW(1);
            itm.RsltSTS = src.RsltSTS.MakeEncodingLengthStringW(1);
            itm.DispArea = src.DispArea.MakeEncodingLengthStringW(4);
            itm.DispDT = src.DispDT.MakeEncodingLengthStringW(8);
            itm.DispTyp = src.DispTyp.MakeEncodingLengthStringW(2);
            // AnaErr gets 1 here, while CLDataGLWSOnlItem.AnaErr gets 1024. Sizes are set per
            // record type, so a field name shared between records does not imply a shared size.
            itm.AnaErr = src.AnaErr.MakeEncodingLengthStringW(1);
            itm.AnaCD = src.AnaCD.MakeEncodingLengthStringW(4);
            itm.AnaSeq = src.AnaSeq.MakeEncodingLengthStringW(2);
            itm.Unusual = src.Unusual.MakeEncodingLengthStringW(1);
            itm.Valid = src.Valid.MakeEncodingLengthStringW(1);
            itm.FinalValid = src.FinalValid.MakeEncodingLengthStringW(1);
            itm.UserUp = src.UserUp.MakeEncodingLengthStringW(1);
            itm.QcErrStop = src.QcErrStop.MakeEncodingLengthStringW(1);
            
            return itm;
        }

        internal static CLDataGLWSSeqItemSTS ToMakeDBFieldSizeStringTbl(this CLDataGLWSSeqItemSTS src)
        {
            // AssyDT at 8 and WSCD at 4 match the CLDataGLWSSeq overload, so both records size
            // these fields the same way.
            CLDataGLWSSeqItemSTS itm = src.ShallowCopy();

            itm.AssyDT = src.AssyDT.MakeEncodingLengthStringW(8);/* 集計日付 */
            itm.WSCD = src.WSCD.MakeEncodingLengthStringW(4);    /* WSCD */
            itm.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);/* 項目CD */
            itm.Can = src.Can.MakeEncodingLengthStringW(1);      /* 条件 */
            itm.WSSTS = src.WSSTS.MakeEncodingLengthStringW(1);  /* WSステータス */
            
            return itm;
        }
        internal static CLDataJnl ToMakeDBFieldSizeStringTbl(this CLDataJnl src)
        {
            CLDataJnl itm = src.ShallowCopy();

            // KeyCategory takes 1, as KeyTyp does in CLDataGLTrzTrzReq, and KeyInfo and CmdTyp
            // repeat that method's 32 and 3.
            itm.KeyCategory = src.KeyCategory.MakeEncodingLengthStringW(1); /* 管理区分 */
            itm.KeyInfo = src.KeyInfo.MakeEncodingLengthStringW(32);        /* 管理情報 */
            itm.CmdTyp = src.CmdTyp.MakeEncodingLengthStringW(3);           /* 依頼区分 */
            itm.Version = src.Version.MakeEncodingLengthStringW(4);         /* ジャーナル更新時バージョン */
            itm.Status = src.Status.MakeEncodingLengthStringW(1);           /* ジャーナルステータス */

            return itm;
        }

        internal static CLDataJnlMng ToMakeDBFieldSizeStringTbl(this CLDataJnlMng src)
        {
            // Like the CLDataGLWSOnlSeq overload, hands back the caller's own instance untouched,
            // so no copy is made.
            return src;
        }

        /// <summary>
        ///  (T_PF_CNT_AUTH_NO)認証番号の数の変換
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataPFCntAuthNO ToMakeDBFieldSizeStringTbl(this CLDataPFCntAuthNO src)
        {
            // Only CAID, sized 4, is adjusted; every other member is returned as ShallowCopy
            // produced it.
            CLDataPFCntAuthNO itm = src.ShallowCopy();
            // 項目定義から型長に合わせて文字列を調整をする
            itm.CAID = src.CAID.MakeEncodingLengthStringW(4);					/* 認証番号 */

            return itm;
        }


        /// <summary>
        ///  (T_PF_CNT_DMY_ID)ダミーIDの数の変換
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataPFCntDmyID ToMakeDBFieldSizeStringTbl(this CLDataPFCntDmyID src)
        {
            // Only PIDTyp is adjusted, with the same size 1 that CLDataPFDatPat gives its PIDTyp.
            CLDataPFCntDmyID itm = src.ShallowCopy();
            // 項目定義から型長に合わせて文字列を調整をする
            itm.PIDTyp = src.PIDTyp.MakeEncodingLengthStringW(1);               /* ダミーID区分 */

            return itm;
        }


        /// <summary>
        ///  (T_PF_CNT_PPID)P-IDの数の変換
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataPFCntPPID ToMakeDBFieldSizeStringTbl(this CLDataPFCntPPID src)
        {
            // Only PPID is adjusted, with size 3.
            CLDataPFCntPPID itm = src.ShallowCopy();
            // 項目定義から型長に合わせて文字列を調整をする
            itm.PPID = src.PPID.MakeEncodingLengthStringW(3);                    /* P-ID */

            return itm;
        }


        /// <summary>
        ///  (T_PF_DAT_JID)の変換
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataPFDatJID ToMakeDBFieldSizeStringTbl(this CLDataPFDatJID src)
        {
            // Only Can is adjusted, with the size 1 that every overload in this file gives Can.
            CLDataPFDatJID itm = src.ShallowCopy();
            // 項目定義から型長に合わせて文字列を調整をする
            itm.Can = src.Can.MakeEncodingLengthStringW(1);                     /* 条件 */

            return itm;
        }

        /// <summary>
        /// (T_PF_DAT_PAT)患者の変換
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataPFDatPat ToMakeDBFieldSizeStringTbl(this CLDataPFDatPat src)
        {
            // Builds the copy in a variable named dat rather than itm, then replaces 26 string
            // fields, from one-character flags up to Info at 512.
            CLDataPFDatPat dat = src.ShallowCopy();

            dat.Can = src.Can.MakeEncodingLengthStringW(1);			/* 条件 */
            dat.FacilitiesCD = src.FacilitiesCD.MakeEncodingLengthStringW(10);	/* 施設CD */
            dat.PIDTyp = src.PIDTyp.MakeEncodingLengthStringW(1);	/* ダミーID区分 */
            dat.PID = src.PID.MakeEncodingLengthStringW(14);	    /* 患者ID */
            dat.NicTyp = src.NicTyp.MakeEncodingLengthStringW(1);	/* 区画種別 */
            // The four name fields, kana and plain, each real-name and display-name, all take 64,
            // so they stay the same size as each other.
            dat.PNMKana = src.PNMKana.MakeEncodingLengthStringW(64);	/* カナ氏名 */
            dat.PNM = src.PNM.MakeEncodingLengthStringW(64);	/* 患者名 */
            dat.RealPNMKana = src.RealPNMKana.MakeEncodingLengthStringW(64);	/* 本名カナ氏名 */
            dat.RealPNM = src.RealPNM.MakeEncodingLengthStringW(64);	/* 本名 */
            dat.Sex = src.Sex.MakeEncodingLengthStringW(1);	/* 性別 */
            dat.BirthDT = src.BirthDT.MakeEncodingLengthStringW(8);	/* 生年月日 */
            dat.ABO = src.ABO.MakeEncodingLengthStringW(1);	/* ABO式 */
            dat.Rh = src.Rh.MakeEncodingLengthStringW(1);	/* Rh+/- */
            dat.KarteNO = src.KarteNO.MakeEncodingLengthStringW(16);	/* カルテ番号 */
            // The size comes from PFDATPAT_RESIDENTID_SIZE, so it is 11 unless that constant
            // changes.
            dat.ResidentID = src.ResidentID.MakeEncodingLengthStringW(PFDATPAT_RESIDENTID_SIZE);	/* 住民ID */
            dat.AliveTyp = src.AliveTyp.MakeEncodingLengthStringW(1);	/* 生死区分 */
            // ParentPID gets 14, the same as PID above, so a parent's identifier is sized like any
            // other patient identifier.
            dat.ParentPID = src.ParentPID.MakeEncodingLengthStringW(14);	/* 母親ID */
            dat.OccuCD = src.OccuCD.MakeEncodingLengthStringW(4);	/* 職業CD */
            dat.RaceCD = src.RaceCD.MakeEncodingLengthStringW(4);	/* 人種CD */
            dat.NatCD = src.NatCD.MakeEncodingLengthStringW(4);	/* 国籍CD */
            dat.Info = src.Info.MakeEncodingLengthStringW(512);	/* 属性情報 */
            dat.Stats = src.Stats.MakeEncodingLengthStringW(1);	/* 電文処理ステータス */
            dat.SndFlg = src.SndFlg.MakeEncodingLengthStringW(1);	/* 送信フラグ（採材情報に連動） */
            dat.Snd = src.Snd.MakeEncodingLengthStringW(1);	/* 送信 */
            dat.SndEx = src.SndEx.MakeEncodingLengthStringW(1);	/* 送信拡張フラグ */
            dat.Rsv1 = src.Rsv1.MakeEncodingLengthStringW(128);	/* 予備（仕様変更判定フラグ保管） */

            return dat;
        }
        /// <summary>
        /// (T_PF_DAT_PAT_ACT)患者行動記録の文字列型の変換
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataPFDatPatAct ToMakeDBFieldSizeStringTbl(this CLDataPFDatPatAct src)
        {
            // Replaces 14 string fields; the codes and names here range from 2 up to 256.
            CLDataPFDatPatAct dat = src.ShallowCopy();

            dat.Can = src.Can.MakeEncodingLengthStringW(1);			/* 条件 */
            dat.ActTyp = src.ActTyp.MakeEncodingLengthStringW(2);			/* 行動履歴内容種別（記録用/予約用の識別） */
            dat.IndividualTyp = src.IndividualTyp.MakeEncodingLengthStringW(2);			/* 行動履歴個別区分（依頼/採材/結果/精査の識別） */
            dat.CD = src.CD.MakeEncodingLengthStringW(16);    		/* コード（検体ID/依頼CD/検査項目CD/etc） */
            dat.NM = src.NM.MakeEncodingLengthStringW(256);			/* 行動名称 */
            // All four date-time fields, planned and actual start and end, take 14, which is wider
            // than the 8 used for date-only fields elsewhere in the file.
            dat.PlanStartDTTM = src.PlanStartDTTM.MakeEncodingLengthStringW(14);			/* 予定開始日時 */
            dat.PlanEndDTTM = src.PlanEndDTTM.MakeEncodingLengthStringW(14);			/* 予定終了日時 */
            dat.EffectStartDTTM = src.EffectStartDTTM.MakeEncodingLengthStringW(14);			/* 実施開始日時 */
            dat.EffectEndDTTM = src.EffectEndDTTM.MakeEncodingLengthStringW(14);				/* 実施終了日時 */
            dat.Vol = src.Vol.MakeEncodingLengthStringW(32);			/* 量 */
            dat.Unit = src.Unit.MakeEncodingLengthStringW(32);			/* 量単位 */
            // OtherSYS takes 3 and HisCD takes 64, the same width as the patient name fields in
            // CLDataPFDatPat.
            dat.OtherSYS = src.OtherSYS.MakeEncodingLengthStringW(3);				/* 他システム（NSのように他システムのマスタ情報を持たないシステム向け判別用） */
            dat.HisCD = src.HisCD.MakeEncodingLengthStringW(64);			/* HIS項目コード */
            dat.PatActCom = src.PatActCom.MakeEncodingLengthStringW(256);			/* 行動履歴備考 */
            
            return dat;
        }
        /// <summary>
        /// (T_PF_DAT_PAT_ITEM)患者項目管理の文字列型の変換
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataPFDatPatItem ToMakeDBFieldSizeStringTbl(this CLDataPFDatPatItem src)
        {
            // Replaces six string fields; Rslt at 512 matches the result fields of
            // CLDataGLWSOnlItem and CLDataGLWSSaveItem.
            CLDataPFDatPatItem itm = src.ShallowCopy();

            itm.Can = src.Can.MakeEncodingLengthStringW(1);			/* 条件 */
            itm.PatItemCD = src.PatItemCD.MakeEncodingLengthStringW(6);	/* 項目CD */
            itm.LimitDT = src.LimitDT.MakeEncodingLengthStringW(8);			/* 受付期限 */
            itm.Rslt = src.Rslt.MakeEncodingLengthStringW(512);			/* 測定結果 */
            itm.Judge = src.Judge.MakeEncodingLengthStringW(10);			/* 判定結果 */
            itm.ExmDT = src.ExmDT.MakeEncodingLengthStringW(8);			/* 完了日 */

            return itm;
        }
        /// <summary>
        /// ①アプリケーション情報の文字列型の変換
        /// (T_PF_MST_APP):アプリケーションマスタの変換
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataPFMstApp ToMakeDBFieldSizeStringTbl(this CLDataPFMstApp src)
        {
            // AppID takes 18, as in CLDataGLTrzRepLog and CLDataGLWSSaveItem, and Can takes 1 as
            // it does in every overload.
            CLDataPFMstApp itm = src.ShallowCopy();

            itm.AppID = src.AppID.MakeEncodingLengthStringW(18);			/* アプリケーションID */
            itm.Can = src.Can.MakeEncodingLengthStringW(1);			/* 条件 */
            // AppTitle, AppNM, CmdLine and Description all take 256, the widest size in this
            // method.
            itm.AppTitle = src.AppTitle.MakeEncodingLengthStringW(256);	/* アプリタイトル */
            itm.AppNM = src.AppNM.MakeEncodingLengthStringW(256);	        /* アプリ名 */
            itm.CmdLine = src.CmdLine.MakeEncodingLengthStringW(256);		/* コマンドライン */
            itm.Description = src.Description.MakeEncodingLengthStringW(256);/* 説明 */
            
            return itm;
        }
    }
}
