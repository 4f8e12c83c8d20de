/*
 * Converts an array of CLDataGLMstItem records into an in-memory DataTable named GLMstItem for
 * bulk insertion. The table's schema is declared first, one column at a time. Each record then
 * goes through CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl, and its fields are added
 * as one row in the same order as the columns. When a row is added, the table checks each column's
 * type, null rule and string length, so one bad value makes the whole call throw and no table is
 * returned. No key or unique constraint is declared, so duplicate records become duplicate rows.
 */
using System;
using System.Xml.Schema;
using Talnovan.LRP.Log;
using Talnovan.LRP.DB;
using System.Data;
using System.Data.SqlClient;

namespace Talnovan.LRP.Trz.BulkCopy
{
	/// <summary>
	/// バルクコピー用のユーティリティData Set&lt;---&gt;XML変換クラス
	/// </summary>
	public static partial class CLTrzBulkCopyUtil
	{
		/// <summary>
		/// バルクコピー可能なDataTableを得る
		/// </summary>
		/// <param name="databuff">DB操作用のデータ構造</param>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItem[] databuff)
		{
			//----------------------------------------
			// フィールド定義
			//----------------------------------------
			// 項目マスターデータ
			DataTable fTable = new DataTable("GLMstItem");
			// ItemCD, MstKindCD and StartDT are the only columns with AllowDBNull false, so a
			// DBNull in any of them is rejected when the row is added. MaxLength is checked when a
			// value is assigned: a 6-character ItemCD such as "ABC123" fits, while a 7-character
			// one makes Rows.Add throw.
			fTable.Columns.Add(new DataColumn("ItemCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
			fTable.Columns.Add(new DataColumn("MstKindCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
			// StartDT and EndDT are 8-character strings rather than DateTime columns, so the table
			// neither parses nor checks them as dates and accepts any text up to 8 characters.
			fTable.Columns.Add(new DataColumn("StartDT", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
			// Unlike StartDT, EndDT allows DBNull, so a record may leave the end of its period
			// unset.
			fTable.Columns.Add(new DataColumn("EndDT", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
			// One-character flag columns such as Can and Delegate accept any single-character
			// string; the table does not limit which characters are used.
			fTable.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("Delegate", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });

			// The four name columns allow 10, 32, 64 and 64 characters. Each limit is checked on
			// its own, so a value that fits ItemFNM can still be too long for ItemANM.
			fTable.Columns.Add(new DataColumn("ItemANM", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
			fTable.Columns.Add(new DataColumn("ItemPNM", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			fTable.Columns.Add(new DataColumn("ItemFNM", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			fTable.Columns.Add(new DataColumn("ItemSNM", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			fTable.Columns.Add(new DataColumn("ItemTyp", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("ItemChkTyp", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });

			fTable.Columns.Add(new DataColumn("SectionCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
			fTable.Columns.Add(new DataColumn("FieldCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
			fTable.Columns.Add(new DataColumn("TitleItemCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
			// ViewSeq is stored as text of up to 7 characters, so the table does not check that it
			// holds digits.
			fTable.Columns.Add(new DataColumn("ViewSeq", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
			fTable.Columns.Add(new DataColumn("ValidLv", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("ContCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });

			// All ContCD variants share the 3-character limit of ContCD above, so a code that fits
			// one fits all of them.
			fTable.Columns.Add(new DataColumn("ContCD1", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
			fTable.Columns.Add(new DataColumn("ContCD2", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
			fTable.Columns.Add(new DataColumn("ContCDEmg", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
			fTable.Columns.Add(new DataColumn("ContCDAsp", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
			fTable.Columns.Add(new DataColumn("ContCDOvt", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
			fTable.Columns.Add(new DataColumn("ContCDEx", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
			fTable.Columns.Add(new DataColumn("ContCDBaby", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
			fTable.Columns.Add(new DataColumn("ContCDDialy", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });

			// The three label comment columns share a 16-character limit, while StoCom next to
			// them allows 256.
			fTable.Columns.Add(new DataColumn("LblCom", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
			fTable.Columns.Add(new DataColumn("LblCom1", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
			fTable.Columns.Add(new DataColumn("LblCom2", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
			fTable.Columns.Add(new DataColumn("StoCom", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });

			// Decimal columns have no MaxLength, so the table sets no length or precision limit on
			// them. A value that cannot be converted to Decimal makes the row add throw.
			fTable.Columns.Add(new DataColumn("PickVol", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("DispVol1", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("DispVol2", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("PickRnd", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("DispRndFlg1", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("DispRndFlg2", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("LoadGr", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
			fTable.Columns.Add(new DataColumn("HisAddInfo", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
			fTable.Columns.Add(new DataColumn("TrustCngFlg", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("DefTrustFlg", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("TrustCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
			fTable.Columns.Add(new DataColumn("TrustStatsFlg", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });

			// The Odr flags here and the Lmt integer columns below use the same suffix order: Rtn,
			// Asp, Emg, Ovt. Stats sits between the two groups, so the Rows.Add argument list must
			// keep Stats in exactly that position.
			fTable.Columns.Add(new DataColumn("OdrRtn", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("OdrAsp", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("OdrEmg", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("OdrOvt", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("Stats", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			// Int32 columns accept any value the table can convert to Int32. A value outside the
			// Int32 range makes the add throw; it does not wrap.
			fTable.Columns.Add(new DataColumn("LmtRtn", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

			fTable.Columns.Add(new DataColumn("LmtAsp", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("LmtEmg", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("LmtOvt", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("RsltInpFlg", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("RsltEmpty", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("RsltLen", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("RsltFmt", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });

			// These group codes are Int32 columns, although the ContCD codes above are text. A
			// string value reaches these columns only if it converts to an integer.
			fTable.Columns.Add(new DataColumn("RsltGrCD", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("AddComGrCD1", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("AddComGrCD2", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("DeciRslt", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("DeciQC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("DeciRnd", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("LR", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });

			// UnitCD and DefRsltCD are integers, while DefRslt between them is text of up to 64
			// characters.
			fTable.Columns.Add(new DataColumn("UnitCD", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("DefRsltFlg", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("DefRslt", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			fTable.Columns.Add(new DataColumn("DefRsltCD", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("ChkLvTyp", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("ChkLv", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });

			// ChkStdLv through ChkExLv are Int32 columns, unlike ChkLvTyp and ChkLv just above,
			// which are one-character strings.
			fTable.Columns.Add(new DataColumn("ChkStdLv", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("ChkWarnLv", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("ChkPanicLv", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("ChkPastLv", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("ChkPairLv", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("ChkReexmLv", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("ChkZoneLv", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("ChkExLv", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

			// SDCSD is a Decimal column like PickVol, with no scale declared here.
			fTable.Columns.Add(new DataColumn("SDCSD", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
			// At 512 characters, UnusualJudge is the widest string column in the table.
			fTable.Columns.Add(new DataColumn("UnusualJudge", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
			fTable.Columns.Add(new DataColumn("PastKindFlg", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("PastDialyFlg", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("PastOpeFlg", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			// PastViewTerm and PastChkTerm are integers with no range set, so zero or negative
			// values are stored unchanged.
			fTable.Columns.Add(new DataColumn("PastViewTerm", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("PastChkTerm", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("StdValPrt", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("DoubleChk", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("DicURL", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
			fTable.Columns.Add(new DataColumn("RndCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
			// Price is an Int32 column while Cost next to it is Decimal. The values the record
			// supplies must convert to each column's own type.
			fTable.Columns.Add(new DataColumn("Price", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("Cost", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("ImageTyp", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
			fTable.Columns.Add(new DataColumn("ImageDstExt", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
			fTable.Columns.Add(new DataColumn("ImageRep", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			fTable.Columns.Add(new DataColumn("WaveTyp", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
			fTable.Columns.Add(new DataColumn("Memo", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
			fTable.Columns.Add(new DataColumn("Rsv1", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
			fTable.Columns.Add(new DataColumn("Rsv2", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
			fTable.Columns.Add(new DataColumn("ImageStoreDays", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			// The update and creation audit columns end the schema. Their DateTime and Int32
			// columns accept DBNull, so records without audit data still load.
			fTable.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			fTable.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

			//テーブルデータを入れてゆく
			foreach (CLDataGLMstItem fItem in databuff)
			{
				// 文字データを文字サイズチェックをして渡す
				var fUpItem = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(fItem);
				// Rows.Add assigns values by position, not by name, so this argument list must
				// follow the column order declared above exactly. If a column is inserted without
				// a value at the same spot, every later value shifts into the wrong column, which
				// usually shows up as a type or length error. Passing more values than there are
				// columns makes the call throw. Each row is built from fUpItem, the object
				// returned by the size-check call, never from fItem directly.
				fTable.Rows.Add(
					// 項目マスタ
					fUpItem.ItemCD,
					fUpItem.MstKindCD,
					fUpItem.StartDT,
					fUpItem.EndDT,
					fUpItem.Can,
					fUpItem.Delegate,
					fUpItem.ItemANM,
					fUpItem.ItemPNM,
					fUpItem.ItemFNM,
					fUpItem.ItemSNM,
					fUpItem.ItemTyp,
					fUpItem.ItemChkTyp,
					fUpItem.SectionCD,
					fUpItem.FieldCD,
					fUpItem.TitleItemCD,
					fUpItem.ViewSeq,
					fUpItem.ValidLv,
					fUpItem.ContCD,
					fUpItem.ContCD1,
					fUpItem.ContCD2,
					fUpItem.ContCDEmg,
					fUpItem.ContCDAsp,
					fUpItem.ContCDOvt,
					fUpItem.ContCDEx,
					fUpItem.ContCDBaby,
					fUpItem.ContCDDialy,
					fUpItem.LblCom,
					fUpItem.LblCom1,
					fUpItem.LblCom2,
					fUpItem.StoCom,
					fUpItem.PickVol,
					fUpItem.DispVol1,
					fUpItem.DispVol2,
					fUpItem.PickRnd,
					fUpItem.DispRndFlg1,
					fUpItem.DispRndFlg2,
					fUpItem.LoadGr,
					fUpItem.HisAddInfo,
					fUpItem.TrustCngFlg,
					fUpItem.DefTrustFlg,
					fUpItem.TrustCD,
					fUpItem.TrustStatsFlg,
					fUpItem.OdrRtn,
					fUpItem.OdrAsp,
					fUpItem.OdrEmg,
					fUpItem.OdrOvt,
					fUpItem.Stats,
					fUpItem.LmtRtn,
					fUpItem.LmtAsp,
					fUpItem.LmtEmg,
					fUpItem.LmtOvt,
					fUpItem.RsltInpFlg,
					fUpItem.RsltEmpty,
					fUpItem.RsltLen,
					fUpItem.RsltFmt,
					fUpItem.RsltGrCD,
					fUpItem.AddComGrCD1,
					fUpItem.AddComGrCD2,
					fUpItem.DeciRslt,
					fUpItem.DeciQC,
					fUpItem.DeciRnd,
					fUpItem.LR,
					fUpItem.UnitCD,
					fUpItem.DefRsltFlg,
					fUpItem.DefRslt,
					fUpItem.DefRsltCD,
					fUpItem.ChkLvTyp,
					fUpItem.ChkLv,
					fUpItem.ChkStdLv,
					fUpItem.ChkWarnLv,
					fUpItem.ChkPanicLv,
					fUpItem.ChkPastLv,
					fUpItem.ChkPairLv,
					fUpItem.ChkReexmLv,
					fUpItem.ChkZoneLv,
					fUpItem.ChkExLv,
					fUpItem.SDCSD,
					fUpItem.UnusualJudge,
					fUpItem.PastKindFlg,
					fUpItem.PastDialyFlg,
					fUpItem.PastOpeFlg,
					fUpItem.PastViewTerm,
					fUpItem.PastChkTerm,
					fUpItem.StdValPrt,
					fUpItem.DoubleChk,
					fUpItem.DicURL,
					fUpItem.RndCD,
					fUpItem.Price,
					fUpItem.Cost,
					fUpItem.ImageTyp,
					fUpItem.ImageDstExt,
					fUpItem.ImageRep,
					fUpItem.WaveTyp,
					fUpItem.Memo,
					fUpItem.Rsv1,
					fUpItem.Rsv2,
					fUpItem.ImageStoreDays,
					fUpItem.UpSeq,
					fUpItem.UpDTTM,
					fUpItem.UpPC,
					fUpItem.UpStaff,
					fUpItem.MakeDTTM,
					fUpItem.MakePC,
					fUpItem.MakeStaff
					);
			}
			// An empty databuff returns this table with the full schema and zero rows. A null
			// databuff never reaches this point, because the foreach over it throws
			// NullReferenceException. Every row added here has the Added row state.
			return fTable;
		}

	}
}
