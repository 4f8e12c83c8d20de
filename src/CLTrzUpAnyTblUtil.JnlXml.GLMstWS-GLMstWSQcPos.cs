/*
 * Builds the journal-file form of one record for six work-station tables: each method takes a
 * target XML element, a mode string and a typed row object, and appends one child element per
 * column, named after that column. The mode decides how much of the row goes in. "2" and "3" write
 * only a short identifying set of columns plus UpSeq, with Can added for "2". Any other mode
 * writes every column in a fixed order and then adds UpDTTM, UpPC and UpStaff when mode.IsDBDEF()
 * is true. Numeric and date values are turned into text by the Stb conversion helpers, and other
 * values are passed to the element as they are. The methods share no state and need no call order
 * among themselves; each one only writes into the node it is given.
 */
using Talnovan.LRP.STB;
using Talnovan.LRP.DB;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.Trz
{
    // TBL更新トランザクションの、TBL値格納XML中のTBL項目作成処理を、TBL毎に定義したクラス。
    internal partial class CLTrzUpAnyTblUtil
    {

        #region Private メソッド

        #region ジャーナルファイル用処理

        /// <summary>
        /// TBL値格納XMLオブジェクトの追加TBL値格納XML要素の、各TBL項目追加処理（テーブル名「GLMstWS」）
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstWS(CLStbXmlElement node, string mode, CLDataGLMstWS tbl)
        {

            // The mode is matched as an exact string, so only "2" and "3" get the short forms. Any
            // other text, an empty string or null falls through to the default branch and is
            // written as a full row. For this table, mode "2" yields three children (WSCD, Can,
            // UpSeq) and mode "3" yields two (WSCD, UpSeq).
            switch (mode)
            {
                // 「ｼﾞｬｰﾅﾙ画面でのﾚｺｰﾄﾞ削除」の場合
                case "2":
                    // ﾜｰｸｽﾃｰｼｮﾝｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    // 作業区分
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The record-delete form carries only WSCD, Can and UpSeq. A reader of this
                    // element cannot recover any other column of the deleted row from it.
                    break;
                // 「UpSeq一致削除（ﾚｺｰﾄﾞ削除）」の場合
                case "3":
                    // ﾜｰｸｽﾃｰｼｮﾝｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The UpSeq-match delete form differs from case "2" only by leaving out Can,
                    // so the element ends up with WSCD followed directly by UpSeq.
                    break;
                // The full form writes 86 columns, from WSCD through UpSeq, in the order of the
                // lines below, so a row written here has 86 children, or 89 with the audit block.
                // BatTermPast, BatTermFuture, ViewPriority, PrnPastValCnt, LblCnt, PastViewTerm,
                // PastChkTerm, QcTop, QcInterval1, QcInterval2, QcAlarmSound, AlarmSound,
                // QCStartWSSeq and UpSeq go through StbCnvToString. Every other value, StoreDays
                // included, is handed over unchanged. A column added to CLDataGLMstWS does not
                // appear in the output until a line for it is written here.
                default:
                    // ﾜｰｸｽﾃｰｼｮﾝｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    // 作業区分
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // ワークステーション名
                    node.AddChildNode(new CLStbXmlElement("WSNM", tbl.WSNM));
                    // ﾏｽｸ
                    node.AddChildNode(new CLStbXmlElement("Mask", tbl.Mask));
                    // ｺﾝﾄﾛｰﾙｸﾞﾙｰﾌﾟｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("ContGrCD", tbl.ContGrCD));
                    // WS作成区分
                    node.AddChildNode(new CLStbXmlElement("WsMakeTyp", tbl.WsMakeTyp));
                    // 作業単位
                    node.AddChildNode(new CLStbXmlElement("WSUnit", tbl.WSUnit));
                    // 自動WS
                    node.AddChildNode(new CLStbXmlElement("AutoWS", tbl.AutoWS));
                    // 自動ﾌﾗｸﾞ
                    node.AddChildNode(new CLStbXmlElement("AutoFlg", tbl.AutoFlg));
                    // 検査ライン
                    node.AddChildNode(new CLStbXmlElement("LineCD", tbl.LineCD));
                    // 一括ﾌﾗｸﾞ
                    node.AddChildNode(new CLStbXmlElement("BatFlg", tbl.BatFlg));
                    // 一括区分
                    node.AddChildNode(new CLStbXmlElement("BatTyp", tbl.BatTyp));
                    // 一括対象
                    node.AddChildNode(new CLStbXmlElement("BatTGT", tbl.BatTGT));
                    // 一括開始番号
                    node.AddChildNode(new CLStbXmlElement("BatSNO", tbl.BatSNO));
                    // 一括終了番号
                    node.AddChildNode(new CLStbXmlElement("BatENO", tbl.BatENO));
                    // 一括過去期間
                    node.AddChildNode(new CLStbXmlElement("BatTermPast", tbl.BatTermPast.StbCnvToString()));
                    // 一括未来期間
                    node.AddChildNode(new CLStbXmlElement("BatTermFuture", tbl.BatTermFuture.StbCnvToString()));
                    // 一括印刷
                    node.AddChildNode(new CLStbXmlElement("BatPrn", tbl.BatPrn));
                    // ﾊﾞｰｺｰﾄﾞ対象
                    node.AddChildNode(new CLStbXmlElement("BarFlg", tbl.BarFlg));
                    // ﾊﾞｰｺｰﾄﾞ帳票区分
                    node.AddChildNode(new CLStbXmlElement("BarTyp", tbl.BarTyp));
                    // 表示エリア
                    node.AddChildNode(new CLStbXmlElement("DispArea", tbl.DispArea));
                    // 表示区分
                    node.AddChildNode(new CLStbXmlElement("DispTyp", tbl.DispTyp));
                    // 表示優先度
                    node.AddChildNode(new CLStbXmlElement("ViewPriority", tbl.ViewPriority.StbCnvToString()));
                    // 表示ﾓｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("ViewMD", tbl.ViewMD));
                    // WS表示ｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSViewCD", tbl.WSViewCD));
                    // 再検表示
                    node.AddChildNode(new CLStbXmlElement("ReexmView", tbl.ReexmView));
                    // 実施ﾊﾞｰｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("ExecBarCDArr", tbl.ExecBarCDArr));
                    // 実施ﾊﾞｰｺｰﾄﾞ項目ﾏｽｸ
                    node.AddChildNode(new CLStbXmlElement("ExecBarCDItemMask", tbl.ExecBarCDItemMask));
                    // 実施ﾊﾞｰｺｰﾄﾞ過去値
                    node.AddChildNode(new CLStbXmlElement("ExecBarCDPastVal", tbl.ExecBarCDPastVal));
                    // 機器WS作成
                    node.AddChildNode(new CLStbXmlElement("MatMakeWS", tbl.MatMakeWS));
                    // ﾊﾞｰｺｰﾄﾞ帳票用ﾌｫｰﾏｯﾄ
                    node.AddChildNode(new CLStbXmlElement("PrnFmt", tbl.PrnFmt));
                    // 印刷過去値数
                    node.AddChildNode(new CLStbXmlElement("PrnPastValCnt", tbl.PrnPastValCnt.StbCnvToString()));
                    // 項目ｸﾞﾙｰﾌﾟｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("ItemGrCD", tbl.ItemGrCD));
                    // ﾗﾍﾞﾙ枚数
                    node.AddChildNode(new CLStbXmlElement("LblCnt", tbl.LblCnt.StbCnvToString()));
                    // 保管日数
                    node.AddChildNode(new CLStbXmlElement("StoreDays", tbl.StoreDays));
                    // 自動登録区分
                    node.AddChildNode(new CLStbXmlElement("AutoRegist", tbl.AutoRegist));
                    // 登録ﾌﾗｸﾞ
                    node.AddChildNode(new CLStbXmlElement("RegistFlg", tbl.RegistFlg));
                    // 登録ｴﾗｰﾌﾗｸﾞ
                    node.AddChildNode(new CLStbXmlElement("RegistErrFlg", tbl.RegistErrFlg));
                    // QC異常登録ﾌﾗｸﾞ
                    node.AddChildNode(new CLStbXmlElement("QCAbnormalRegistFlg", tbl.QCAbnormalRegistFlg));
                    // 登録ｴﾗｰﾕﾆｯﾄ
                    node.AddChildNode(new CLStbXmlElement("RegistErrUnit", tbl.RegistErrUnit));
                    // 再検機器
                    node.AddChildNode(new CLStbXmlElement("ReexmMat", tbl.ReexmMat));
                    // 再検機器規則1
                    node.AddChildNode(new CLStbXmlElement("ReexmMatRule1", tbl.ReexmMatRule1));
                    // 再検機器規則2
                    node.AddChildNode(new CLStbXmlElement("ReexmMatRule2", tbl.ReexmMatRule2));
                    // 警告ｽﾃｰﾀｽ
                    node.AddChildNode(new CLStbXmlElement("WarnSTS", tbl.WarnSTS));
                    // QC警告ｽﾃｰﾀｽ
                    node.AddChildNode(new CLStbXmlElement("QcWarnSTS", tbl.QcWarnSTS));
                    // 機器ｽﾃｰﾀｽ
                    node.AddChildNode(new CLStbXmlElement("MatSTS", tbl.MatSTS));
                    // 上書き
                    node.AddChildNode(new CLStbXmlElement("OverWrite", tbl.OverWrite));
                    // 機器ﾏｽｸ
                    node.AddChildNode(new CLStbXmlElement("MatMask", tbl.MatMask));
                    // QC登録
                    node.AddChildNode(new CLStbXmlElement("QcRegist", tbl.QcRegist));
                    // QC計算
                    node.AddChildNode(new CLStbXmlElement("QcCalc", tbl.QcCalc));
                    // QC(機器)
                    node.AddChildNode(new CLStbXmlElement("QcMat", tbl.QcMat));
                    // 担当者UP
                    node.AddChildNode(new CLStbXmlElement("UserUp", tbl.UserUp));
                    // 過去ﾃﾞｰﾀ表示
                    node.AddChildNode(new CLStbXmlElement("PastView", tbl.PastView));
                    // 過去ﾃﾞｰﾀ期間
                    node.AddChildNode(new CLStbXmlElement("PastViewTerm", tbl.PastViewTerm.StbCnvToString()));
                    // 過去ﾃﾞｰﾀ種別ﾌﾗｸﾞ
                    node.AddChildNode(new CLStbXmlElement("PastKindFlg", tbl.PastKindFlg));
                    // 過去ﾃﾞｰﾀ日単位ﾌﾗｸﾞ
                    node.AddChildNode(new CLStbXmlElement("PastDialyFlg", tbl.PastDialyFlg));
                    // 過去ﾃﾞｰﾀ作業ﾌﾗｸﾞ
                    node.AddChildNode(new CLStbXmlElement("PastOpeFlg", tbl.PastOpeFlg));
                    // 過去ﾃﾞｰﾀﾁｪｯｸ期間
                    node.AddChildNode(new CLStbXmlElement("PastChkTerm", tbl.PastChkTerm.StbCnvToString()));
                    // 分析装置ﾊﾟﾗﾒｰﾀ1
                    node.AddChildNode(new CLStbXmlElement("AnaParam1", tbl.AnaParam1));
                    // 分析装置ﾊﾟﾗﾒｰﾀ2
                    node.AddChildNode(new CLStbXmlElement("AnaParam2", tbl.AnaParam2));
                    // 分析装置ﾊﾟﾗﾒｰﾀ3
                    node.AddChildNode(new CLStbXmlElement("AnaParam3", tbl.AnaParam3));
                    // 追加項目再検
                    node.AddChildNode(new CLStbXmlElement("AddItemReexm", tbl.AddItemReexm));
                    // QC一括
                    node.AddChildNode(new CLStbXmlElement("QcBat", tbl.QcBat));
                    // QC種別
                    node.AddChildNode(new CLStbXmlElement("QcTyp", tbl.QcTyp));
                    // QC上限値
                    node.AddChildNode(new CLStbXmlElement("QcTop", tbl.QcTop.StbCnvToString()));
                    // QC間隔1
                    node.AddChildNode(new CLStbXmlElement("QcInterval1", tbl.QcInterval1.StbCnvToString()));
                    // QC間隔2
                    node.AddChildNode(new CLStbXmlElement("QcInterval2", tbl.QcInterval2.StbCnvToString()));
                    // QC終了
                    node.AddChildNode(new CLStbXmlElement("QcEnd", tbl.QcEnd));
                    // QCｱﾗｰﾑ鳴動
                    node.AddChildNode(new CLStbXmlElement("QcAlarmSound", tbl.QcAlarmSound.StbCnvToString()));
                    // QC登録ｴﾗｰﾕﾆｯﾄ
                    node.AddChildNode(new CLStbXmlElement("RegistErrUnitQc", tbl.RegistErrUnitQc));
                    // 初期編集
                    node.AddChildNode(new CLStbXmlElement("InitEdit", tbl.InitEdit));
                    // 初期ｶｰｿﾙ
                    node.AddChildNode(new CLStbXmlElement("InitCursor", tbl.InitCursor));
                    // ｱﾗｰﾑ鳴動
                    node.AddChildNode(new CLStbXmlElement("AlarmSound", tbl.AlarmSound.StbCnvToString()));
                    // 次ﾚｺｰﾄﾞ画面ｺｰﾙ
                    node.AddChildNode(new CLStbXmlElement("AfterNext", tbl.AfterNext));
                    // ﾏｰｶｰ設定項目番号
                    node.AddChildNode(new CLStbXmlElement("MarkItemCD", tbl.MarkItemCD));
                    // 比較項目1
                    node.AddChildNode(new CLStbXmlElement("CompareAddCom1", tbl.CompareAddCom1));
                    // 比較項目2
                    node.AddChildNode(new CLStbXmlElement("CompareAddCom2", tbl.CompareAddCom2));
                    // ｵﾝﾗｲﾝ再検機器
                    node.AddChildNode(new CLStbXmlElement("OnlReexmMat", tbl.OnlReexmMat));
                    // 二重ﾁｪｯｸ
                    node.AddChildNode(new CLStbXmlElement("DoubleChk", tbl.DoubleChk));
                    // 重複
                    node.AddChildNode(new CLStbXmlElement("Dup", tbl.Dup));
                    // 過去値表示ｵｰﾀﾞｰのみ
                    node.AddChildNode(new CLStbXmlElement("PastValViewOnlOdr", tbl.PastValViewOnlOdr));
                    // 自動ﾌﾗｸﾞ実施ﾊﾞｰｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("AutoFlgExecBarCD", tbl.AutoFlgExecBarCD));
                    // QC開始させるWSｼｰｹﾝｽ項目利用
                    node.AddChildNode(new CLStbXmlElement("UseQCStartWSSeq", tbl.UseQCStartWSSeq));
                    // QC開始させるWSｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("QCStartWSSeq", tbl.QCStartWSSeq.StbCnvToString()));
                    // 予備
                    node.AddChildNode(new CLStbXmlElement("Rsv1", tbl.Rsv1));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The three audit columns are written only when mode.IsDBDEF() is true for the
                    // mode that reached this branch, and always after UpSeq. When it is false, the
                    // element's last child is UpSeq. Modes "2" and "3" never get here, so their
                    // elements never carry these columns. UpDTTM uses StbCnvToStringYYYYMMDDHHMMSS
                    // instead of the StbCnvToString used for UpPC and UpStaff.
                    if (mode.IsDBDEF())
                    {
                        // UP日時
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        // UPﾊﾟｿｺﾝ名
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        // UP担当者
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    // The method returns nothing; its only effect is the children appended to
                    // node. Because each column value is read before AddChildNode runs, a null tbl
                    // throws on the first column read, before any child is added in any branch.
                    break;
            }
        }
        /// <summary>
        /// TBL値格納XMLオブジェクトの追加TBL値格納XML要素の、各TBL項目追加処理（テーブル名「GLMstWSBatContPos」）
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstWSBatContPos(CLStbXmlElement node, string mode, CLDataGLMstWSBatContPos tbl)
        {

            // The identifying set here is WSCD and Pos. Pos is converted with StbCnvToString in
            // all three branches, so the same row gives the same Pos text whichever mode is used.
            // Worked counts: mode "2" gives four children, mode "3" gives three, and any other
            // mode gives five, or eight when IsDBDEF is true.
            switch (mode)
            {
                // 「ｼﾞｬｰﾅﾙ画面でのﾚｺｰﾄﾞ削除」の場合
                case "2":
                    // ﾜｰｸｽﾃｰｼｮﾝｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    // ﾎﾟｼﾞｼｮﾝ位置
                    node.AddChildNode(new CLStbXmlElement("Pos", tbl.Pos.StbCnvToString()));
                    // 作業区分
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // Record delete writes WSCD, Pos, Can and UpSeq in that order. ContCD is not
                    // written, so the element identifies the row but does not keep its control
                    // code.
                    break;
                // 「UpSeq一致削除（ﾚｺｰﾄﾞ削除）」の場合
                case "3":
                    // ﾜｰｸｽﾃｰｼｮﾝｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    // ﾎﾟｼﾞｼｮﾝ位置
                    node.AddChildNode(new CLStbXmlElement("Pos", tbl.Pos.StbCnvToString()));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The UpSeq-match delete form drops Can from the case "2" set and keeps WSCD,
                    // Pos and UpSeq.
                    break;
                // The full form adds ContCD after Can. It is the only column outside the
                // identifying set, Can and UpSeq, and it is passed to the element as it is,
                // without conversion.
                default:
                    // ﾜｰｸｽﾃｰｼｮﾝｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    // ﾎﾟｼﾞｼｮﾝ位置
                    node.AddChildNode(new CLStbXmlElement("Pos", tbl.Pos.StbCnvToString()));
                    // 作業区分
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // ｺﾝﾄﾛｰﾙｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("ContCD", tbl.ContCD));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The audit block is added after UpSeq only when IsDBDEF is true, with UpDTTM
                    // in the date-time format and UpPC and UpStaff converted. This matches the
                    // other methods here, so every full-form element in this file ends with UpSeq
                    // or with these three columns.
                    if (mode.IsDBDEF())
                    {
                        // UP日時
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        // UPﾊﾟｿｺﾝ名
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        // UP担当者
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    // The switch ends here with node holding four, three, five or eight new
                    // children, depending on the mode and on IsDBDEF.
                    break;
            }
        }
        /// <summary>
        /// TBL値格納XMLオブジェクトの追加TBL値格納XML要素の、各TBL項目追加処理（テーブル名「GLMstWSFmy」）
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstWSFmy(CLStbXmlElement node, string mode, CLDataGLMstWSFmy tbl)
        {

            // For this table the identifying set is WSFmyCD followed by WSCD. Both are written as
            // they are, and both come before Can in every branch. Worked counts: mode "2" gives
            // four children, mode "3" gives three, and the full form gives five, or eight with the
            // audit columns.
            switch (mode)
            {
                // 「ｼﾞｬｰﾅﾙ画面でのﾚｺｰﾄﾞ削除」の場合
                case "2":
                    // WSﾌｧﾐﾘｰ
                    node.AddChildNode(new CLStbXmlElement("WSFmyCD", tbl.WSFmyCD));
                    // ﾜｰｸｽﾃｰｼｮﾝｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    // 作業区分
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // Record delete keeps WSFmyCD, WSCD, Can and UpSeq. WSFmyNM, the only other
                    // data column, is left out.
                    break;
                // 「UpSeq一致削除（ﾚｺｰﾄﾞ削除）」の場合
                case "3":
                    // WSﾌｧﾐﾘｰ
                    node.AddChildNode(new CLStbXmlElement("WSFmyCD", tbl.WSFmyCD));
                    // ﾜｰｸｽﾃｰｼｮﾝｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The UpSeq-match delete form is case "2" without Can: WSFmyCD, WSCD, UpSeq.
                    break;
                // The full form places WSFmyNM between Can and UpSeq. Only UpSeq in this list is
                // converted to text first.
                default:
                    // WSﾌｧﾐﾘｰ
                    node.AddChildNode(new CLStbXmlElement("WSFmyCD", tbl.WSFmyCD));
                    // ﾜｰｸｽﾃｰｼｮﾝｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    // 作業区分
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // WSﾌｧﾐﾘｰ名
                    node.AddChildNode(new CLStbXmlElement("WSFmyNM", tbl.WSFmyNM));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // When IsDBDEF is true, UpDTTM, UpPC and UpStaff follow UpSeq in that order.
                    // Otherwise the element ends at UpSeq.
                    if (mode.IsDBDEF())
                    {
                        // UP日時
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        // UPﾊﾟｿｺﾝ名
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        // UP担当者
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    // Leaving the switch finishes the method. Nothing is read back from node here,
                    // so the caller sees only the appended children.
                    break;
            }
        }
        /// <summary>
        /// TBL値格納XMLオブジェクトの追加TBL値格納XML要素の、各TBL項目追加処理（テーブル名「GLMstWSGr」）
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstWSGr(CLStbXmlElement node, string mode, CLDataGLMstWSGr tbl)
        {

            // Here the identifying set is WSGrCD and WSGrSeq, with WSGrSeq converted by
            // StbCnvToString. WSCD is not part of that set for this table; it appears only in the
            // full form. Worked counts: mode "2" gives four children, mode "3" gives three, and
            // the full form gives six, or nine with the audit columns.
            switch (mode)
            {
                // 「ｼﾞｬｰﾅﾙ画面でのﾚｺｰﾄﾞ削除」の場合
                case "2":
                    // WSｸﾞﾙｰﾌﾟｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSGrCD", tbl.WSGrCD));
                    // WSｸﾞﾙｰﾌﾟ並び順
                    node.AddChildNode(new CLStbXmlElement("WSGrSeq", tbl.WSGrSeq.StbCnvToString()));
                    // 作業区分
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // Record delete writes WSGrCD, WSGrSeq, Can and UpSeq. Neither WSGrNM nor WSCD
                    // is written in this case.
                    break;
                // 「UpSeq一致削除（ﾚｺｰﾄﾞ削除）」の場合
                case "3":
                    // WSｸﾞﾙｰﾌﾟｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSGrCD", tbl.WSGrCD));
                    // WSｸﾞﾙｰﾌﾟ並び順
                    node.AddChildNode(new CLStbXmlElement("WSGrSeq", tbl.WSGrSeq.StbCnvToString()));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The UpSeq-match delete form is WSGrCD, WSGrSeq and UpSeq, the same as case
                    // "2" minus Can.
                    break;
                // In the full form WSGrNM and then WSCD follow Can. Unlike the other tables in
                // this file, WSCD here comes after the name and not first, and it is passed as it
                // is.
                default:
                    // WSｸﾞﾙｰﾌﾟｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSGrCD", tbl.WSGrCD));
                    // WSｸﾞﾙｰﾌﾟ並び順
                    node.AddChildNode(new CLStbXmlElement("WSGrSeq", tbl.WSGrSeq.StbCnvToString()));
                    // 作業区分
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // WSｸﾞﾙｰﾌﾟ名
                    node.AddChildNode(new CLStbXmlElement("WSGrNM", tbl.WSGrNM));
                    // ﾜｰｸｽﾃｰｼｮﾝｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The audit columns follow UpSeq only when IsDBDEF is true for this mode, in
                    // the same order and formats as the other methods.
                    if (mode.IsDBDEF())
                    {
                        // UP日時
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        // UPﾊﾟｿｺﾝ名
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        // UP担当者
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    // The method ends with the group row's columns appended to node. No value is
                    // returned and no state is kept between calls.
                    break;
            }
        }
        /// <summary>
        /// TBL値格納XMLオブジェクトの追加TBL値格納XML要素の、各TBL項目追加処理（テーブル名「GLMstWSItem」）
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstWSItem(CLStbXmlElement node, string mode, CLDataGLMstWSItem tbl)
        {

            // This table has the largest identifying set in the file: WSCD, ItemCD and MstKindCD,
            // all passed as they are and written in that order in every branch. Worked counts:
            // mode "2" gives five children, mode "3" gives four, and the full form gives ten, or
            // thirteen with the audit columns.
            switch (mode)
            {
                // 「ｼﾞｬｰﾅﾙ画面でのﾚｺｰﾄﾞ削除」の場合
                case "2":
                    // ﾜｰｸｽﾃｰｼｮﾝｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    // 項目CD
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    // 機種ｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    // 作業区分
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // Record delete writes the three identifying columns, then Can and UpSeq. None
                    // of the display or registration columns are written.
                    break;
                // 「UpSeq一致削除（ﾚｺｰﾄﾞ削除）」の場合
                case "3":
                    // ﾜｰｸｽﾃｰｼｮﾝｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    // 項目CD
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    // 機種ｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The UpSeq-match delete form omits Can and keeps WSCD, ItemCD, MstKindCD and
                    // UpSeq.
                    break;
                // The full form adds ViewPos, WSMake, WSSave, OnlErrRegistUnit and QcErrRegistUnit
                // after Can. Of these, only ViewPos goes through StbCnvToString; the other four
                // are handed over unchanged.
                default:
                    // ﾜｰｸｽﾃｰｼｮﾝｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    // 項目CD
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    // 機種ｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    // 作業区分
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // 表示位置
                    node.AddChildNode(new CLStbXmlElement("ViewPos", tbl.ViewPos.StbCnvToString()));
                    // WS作成入力
                    node.AddChildNode(new CLStbXmlElement("WSMake", tbl.WSMake));
                    // WS保管入力
                    node.AddChildNode(new CLStbXmlElement("WSSave", tbl.WSSave));
                    // ｵﾝﾗｲﾝｴﾗｰ登録ﾕﾆｯﾄ
                    node.AddChildNode(new CLStbXmlElement("OnlErrRegistUnit", tbl.OnlErrRegistUnit));
                    // QCｴﾗｰ登録ﾕﾆｯﾄ
                    node.AddChildNode(new CLStbXmlElement("QcErrRegistUnit", tbl.QcErrRegistUnit));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // UpDTTM, UpPC and UpStaff are appended after UpSeq only when IsDBDEF is true.
                    // When it is false, UpSeq is the last of the ten children.
                    if (mode.IsDBDEF())
                    {
                        // UP日時
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        // UPﾊﾟｿｺﾝ名
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        // UP担当者
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    // The switch ends here. The node then holds five, four, ten or thirteen new
                    // children, depending on the mode and IsDBDEF.
                    break;
            }
        }
        /// <summary>
        /// TBL値格納XMLオブジェクトの追加TBL値格納XML要素の、各TBL項目追加処理（テーブル名「GLMstWSQcPos」）
        /// </summary>
        private static void WriteAnyTblJnlXmlGLMstWSQcPos(CLStbXmlElement node, string mode, CLDataGLMstWSQcPos tbl)
        {

            // The identifying set is WSCD and Pos, as for GLMstWSBatContPos, with Pos converted in
            // every branch. Worked counts: mode "2" gives four children, mode "3" gives three, and
            // the full form gives eight, or eleven with the audit columns.
            switch (mode)
            {
                // 「ｼﾞｬｰﾅﾙ画面でのﾚｺｰﾄﾞ削除」の場合
                case "2":
                    // ﾜｰｸｽﾃｰｼｮﾝｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    // QCﾎﾟｼﾞｼｮﾝ位置
                    node.AddChildNode(new CLStbXmlElement("Pos", tbl.Pos.StbCnvToString()));
                    // 作業区分
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // Record delete keeps WSCD, Pos, Can and UpSeq. The analyzer and QC columns
                    // are not written.
                    break;
                // 「UpSeq一致削除（ﾚｺｰﾄﾞ削除）」の場合
                case "3":
                    // ﾜｰｸｽﾃｰｼｮﾝｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    // QCﾎﾟｼﾞｼｮﾝ位置
                    node.AddChildNode(new CLStbXmlElement("Pos", tbl.Pos.StbCnvToString()));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The UpSeq-match delete form drops Can and writes WSCD, Pos and UpSeq.
                    break;
                // The full form adds AnaCD, AnaSeq, QCCD and QCCNC after Can, all passed as they
                // are. Unlike Pos and UpSeq, AnaSeq does not go through StbCnvToString.
                default:
                    // ﾜｰｸｽﾃｰｼｮﾝｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    // QCﾎﾟｼﾞｼｮﾝ位置
                    node.AddChildNode(new CLStbXmlElement("Pos", tbl.Pos.StbCnvToString()));
                    // 作業区分
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // 分析機機器ｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    // 機器並び順
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    // QCｺｰﾄﾞ
                    node.AddChildNode(new CLStbXmlElement("QCCD", tbl.QCCD));
                    // QC濃度
                    node.AddChildNode(new CLStbXmlElement("QCCNC", tbl.QCCNC));
                    // UPｼｰｹﾝｽ
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The audit columns are appended after UpSeq only when IsDBDEF is true, with
                    // UpDTTM in the date-time format and UpPC and UpStaff converted, like every
                    // other full form in this file.
                    if (mode.IsDBDEF())
                    {
                        // UP日時
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        // UPﾊﾟｿｺﾝ名
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        // UP担当者
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    // This break closes the last method in the file. After it, node holds the QC
                    // position row in the shape the mode selected.
                    break;
            }
        }

        #endregion

        #endregion

    }
}
