/*
 * Writes the data of one row, for each of five row types, into a journal XML element as child
 * elements, with one private static method per row type and the same layout in each. Each method
 * switches on the mode string. "2" writes the columns present in every mode plus Can and UpSeq,
 * and "3" writes those columns plus UpSeq only. Any other value writes every column and then
 * UpSeq, and mode.IsDBDEF() decides whether UpDTTM, UpPC and UpStaff are added after them. The
 * methods return nothing and share no state; each call only adds children to the node its caller
 * passes in.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
  /// <summary>
  /// 何でも作業一時テーブル更新用クラス
  /// </summary>
  internal partial class CLTrzUpAnyTblUtil
  {

    #region メソッド

    /// <summary>
    /// 各テーブルの更新処理に合わせてテーブルのデータをXMLに格納する処理を呼び出す。
    /// （各テーブルにて、格納データが異なるため）
    /// </summary>
    private static void WriteAnyTblJnlXmlGLMstAddComGr(
      CLStbXmlElement node, string mode, CLDataGLMstAddComGr tbl)
    {
      // C# picks a case by its label and not by where it sits, so default, though listed first,
      // runs only when mode is neither "2" nor "3". For example, "2" goes to the correction
      // branch, while "1", an empty string or any unexpected code falls into the add branch and
      // writes the full row.
      switch (mode)
      {
        // Full row: six columns, then UpSeq, which is seven elements, or ten when IsDBDEF() holds
        // for mode. Values passed through StbCnvToString are turned into text first; the others
        // are handed to the element as they are.
        default:  // 追加更新処理（共通）
          {
            node.AddChildNode(new CLStbXmlElement("AddComGrCD", tbl.AddComGrCD.StbCnvToString())); // 補足コードグループ
            node.AddChildNode(new CLStbXmlElement("InpKey", tbl.InpKey));                  // 入力項目キー
            node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));                          // 状態
            node.AddChildNode(new CLStbXmlElement("AddComGrNM", tbl.AddComGrNM));          // 補足コードグループ名
            node.AddChildNode(new CLStbXmlElement("PermitFlg", tbl.PermitFlg));            // 許可判断可否
            node.AddChildNode(new CLStbXmlElement("AddComCD", tbl.AddComCD));              // 補足コード
            // UpSeq is written in all three modes. In this branch it is also the last element
            // before the optional audit columns.
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));     // 更新通番
            // DB_*のみ存在
            if (mode.IsDBDEF())
            {
              // The IsDBDEF() check sits only inside the default branch, so correction and delete
              // records never carry these three columns, whatever the mode. UpDTTM goes through
              // its own converter, StbCnvToStringYYYYMMDDHHMMSS, and not through StbCnvToString.
              node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS())); // 更新日時
              node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));   // 更新端末
              node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));   // 担当者コード
            }
            break;
          }
        // Correction record: AddComGrCD and InpKey, the two columns written in every mode, plus
        // Can and UpSeq. AddComGrNM, PermitFlg and AddComCD are left out, so this record holds
        // only four elements.
        case "2":  // 訂正更新処理（共通）
          {
            node.AddChildNode(new CLStbXmlElement("AddComGrCD", tbl.AddComGrCD.StbCnvToString())); // 補足コードグループ
            node.AddChildNode(new CLStbXmlElement("InpKey", tbl.InpKey));                          // 入力項目キー
            node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));                                // 状態
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));           // 更新通番
            break;
          }
        // Delete record: the correction record without Can, leaving AddComGrCD, InpKey and UpSeq.
        case "3":  // 削除更新処理（共通）
          {
            node.AddChildNode(new CLStbXmlElement("AddComGrCD", tbl.AddComGrCD.StbCnvToString())); // 補足コードグループ
            node.AddChildNode(new CLStbXmlElement("InpKey", tbl.InpKey));                          // 入力項目キー
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));           // 更新通番
            break;
          }
      }
    }

    /// <summary>
    /// 各テーブルの更新処理に合わせてテーブルのデータをXMLに格納する処理を呼び出す。
    /// （各テーブルにて、格納データが異なるため）
    /// </summary>
    private static void WriteAnyTblJnlXmlGLMstAddItem(
      CLStbXmlElement node, string mode, CLDataGLMstAddItem tbl)
    {
      // Same dispatch as the other methods: "2" and "3" take their own branches, and every other
      // value takes the full add branch below.
      switch (mode)
      {
        // Six columns and then UpSeq, which is seven elements, or ten with the audit columns. Only
        // RuleID and UpSeq are converted with StbCnvToString; the rest are passed directly.
        default:  // 追加更新処理（共通）
          {
            node.AddChildNode(new CLStbXmlElement("RuleID", tbl.RuleID.StbCnvToString())); // ﾙｰﾙID
            node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));                        // 状態
            node.AddChildNode(new CLStbXmlElement("RuleNM", tbl.RuleNM));                  // ﾙｰﾙ名称
            node.AddChildNode(new CLStbXmlElement("AddItem", tbl.AddItem));                // 補足項目名(説明文)
            node.AddChildNode(new CLStbXmlElement("InpRslt", tbl.InpRslt));                  // 入力方法
            // The element name has a leading underscore, "_XmlRule", but the value comes from the
            // property XmlRule. Any code that pairs element names with property names must allow
            // for this one mismatch.
            node.AddChildNode(new CLStbXmlElement("_XmlRule", tbl.XmlRule));               // _XMLﾙｰﾙ
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));     // 更新通番
            // DB_*のみ存在
            if (mode.IsDBDEF())
            {
              node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS())); // 更新日時
              node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));   // 更新端末
              node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));   // 担当者コード
            }
            break;
          }
        // In this table RuleID is the only column written in every mode, so a correction record is
        // RuleID, Can and UpSeq.
        case "2":  // 訂正更新処理（共通）
          {
            node.AddChildNode(new CLStbXmlElement("RuleID", tbl.RuleID.StbCnvToString())); // ﾙｰﾙID
            node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));                        // 状態
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));     // 更新通番
            break;
          }
        // Delete drops Can as well and writes just RuleID and UpSeq.
        case "3":  // 削除更新処理（共通）
          {
            node.AddChildNode(new CLStbXmlElement("RuleID", tbl.RuleID.StbCnvToString()));  // ﾙｰﾙID
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));     // 更新通番
            break;
          }
      }
    }

    /// <summary>
    /// 各テーブルの更新処理に合わせてテーブルのデータをXMLに格納する処理を呼び出す。
    /// （各テーブルにて、格納データが異なるため）
    /// </summary>
    private static void WriteAnyTblJnlXmlGLMstAna(
      CLStbXmlElement node, string mode, CLDataGLMstAna tbl)
    {
      // Same mode dispatch: "2" and "3" match their labels, and anything else falls to the add
      // branch.
      switch (mode)
      {
        // Twenty columns and then UpSeq, which is 21 elements, or 24 when IsDBDEF() holds for
        // mode. WsSeqInterval, BarStartPos, BarLen, DeviceID and UpSeq go through StbCnvToString;
        // every other column here is passed as it is.
        default:  // 追加更新処理（共通）
          {
            node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));                                 // 分析装置コード
            node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));                               // 個別分析装置番号
            node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));                                     // 状態
            node.AddChildNode(new CLStbXmlElement("AnaNM", tbl.AnaNM));                                 // 分析装置名
            node.AddChildNode(new CLStbXmlElement("OnlProtocolCD", tbl.OnlProtocolCD));              // オンラインプロトコル
            node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));                                   // WS装置コード
            node.AddChildNode(new CLStbXmlElement("MatRule", tbl.MatRule));                             // 検体識別ルール
            node.AddChildNode(new CLStbXmlElement("WsSeqInterval", tbl.WsSeqInterval.StbCnvToString())); // WS版通番ｲﾝﾀｰﾊﾞﾙ
            node.AddChildNode(new CLStbXmlElement("AnaSnd", tbl.AnaSnd));                               // 送信機能
            node.AddChildNode(new CLStbXmlElement("ModuleNMSpace", tbl.ModuleNMSpace));                 // 名前空間
            node.AddChildNode(new CLStbXmlElement("ModuleNM", tbl.ModuleNM));                           // 分析機器クラス名
            node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));                     // 備考
            node.AddChildNode(new CLStbXmlElement("BarDidit", tbl.BarDidit));                           // バーコード桁数
            node.AddChildNode(new CLStbXmlElement("BarStartPos", tbl.BarStartPos.StbCnvToString())); // バーコード先頭位置
            node.AddChildNode(new CLStbXmlElement("BarLen", tbl.BarLen.StbCnvToString()));           // バーコード長さ
            node.AddChildNode(new CLStbXmlElement("Rsv1", tbl.Rsv1));                                   // 応答予備１
            node.AddChildNode(new CLStbXmlElement("OnlErrMode", tbl.OnlErrMode));                       // ｵﾝﾗｲﾝ判定機能
            node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));       // ﾌﾟﾛﾄｺﾙﾃﾞﾊﾞｲｽID
            node.AddChildNode(new CLStbXmlElement("ReOpen", tbl.ReOpen));                               // 再オープン処理
            node.AddChildNode(new CLStbXmlElement("Rcv1", tbl.Rcv1));                                   // 受信予備１
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));               // 更新通番
            // DB_*のみ存在
            if (mode.IsDBDEF())
            {
              // Same three audit columns, same converters and same IsDBDEF() condition as in the
              // other add branches of this class.
              node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS())); // 更新日時
              node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));   // 更新端末
              node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));   // 担当者コード
            }
            
            break;
          }
        // Correction writes AnaCD and AnaSeq, the pair present in all three modes, then Can and
        // UpSeq, which is four elements.
        case "2":  // 訂正更新処理（共通）
          {
            node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));                  // 分析装置コード
            node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));                // 個別分析装置番号
            node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));                      // 状態
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));               // 更新通番
            break;
          }
        // Delete writes the same pair and UpSeq, with no Can, which is three elements.
        case "3":  // 削除更新処理（共通）
          {
            node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));                  // 分析装置コード
            node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));                // 個別分析装置番号
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));               // 更新通番
            break;
          }
      }
    }

    /// <summary>
    /// 各テーブルの更新処理に合わせてテーブルのデータをXMLに格納する処理を呼び出す。
    /// （各テーブルにて、格納データが異なるため）
    /// </summary>
    private static void WriteAnyTblJnlXmlGLMstAnaErrConv(
     CLStbXmlElement node, string mode, CLDataGLMstAnaErrConv tbl)
    {
      // Dispatch follows the same pattern. This table has the widest set of columns shared by all
      // modes.
      switch (mode)
      {
        // Fifty-one columns come before UpSeq, so a full add record has 52 elements, or 55 when
        // IsDBDEF() holds for mode. The first five columns, AnaCD through Priority, are the ones
        // the correction and delete branches also write.
        default:  // 追加更新処理（共通）
          {
            node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));                  // 分析装置コード
            node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));                // 個別分析装置番号
            node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));                // 項目コード
            node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));         // マスタ種別
            node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString())); // 優先コード
            node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));                      // 状態
            node.AddChildNode(new CLStbXmlElement("Male", tbl.Male));                    // 男
            node.AddChildNode(new CLStbXmlElement("Female", tbl.Female));                // 女
            node.AddChildNode(new CLStbXmlElement("OtherSex", tbl.OtherSex));            // その他の性別
            node.AddChildNode(new CLStbXmlElement("Unisex", tbl.Unisex));                // 不問
            node.AddChildNode(new CLStbXmlElement("SAge", tbl.SAge));                    // 年齢開始
            node.AddChildNode(new CLStbXmlElement("EAge", tbl.EAge));                    // 年齢終了
            node.AddChildNode(new CLStbXmlElement("Dialy0", tbl.Dialy0));                // 紙
            node.AddChildNode(new CLStbXmlElement("Dialy1", tbl.Dialy1));                // 待外
            node.AddChildNode(new CLStbXmlElement("Dialy2", tbl.Dialy2));                // 外来
            node.AddChildNode(new CLStbXmlElement("Dialy3", tbl.Dialy3));                // 入院
            node.AddChildNode(new CLStbXmlElement("Ope0", tbl.Ope0));                    // パニック
            node.AddChildNode(new CLStbXmlElement("Ope1", tbl.Ope1));                    // 救急
            node.AddChildNode(new CLStbXmlElement("Ope2", tbl.Ope2));                    // 2次
            node.AddChildNode(new CLStbXmlElement("Ope3", tbl.Ope3));                    // 通常
            node.AddChildNode(new CLStbXmlElement("InOut", tbl.InOut));                  // 入外
            node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));  // 施設コード（WE往復の判定用）
            node.AddChildNode(new CLStbXmlElement("DepTyp", tbl.DepTyp));                // 出力先
            node.AddChildNode(new CLStbXmlElement("DepCD", tbl.DepCD));                  // 出力先コード
            node.AddChildNode(new CLStbXmlElement("Timming", tbl.Timming));              // 出力タイミング
            node.AddChildNode(new CLStbXmlElement("ChkTyp", tbl.ChkTyp));                // ﾁｪｯｸ区分
            node.AddChildNode(new CLStbXmlElement("AnaErrPos", tbl.AnaErrPos.StbCnvToString())); // 異常値先頭位置
            node.AddChildNode(new CLStbXmlElement("SetTyp", tbl.SetTyp));                // 結果設定区分
            node.AddChildNode(new CLStbXmlElement("Stop", tbl.Stop));                    // 中止
            node.AddChildNode(new CLStbXmlElement("Pat", tbl.Pat));                      // 患者
            node.AddChildNode(new CLStbXmlElement("QC", tbl.QC));                        // QC
            node.AddChildNode(new CLStbXmlElement("Quality", tbl.Quality));              // 検査通常下限
            // QualityL and QualityH are converted with StbCnvToString, while Quality just above is
            // handed over as it is.
            node.AddChildNode(new CLStbXmlElement("QualityL", tbl.QualityL.StbCnvToString())); // 通常下限
            node.AddChildNode(new CLStbXmlElement("QualityH", tbl.QualityH.StbCnvToString())); // 通常上限
            node.AddChildNode(new CLStbXmlElement("RsltConv", tbl.RsltConv));            // 結果数値変換
            node.AddChildNode(new CLStbXmlElement("AnaErrConv", tbl.AnaErrConv));        // 異常値変換
            node.AddChildNode(new CLStbXmlElement("AddComCD1Conv", tbl.AddComCD1Conv));  // 補足コード１変換
            node.AddChildNode(new CLStbXmlElement("AddComCD2Conv", tbl.AddComCD2Conv));  // 補足コード２変換
            node.AddChildNode(new CLStbXmlElement("Rslt", tbl.Rslt));                    // 小数模様
            node.AddChildNode(new CLStbXmlElement("FloatCom", tbl.FloatCom));            // 指定コメント
            node.AddChildNode(new CLStbXmlElement("FloatRslt", tbl.FloatRslt.StbCnvToString())); // 指定結果
            node.AddChildNode(new CLStbXmlElement("RsltCD", tbl.RsltCD.StbCnvToString()));           // 結果数値変換ｺｰﾄﾞ
            node.AddChildNode(new CLStbXmlElement("AnaErr", tbl.AnaErr));                // 異常値ﾌﾗｸﾞ
            node.AddChildNode(new CLStbXmlElement("AddComCD1", tbl.AddComCD1));          // 補足コード１
            node.AddChildNode(new CLStbXmlElement("AddComCD2", tbl.AddComCD2));          // 補足コード２
            // UnitFactorA and UnitFactorB go into two separate elements, each converted with
            // StbCnvToString on its own, even though their existing comments describe one shared
            // formula.
            node.AddChildNode(new CLStbXmlElement("UnitFactorA", tbl.UnitFactorA.StbCnvToString()));           // 単位換算(x*A+B)
            node.AddChildNode(new CLStbXmlElement("UnitFactorB", tbl.UnitFactorB.StbCnvToString()));           // 単位換算(x*A+B)
            node.AddChildNode(new CLStbXmlElement("DstItemCD", tbl.DstItemCD));          // 送信項目コード
            node.AddChildNode(new CLStbXmlElement("DstKindCD", tbl.DstKindCD));          // 送信KIND
            node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));      // 備考
            node.AddChildNode(new CLStbXmlElement("ChkAnaFlg", tbl.ChkAnaFlg));          // 項目判定
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));     // 更新通番
            // DB_*のみ存在
            if (mode.IsDBDEF())
            {
              node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS())); // 更新日時
              node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));   // 更新端末
              node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));   // 担当者コード
            }

            break;
          }
        // Correction writes the five columns present in every mode, AnaCD, AnaSeq, ItemCD,
        // MstKindCD and Priority, plus Can and UpSeq, which is seven elements in all. Priority is
        // converted here just as in the add branch.
        case "2":  // 訂正更新処理（共通）
          {
            node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));                  // 分析装置コード
            node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));                // 個別分析装置番号
            node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));                // 項目コード
            node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));        // マスタ種別
            node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString())); // 優先コード
            node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));                      // 状態
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));     // 更新通番
            break;
          }
        // Delete keeps the same five columns and UpSeq, which is six elements, and drops only Can.
        case "3":  // 削除更新処理（共通）
          {
            node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));                  // 分析装置コード
            node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));                // 個別分析装置番号
            node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));                // 項目コード
            node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));          // マスタ種別
            node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString())); // 優先コード
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));     // 更新通番
            break;
          }
      }
    }

    /// <summary>
    /// 各テーブルの更新処理に合わせてテーブルのデータをXMLに格納する処理を呼び出す。
    /// （各テーブルにて、格納データが異なるため）
    /// </summary>
    private static void WriteAnyTblJnlXmlGLMstAnaItem(
    CLStbXmlElement node, string mode, CLDataGLMstAnaItem tbl)
    {
      // Same dispatch: "2" is correction, "3" is delete, and any other mode writes the full row.
      switch (mode)
      {
        // Eleven columns and then UpSeq, which is twelve elements, or fifteen with the audit
        // columns. Seq and UpSeq are the only values converted with StbCnvToString in this branch.
        default:  // 追加更新処理（共通）
          {
            node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));                  // 分析装置コード
            node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));                // 個別分析装置番号
            node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));                // 項目コード
            node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));         // マスタ種別
            node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));                      // 状態
            // Seq appears only in the add record. The correction and delete records below carry
            // AnaCD, AnaSeq, ItemCD and MstKindCD but not Seq.
            node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));     // 通番
            node.AddChildNode(new CLStbXmlElement("SndID", tbl.SndID));                  // 送信ID
            node.AddChildNode(new CLStbXmlElement("RcvID", tbl.RcvID));                  // 受信ID
            node.AddChildNode(new CLStbXmlElement("UserID", tbl.UserID));                // ユーザーID
            node.AddChildNode(new CLStbXmlElement("DataTyp", tbl.DataTyp));              // データタイプ
            node.AddChildNode(new CLStbXmlElement("QualityConv", tbl.QualityConv));      // 結果数値変換
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));     // 更新通番
            // DB_*のみ存在
            if (mode.IsDBDEF())
            {
              node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS())); // 更新日時
              node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));   // 更新端末
              node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));   // 担当者コード
            }
            break;
          }
        // Correction writes the four columns present in every mode, then Can and UpSeq, which is
        // six elements.
        case "2":  // 訂正更新処理（共通）
          {
            node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));                  // 分析装置コード
            node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));                // 個別分析装置番号
            node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));                // 項目コード
            node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));        // マスタ種別
            node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));                      // 状態
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));     // 更新通番
           break;
          }
        // Delete writes those four columns and UpSeq, which is five elements, with Can left out as
        // in every delete branch of this class.
        case "3":  // 削除更新処理（共通）
          {
            node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));                  // 分析装置コード
            node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));                // 個別分析装置番号
            node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));                // 項目コード
            node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));          // マスタ種別
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));     // 更新通番
            break;
          }
      }
    }
    
    #endregion

  }
}
