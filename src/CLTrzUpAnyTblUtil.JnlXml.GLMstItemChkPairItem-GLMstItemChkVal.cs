/*
 * Turns four kinds of master-table rows into child elements of an XML journal node, using one
 * private static writer per row type. Each writer checks the same mode string. "2" writes the
 * row's key fields, the Can flag and UpSeq. "3" writes the same keys and UpSeq but leaves out Can.
 * Any other value writes every field and then UpSeq, and adds the UpDTTM, UpPC and UpStaff
 * elements only when mode.IsDBDEF() is true. Some values go through the StbCnvToString helpers
 * before they become element text, while others are passed straight from the row; the writers
 * share no state with one another.
 */
namespace Talnovan.LRP.Trz
{
	using Talnovan.LRP.STB;
	using Talnovan.LRP.DB;
	using Talnovan.LRP.Core;

	/// <summary>Trzサービスアップ(汎用テーブル格納共通クラス)</summary>
	internal partial class CLTrzUpAnyTblUtil
	{
		#region "GLMstItemChkPairItem"

		/// <summary>GLMstItemChkPairItemナレッジ内容書き込み</summary>
		/// <param name="node">ノード</param>
		/// <param name="mode">モード</param>
		/// <param name="tbl">一次検査特殊項目ペア情報</param>
		/// <returns>なし</returns>
		private static void WriteAnyTblJnlXmlGLMstItemChkPairItem(CLStbXmlElement node, string mode, CLDataGLMstItemChkPairItem tbl)
		{
			// The string switch compares exactly and is case-sensitive, so only the literal values
			// "2" and "3" pick a short form. Any other mode, including null (which matches no
			// case), falls to default and writes the whole row.
			switch (mode)
			{
				// Mode "2" writes four children in this sequence: ItemPairCD, ItemDis, Can and
				// UpSeq. That is the pair key and the delete flag, plus the sequence value.
				case "2":
					//--- タグ(3)

					//項目ペアコード(1.6.3)
					node.AddChildNode(new CLStbXmlElement("ItemPairCD", tbl.ItemPairCD));
					//項目ペア略称(1.6.7)
					node.AddChildNode(new CLStbXmlElement("ItemDis", tbl.ItemDis));
					//削除(16.6)
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					//--- 管理(16.7)

					//更新SEQ(16.8)
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					// C# does not let a case fall through, so each break ends the method once that
					// case's elements have been added.
					break;
				// Mode "3" is the same as mode "2" without Can, so it writes three children:
				// ItemPairCD, ItemDis and UpSeq.
				case "3":
					//--- タグ(2)

					//項目ペアコード(1.6.3)
					node.AddChildNode(new CLStbXmlElement("ItemPairCD", tbl.ItemPairCD));
					//項目ペア略称(1.6.7)
					node.AddChildNode(new CLStbXmlElement("ItemDis", tbl.ItemDis));
					//--- 管理(16.7)

					//更新SEQ(16.8)
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					// Each of the two short modes writes the keys ahead of UpSeq. Anything that
					// reads these nodes and expects a fixed order of elements depends on that
					// sequence staying the same in all branches.
					break;
				// The full form writes 31 children: 10 identifying and judgement fields, Rslt01
				// through Rslt20, and then UpSeq. When mode.IsDBDEF() is true it adds three audit
				// elements, which makes 34. High and Low go through StbCnvToString; the result
				// columns are passed as they are.
				default:
					//--- タグ(30)

					//項目ペアコード(1.6.3)
					node.AddChildNode(new CLStbXmlElement("ItemPairCD", tbl.ItemPairCD));
					//項目ペア略称(1.6.7)
					node.AddChildNode(new CLStbXmlElement("ItemDis", tbl.ItemDis));
					//削除(16.6)
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					//項目コード(1.6.8)
					node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
					//材料コード(1.6.9)
					node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
					//ＨＬ判定(1.6.63)
					node.AddChildNode(new CLStbXmlElement("JudgeTyp", tbl.JudgeTyp));
					//HL設定(1.6.64)
					node.AddChildNode(new CLStbXmlElement("RangeTyp", tbl.RangeTyp));
					//ｈｉｇｈ値(1.6.65)
					node.AddChildNode(new CLStbXmlElement("High", tbl.High.StbCnvToString()));
					//ｌｏｗ値(1.6.66)
					node.AddChildNode(new CLStbXmlElement("Low", tbl.Low.StbCnvToString()));
					//文字区分(1.6.67)
					node.AddChildNode(new CLStbXmlElement("LetterTyp", tbl.LetterTyp));
					//結果値01(1.6.68)
					node.AddChildNode(new CLStbXmlElement("Rslt01", tbl.Rslt01));
					//結果値02(1.6.69)
					node.AddChildNode(new CLStbXmlElement("Rslt02", tbl.Rslt02));
					//結果値03(1.6.70)
					node.AddChildNode(new CLStbXmlElement("Rslt03", tbl.Rslt03));
					//結果値04(1.6.71)
					node.AddChildNode(new CLStbXmlElement("Rslt04", tbl.Rslt04));
					//結果値05(1.6.72)
					node.AddChildNode(new CLStbXmlElement("Rslt05", tbl.Rslt05));
					//結果値06(1.6.73)
					node.AddChildNode(new CLStbXmlElement("Rslt06", tbl.Rslt06));
					//結果値07(1.6.74)
					node.AddChildNode(new CLStbXmlElement("Rslt07", tbl.Rslt07));
					//結果値08(1.6.75)
					node.AddChildNode(new CLStbXmlElement("Rslt08", tbl.Rslt08));
					//結果値09(1.6.76)
					node.AddChildNode(new CLStbXmlElement("Rslt09", tbl.Rslt09));
					//結果値10(1.6.77)
					node.AddChildNode(new CLStbXmlElement("Rslt10", tbl.Rslt10));
					//結果値11(1.6.78)
					node.AddChildNode(new CLStbXmlElement("Rslt11", tbl.Rslt11));
					//結果値12(1.6.79)
					node.AddChildNode(new CLStbXmlElement("Rslt12", tbl.Rslt12));
					//結果値13(1.6.80)
					node.AddChildNode(new CLStbXmlElement("Rslt13", tbl.Rslt13));
					//結果値14(1.6.81)
					node.AddChildNode(new CLStbXmlElement("Rslt14", tbl.Rslt14));
					//結果値15(1.6.82)
					node.AddChildNode(new CLStbXmlElement("Rslt15", tbl.Rslt15));
					//結果値16(1.6.83)
					node.AddChildNode(new CLStbXmlElement("Rslt16", tbl.Rslt16));
					//結果値17(1.6.84)
					node.AddChildNode(new CLStbXmlElement("Rslt17", tbl.Rslt17));
					//結果値18(1.6.85)
					node.AddChildNode(new CLStbXmlElement("Rslt18", tbl.Rslt18));
					//結果値19(1.6.86)
					node.AddChildNode(new CLStbXmlElement("Rslt19", tbl.Rslt19));
					//結果値20(1.6.87)
					node.AddChildNode(new CLStbXmlElement("Rslt20", tbl.Rslt20));
					//--- 管理(16)

					//更新SEQ(16.8)
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					//マスタ更新(16.3)
					if (mode.IsDBDEF())
					{
						//--- 管理DB更新(3)

						//更新日時(16.9)
						node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
						//更新端末(16.A)
						node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
						//更新担当者(16.B)
						node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
					}
					// The three audit elements can only be reached in this default branch, so
					// modes "2" and "3" never carry UpDTTM, UpPC or UpStaff, whatever IsDBDEF
					// would return for them.
					break;
			}
		}

		#endregion

		#region "GLMstItemChkReexm"

		/// <summary>GLMstItemChkReexmナレッジ内容書き込み</summary>
		/// <param name="node">ノード</param>
		/// <param name="mode">モード</param>
		/// <param name="tbl">再検部判定結果情報</param>
		/// <returns>なし</returns>
		private static void WriteAnyTblJnlXmlGLMstItemChkReexm(CLStbXmlElement node, string mode, CLDataGLMstItemChkReexm tbl)
		{
			// Uses the same exact-match mode switch as the pair writer. Its key for this table is
			// ItemCD, MstKindCD, ChkTyp, Priority and StartDT, so both short forms carry ChkTyp as
			// well as the common key fields.
			switch (mode)
			{
				// Mode "2" writes seven children: the five key fields, Can and UpSeq. Priority and
				// UpSeq are converted with StbCnvToString, and the other values are passed
				// straight from the row.
				case "2":
					//--- タグ(6)

					//項目コード(2.1.1)
					node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
					//材料コード(2.1.2)
					node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
					//検査タイプ(2.1.3)
					node.AddChildNode(new CLStbXmlElement("ChkTyp", tbl.ChkTyp));
					//優先度(2.1.5)
					node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
					//開始日付(2.1.6)
					node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
					//削除(2.T)
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					//--- 管理(2.U)

					//更新SEQ(2.V)
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					// Stops here so that the full field list in default is not added after the
					// short form.
					break;
				// Mode "3" writes six children: the five key fields and UpSeq, with no Can
				// element. This matches the pair writer, where mode "3" is always mode "2" without
				// the delete flag.
				case "3":
					//--- タグ(5)

					//項目コード(2.1.1)
					node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
					//材料コード(2.1.2)
					node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
					//検査タイプ(2.1.3)
					node.AddChildNode(new CLStbXmlElement("ChkTyp", tbl.ChkTyp));
					//優先度(2.1.5)
					node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
					//開始日付(2.1.6)
					node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
					//--- 管理(2.U)

					//更新SEQ(2.V)
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					// The key elements come in the same sequence as in mode "2", so the two short
					// forms differ only by the missing Can element.
					break;
				// The full form writes 35 data fields plus UpSeq, which is 36 children, or 39 when
				// mode.IsDBDEF() adds the audit elements. The term bounds, count bounds,
				// difference bounds and ratio bounds go through StbCnvToString; the sex flags,
				// ages, the Dialy and Ope values and the texts are passed unchanged.
				default:
					//--- タグ(35)

					//項目コード(2.1.1)
					node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
					//材料コード(2.1.2)
					node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
					//検査タイプ(2.1.3)
					node.AddChildNode(new CLStbXmlElement("ChkTyp", tbl.ChkTyp));
					//優先度(2.1.5)
					node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
					//開始日付(2.1.6)
					node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
					//終了日付(2.1.7)
					node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
					//削除(2.T)
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					//男性(2.W)
					node.AddChildNode(new CLStbXmlElement("Male", tbl.Male));
					//女性(2.X)
					node.AddChildNode(new CLStbXmlElement("Female", tbl.Female));
					//黙示ジェンダー(2.Y)
					node.AddChildNode(new CLStbXmlElement("OtherSex", tbl.OtherSex));
					//共用(2.Z)
					node.AddChildNode(new CLStbXmlElement("Unisex", tbl.Unisex));
					//年齢開始(2.a)
					node.AddChildNode(new CLStbXmlElement("SAge", tbl.SAge));
					//年齢終了(2.b)
					node.AddChildNode(new CLStbXmlElement("EAge", tbl.EAge));
					//継時1(2.c)
					node.AddChildNode(new CLStbXmlElement("Dialy0", tbl.Dialy0));
					//継時2(2.d)
					node.AddChildNode(new CLStbXmlElement("Dialy1", tbl.Dialy1));
					//継時3(2.e)
					node.AddChildNode(new CLStbXmlElement("Dialy2", tbl.Dialy2));
					//継時4(2.f)
					node.AddChildNode(new CLStbXmlElement("Dialy3", tbl.Dialy3));
					//操作1(2.g)
					node.AddChildNode(new CLStbXmlElement("Ope0", tbl.Ope0));
					//操作2(2.h)
					node.AddChildNode(new CLStbXmlElement("Ope1", tbl.Ope1));
					//操作3(2.i)
					node.AddChildNode(new CLStbXmlElement("Ope2", tbl.Ope2));
					//組合(2.j)
					node.AddChildNode(new CLStbXmlElement("Ope3", tbl.Ope3));
					//検査期間開始(2.k)
					node.AddChildNode(new CLStbXmlElement("SChkTerm", tbl.SChkTerm.StbCnvToString()));
					//検査期間終了(2.l)
					node.AddChildNode(new CLStbXmlElement("EChkTerm", tbl.EChkTerm.StbCnvToString()));
					//検査回数開始(2.m)
					node.AddChildNode(new CLStbXmlElement("SChkVal", tbl.SChkVal.StbCnvToString()));
					//検査回数終了(2.n)
					node.AddChildNode(new CLStbXmlElement("EChkVal", tbl.EChkVal.StbCnvToString()));
					//院内院外(2.o)
					node.AddChildNode(new CLStbXmlElement("InOut", tbl.InOut));
					//施設コード(2.p)
					node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
					//部門Tech(2.q)
					node.AddChildNode(new CLStbXmlElement("DepTyp", tbl.DepTyp));
					//部門コード(2.r)
					node.AddChildNode(new CLStbXmlElement("DepCD", tbl.DepCD));
					//増減数低(2.s)
					node.AddChildNode(new CLStbXmlElement("LowValDiff", tbl.LowValDiff.StbCnvToString()));
					//増減数高(2.t)
					node.AddChildNode(new CLStbXmlElement("HighValDiff", tbl.HighValDiff.StbCnvToString()));
					//増減比低(2.u)
					node.AddChildNode(new CLStbXmlElement("LowValRatio", tbl.LowValRatio.StbCnvToString()));
					//増減比高(2.v)
					node.AddChildNode(new CLStbXmlElement("HighValRatio", tbl.HighValRatio.StbCnvToString()));
					//検査実施結果文章(2.w)
					node.AddChildNode(new CLStbXmlElement("ChkVal", tbl.ChkVal));
					//再検理由(2.x)
					node.AddChildNode(new CLStbXmlElement("ReexmVal", tbl.ReexmVal));
					//--- 管理(2.U)

					//更新SEQ(2.V)
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					//マスタ更新(2.S)
					if (mode.IsDBDEF())
					{
						//--- 管理DB更新(3)

						//更新日時(2.W)
						node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
						//更新端末(2.X)
						node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
						//更新担当者(2.Y)
						node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
					}
					// As in the other writers, UpDTTM is formatted with
					// StbCnvToStringYYYYMMDDHHMMSS, while UpPC and UpStaff use StbCnvToString.
					// These three are written only from this default branch.
					break;
			}
		}

		#endregion

		#region "GLMstItemChkTAT"

		/// <summary>GLMstItemChkTATナレッジ内容書き込み</summary>
		/// <param name="node">ノード</param>
		/// <param name="mode">モード</param>
		/// <param name="tbl">検査予定時間情報</param>
		/// <returns>なし</returns>
		private static void WriteAnyTblJnlXmlGLMstItemChkTAT(CLStbXmlElement node, string mode, CLDataGLMstItemChkTAT tbl)
		{
			// The key for this table is ItemCD, MstKindCD, Priority and StartDT. Unlike the Reexm
			// writer there is no ChkTyp, so the short forms here are one element shorter.
			switch (mode)
			{
				// Mode "2" writes six children: ItemCD, MstKindCD, Priority, StartDT, Can and
				// UpSeq. Only Priority and UpSeq are converted with StbCnvToString.
				case "2":
					//--- タグ(5)

					//項目コード(2.1.1)
					node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
					//材料コード(2.1.2)
					node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
					//優先度(2.1.3)
					node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
					//開始日付(2.1.4)
					node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
					//削除(2.T)
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					//--- 管理(2.U)

					//更新SEQ(2.V)
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					// Ends the mode "2" case before the mode "3" and default cases.
					break;
				// Mode "3" writes five children, which are the four key fields and UpSeq, and
				// omits Can.
				case "3":
					//--- タグ(4)

					//項目コード(2.1.1)
					node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
					//材料コード(2.1.2)
					node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
					//優先度(2.1.3)
					node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
					//開始日付(2.1.4)
					node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
					//--- 管理(2.U)

					//更新SEQ(2.V)
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					// Keeps the mode "3" output apart from the full field dump that follows.
					break;
				// The full form writes 23 data fields plus UpSeq, which is 24 children, or 27 with
				// the audit elements when mode.IsDBDEF() is true. NormalTM, WarnTM and LimitTM go
				// through StbCnvToString. The flag, calendar, time and TAT-type fields are passed
				// as they are.
				default:
					//--- タグ(23)

					//項目コード(2.1.1)
					node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
					//材料コード(2.1.2)
					node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
					//優先度(2.1.3)
					node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
					//開始日付(2.1.4)
					node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
					//終了日付(2.1.5)
					node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
					//削除(2.T)
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					//緊急(2.V)
					node.AddChildNode(new CLStbXmlElement("Emg", tbl.Emg));
					//準緊急(2.W)
					node.AddChildNode(new CLStbXmlElement("Asp", tbl.Asp));
					//定期(2.X)
					node.AddChildNode(new CLStbXmlElement("Rtn", tbl.Rtn));
					//予約(2.Y)
					node.AddChildNode(new CLStbXmlElement("Reserve", tbl.Reserve));
					//院内院外(2.g)
					node.AddChildNode(new CLStbXmlElement("InOut", tbl.InOut));
					//施設コード(2.h)
					node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
					//部門Tech(2.i)
					node.AddChildNode(new CLStbXmlElement("DepTyp", tbl.DepTyp));
					//部門コード(2.j)
					node.AddChildNode(new CLStbXmlElement("DepCD", tbl.DepCD));
					//日程タイプ(2.k)
					node.AddChildNode(new CLStbXmlElement("CalendarTyp", tbl.CalendarTyp));
					//開始時間(2.l)
					node.AddChildNode(new CLStbXmlElement("StartTM", tbl.StartTM));
					//終了時間(2.m)
					node.AddChildNode(new CLStbXmlElement("EndTM", tbl.EndTM));
					//開始タイプ(2.n)
					node.AddChildNode(new CLStbXmlElement("StartTATTyp", tbl.StartTATTyp));
					//終了タイプ(2.o)
					node.AddChildNode(new CLStbXmlElement("EndTATTyp", tbl.EndTATTyp));
					//終了キーKCD(2.p)
					node.AddChildNode(new CLStbXmlElement("EndTATKeyCD", tbl.EndTATKeyCD));
					//通常TAT(24h)(2.q)
					node.AddChildNode(new CLStbXmlElement("NormalTM", tbl.NormalTM.StbCnvToString()));
					//警告TAT(24h)(2.r)
					node.AddChildNode(new CLStbXmlElement("WarnTM", tbl.WarnTM.StbCnvToString()));
					//限度TAT(24h)(2.s)
					node.AddChildNode(new CLStbXmlElement("LimitTM", tbl.LimitTM.StbCnvToString()));
					//--- 管理(2.U)

					//更新SEQ(2.V)
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					//マスタ更新(2.S)
					if (mode.IsDBDEF())
					{
						//--- 管理DB更新(3)

						//更新日時(2.W)
						node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
						//更新端末(2.X)
						node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
						//更新担当者(2.Y)
						node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
					}
					// The audit elements are added after UpSeq and only in this default branch, so
					// the full form always ends with UpSeq or with the three audit elements.
					break;
			}
		}
		#endregion

		#region "GLMstItemChkVal"

		/// <summary>GLMstItemChkValナレッジ内容書き込み</summary>
		/// <param name="node">ノード</param>
		/// <param name="mode">モード</param>
		/// <param name="tbl">検査警告情報</param>
		/// <returns>なし</returns>
		private static void WriteAnyTblJnlXmlGLMstItemChkVal(CLStbXmlElement node, string mode, CLDataGLMstItemChkVal tbl)
		{
			// Uses the same key and the same short-form layout as the TAT writer. Only the default
			// branch differs, where it writes three blocks of thresholds: HL, Warn and Panic.
			switch (mode)
			{
				// Mode "2" writes six children: ItemCD, MstKindCD, Priority, StartDT, Can and
				// UpSeq.
				case "2":
					//--- タグ(5)

					//項目コード(2.1.1)
					node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
					//材料コード(2.1.2)
					node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
					//優先度(2.1.3)
					node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
					//開始日付(2.1.4)
					node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
					//削除(2.T)
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					//--- 管理(2.U)

					//更新SEQ(2.V)
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					// Ends the mode "2" output so that none of the threshold fields are written
					// for a short-form entry.
					break;
				// Mode "3" writes five children, which are the four key fields and UpSeq, with no
				// Can element.
				case "3":
					//--- タグ(4)

					//項目コード(2.1.1)
					node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
					//材料コード(2.1.2)
					node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
					//優先度(2.1.3)
					node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
					//開始日付(2.1.4)
					node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
					//--- 管理(2.U)

					//更新SEQ(2.V)
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					// The key elements come in the same sequence as in mode "2", so a reader can
					// treat the two short forms alike apart from the delete flag.
					break;
				// The full form writes 40 data fields plus UpSeq, which is 41 children, or 44 with
				// the audit elements. Each of the HL, Warn and Panic blocks writes a low value, a
				// low condition, a high value, a high condition and a check value, in that order.
				// Only the four numeric bounds in each block go through StbCnvToString; PrnHL
				// follows the three blocks.
				default:
					//--- タグ(40)

					//項目コード(2.1.1)
					node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
					//材料コード(2.1.2)
					node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
					//優先度(2.1.3)
					node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
					//開始日付(2.1.4)
					node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
					//終了日付(2.1.5)
					node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
					//削除(2.T)
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					//男性(2.W)
					node.AddChildNode(new CLStbXmlElement("Male", tbl.Male));
					//女性(2.X)
					node.AddChildNode(new CLStbXmlElement("Female", tbl.Female));
					//黙示ジェンダー(2.Y)
					node.AddChildNode(new CLStbXmlElement("OtherSex", tbl.OtherSex));
					//共用(2.Z)
					node.AddChildNode(new CLStbXmlElement("Unisex", tbl.Unisex));
					//年齢開始(2.a)
					node.AddChildNode(new CLStbXmlElement("SAge", tbl.SAge));
					//年齢終了(2.b)
					node.AddChildNode(new CLStbXmlElement("EAge", tbl.EAge));
					//継時1(2.c)
					node.AddChildNode(new CLStbXmlElement("Dialy0", tbl.Dialy0));
					//継時2(2.d)
					node.AddChildNode(new CLStbXmlElement("Dialy1", tbl.Dialy1));
					//継時3(2.e)
					node.AddChildNode(new CLStbXmlElement("Dialy2", tbl.Dialy2));
					//継時4(2.f)
					node.AddChildNode(new CLStbXmlElement("Dialy3", tbl.Dialy3));
					//操作1(2.g)
					node.AddChildNode(new CLStbXmlElement("Ope0", tbl.Ope0));
					//操作2(2.h)
					node.AddChildNode(new CLStbXmlElement("Ope1", tbl.Ope1));
					//操作3(2.i)
					node.AddChildNode(new CLStbXmlElement("Ope2", tbl.Ope2));
					//組合(2.j)
					node.AddChildNode(new CLStbXmlElement("Ope3", tbl.Ope3));
					//院内院外(2.o)
					node.AddChildNode(new CLStbXmlElement("InOut", tbl.InOut));
					//施設コード(2.p)
					node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
					//部門Tech(2.q)
					node.AddChildNode(new CLStbXmlElement("DepTyp", tbl.DepTyp));
					//部門コード(2.r)
					node.AddChildNode(new CLStbXmlElement("DepCD", tbl.DepCD));
					//下限値(2.U)
					node.AddChildNode(new CLStbXmlElement("HLLowVal", tbl.HLLowVal.StbCnvToString()));
					//下限条件(2.V)
					node.AddChildNode(new CLStbXmlElement("HLLowCond", tbl.HLLowCond));
					//上限値(2.W)
					node.AddChildNode(new CLStbXmlElement("HLHighVal", tbl.HLHighVal.StbCnvToString()));
					//上限条件(2.X)
					node.AddChildNode(new CLStbXmlElement("HLHighCond", tbl.HLHighCond));
					//結果値(2.Y)
					node.AddChildNode(new CLStbXmlElement("HLChkVal", tbl.HLChkVal));
					//下限値(2.Z)
					node.AddChildNode(new CLStbXmlElement("WarnLowVal", tbl.WarnLowVal.StbCnvToString()));
					//下限条件(2.a)
					node.AddChildNode(new CLStbXmlElement("WarnLowCond", tbl.WarnLowCond));
					//上限値(2.b)
					node.AddChildNode(new CLStbXmlElement("WarnHighVal", tbl.WarnHighVal.StbCnvToString()));
					//上限条件(2.c)
					node.AddChildNode(new CLStbXmlElement("WarnHighCond", tbl.WarnHighCond));
					//結果値(2.d)
					node.AddChildNode(new CLStbXmlElement("WarnChkVal", tbl.WarnChkVal));
					//下限値(2.e)
					node.AddChildNode(new CLStbXmlElement("PanicLowVal", tbl.PanicLowVal.StbCnvToString()));
					//下限条件(2.f)
					node.AddChildNode(new CLStbXmlElement("PanicLowCond", tbl.PanicLowCond));
					//上限値(2.g )
					node.AddChildNode(new CLStbXmlElement("PanicHighVal", tbl.PanicHighVal.StbCnvToString()));
					//上限条件(2.h)
					node.AddChildNode(new CLStbXmlElement("PanicHighCond", tbl.PanicHighCond));
					//結果値(2.i)
					node.AddChildNode(new CLStbXmlElement("PanicChkVal", tbl.PanicChkVal));
					//ＨＬ判定出力例(2.j)
					node.AddChildNode(new CLStbXmlElement("PrnHL", tbl.PrnHL));
					//--- 管理(2.U)

					//更新SEQ(2.V)
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					//マスタ更新(2.S)
					if (mode.IsDBDEF())
					{
						//--- 管理DB更新(3)

						//更新日時(2.W)
						node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
						//更新端末(2.X)
						node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
						//更新担当者(2.Y)
						node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
					}
					// As in the other three writers, UpDTTM, UpPC and UpStaff are written only in
					// this default branch, after UpSeq, and only when mode.IsDBDEF() is true.
					break;
			}
		}
		#endregion
	}
}
