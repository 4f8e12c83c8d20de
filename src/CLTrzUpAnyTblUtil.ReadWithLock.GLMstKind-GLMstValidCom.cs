/*
 * Reads one master-table row by its full key under an exclusive lock, with one private static
 * method per table in this part of the table maintenance utility class. Each method opens the
 * matching table object in a using block and builds one parameter per key column from the key
 * fields of the passed record. It then runs a SELECT * with the SQL Server XLOCK hint, whose WHERE
 * clause tests every key column for equality. A null array from ExecuteReader is treated as a
 * failure and the object from GetLastError is thrown; an empty array yields null; otherwise the
 * first row comes back as CLDataBuffBase.
 */
using Talnovan.LRP.DB;
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
	/// <summary>
	/// CLTrzUpAnyTblUtilトリガクラス
	/// </summary>
	/// <remarks>
	/// クラス概要: テーブルメンテナンス用ユーティリティ
	/// </remarks>
	internal partial class CLTrzUpAnyTblUtil {

		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstKind</param>
		/// <returns>CLDataGLMstKind</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstKind(CLDataGLMstKind tbl) {
			// The table object is disposed when this block ends, also when the throw below leaves
			// it early.
			using (CLTableGLMstKind LTable = new CLTableGLMstKind()) {
				// The parameter names added here must match the @ placeholders in the query text
				// below, or the placeholders stay unbound.
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				LLsPm.Add(LTable.CreateParameterW("@KindCD", tbl.KindCD));
				// XLOCK makes SQL Server take an exclusive lock on the matching row and hold it
				// until the enclosing transaction ends. Example: a record whose KindCD is "A01"
				// locks and reads only the row with KindCD "A01".
				CLDataGLMstKind[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstKind WITH(XLOCK) WHERE KindCD = @KindCD", LLsPm);
				// Null is the failure signal from ExecuteReader and differs from an empty array,
				// which only means that no row has this key.
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					// Only the first element is returned; any further matching rows are not passed
					// back.
					return LData_tmp[0];
				} else {
					// An absent key is reported as null, not as an exception.
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstKindGr</param>
		/// <returns>CLDataGLMstKindGr</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstKindGr(CLDataGLMstKindGr tbl) {
			using (CLTableGLMstKindGr LTable = new CLTableGLMstKindGr()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// KindGrCD is the only field of the passed record that this lookup reads.
				LLsPm.Add(LTable.CreateParameterW("@KindGrCD", tbl.KindGrCD));
				// Same lock-and-read pattern as the GLMstKind method, keyed on KindGrCD alone.
				CLDataGLMstKindGr[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstKindGr WITH(XLOCK) WHERE KindGrCD = @KindGrCD", LLsPm);
				if (LData_tmp == null) {
					// The thrown object is whatever the table object last recorded as its error.
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstMathItem</param>
		/// <returns>CLDataGLMstMathItem</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstMathItem(CLDataGLMstMathItem tbl) {
			using (CLTableGLMstMathItem LTable = new CLTableGLMstMathItem()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// The four parameters built from here on must all equal a row's columns for that
				// row to match.
				LLsPm.Add(LTable.CreateParameterW("@MathItemCD", tbl.MathItemCD));
				LLsPm.Add(LTable.CreateParameterW("@MathMstKindCD", tbl.MathMstKindCD));
				LLsPm.Add(LTable.CreateParameterW("@ItemDis", tbl.ItemDis));
				// StartDT is part of the key. Example: same MathItemCD, MathMstKindCD and ItemDis
				// but a different StartDT matches no row, so the method returns null.
				LLsPm.Add(LTable.CreateParameterW("@StartDT", tbl.StartDT));
				// Only the row with exactly this combination of the four values is locked and
				// read.
				CLDataGLMstMathItem[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstMathItem WITH(XLOCK) WHERE MathItemCD = @MathItemCD AND MathMstKindCD = @MathMstKindCD AND ItemDis = @ItemDis AND StartDT = @StartDT", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					// Null covers both a missing item and a missing start date for an existing
					// item, since the query cannot tell them apart.
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstPrice</param>
		/// <returns>CLDataGLMstPrice</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstPrice(CLDataGLMstPrice tbl) {
			using (CLTableGLMstPrice LTable = new CLTableGLMstPrice()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// RndCD and StartDT together form the lookup key.
				LLsPm.Add(LTable.CreateParameterW("@RndCD", tbl.RndCD));
				LLsPm.Add(LTable.CreateParameterW("@StartDT", tbl.StartDT));
				// Example: RndCD "R1" with a StartDT that no row carries returns null, even if
				// other rows for "R1" exist with other start dates.
				CLDataGLMstPrice[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstPrice WITH(XLOCK) WHERE RndCD = @RndCD AND StartDT = @StartDT", LLsPm);
				if (LData_tmp == null) {
					// A failed read ends the method here, before any row is looked at.
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstQc</param>
		/// <returns>CLDataGLMstQc</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstQc(CLDataGLMstQc tbl) {
			using (CLTableGLMstQc LTable = new CLTableGLMstQc()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// Five key columns follow; all are built with CreateParameterW.
				LLsPm.Add(LTable.CreateParameterW("@QCCD", tbl.QCCD));
				LLsPm.Add(LTable.CreateParameterW("@QCCNC", tbl.QCCNC));
				LLsPm.Add(LTable.CreateParameterW("@AnaCD", tbl.AnaCD));
				LLsPm.Add(LTable.CreateParameterW("@AnaSeq", tbl.AnaSeq));
				LLsPm.Add(LTable.CreateParameterW("@StartDT", tbl.StartDT));
				// The WHERE clause lists the same five columns as the parameters above, in the
				// same order.
				CLDataGLMstQc[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstQc WITH(XLOCK) WHERE QCCD = @QCCD AND QCCNC = @QCCNC AND AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND StartDT = @StartDT", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					// Null means no row matches all five values.
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstQcCom</param>
		/// <returns>CLDataGLMstQcCom</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstQcCom(CLDataGLMstQcCom tbl) {
			using (CLTableGLMstQcCom LTable = new CLTableGLMstQcCom()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// Unlike most keys above, @QcComCD is built with CreateParameter; the choice of
				// factory is made per column, as GLMstQcItem below mixes both.
				LLsPm.Add(LTable.CreateParameter("@QcComCD", tbl.QcComCD));
				// Single-column key, so at most the row for this QcComCD is locked.
				CLDataGLMstQcCom[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstQcCom WITH(XLOCK) WHERE QcComCD = @QcComCD", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstQcItem</param>
		/// <returns>CLDataGLMstQcItem</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstQcItem(CLDataGLMstQcItem tbl) {
			using (CLTableGLMstQcItem LTable = new CLTableGLMstQcItem()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// The first four keys and StartDT match those of GLMstQc; GLMstQcItem adds Seq.
				LLsPm.Add(LTable.CreateParameterW("@QCCD", tbl.QCCD));
				LLsPm.Add(LTable.CreateParameterW("@QCCNC", tbl.QCCNC));
				LLsPm.Add(LTable.CreateParameterW("@AnaCD", tbl.AnaCD));
				LLsPm.Add(LTable.CreateParameterW("@AnaSeq", tbl.AnaSeq));
				// Seq alone in this method uses CreateParameter; the other five keys use
				// CreateParameterW.
				LLsPm.Add(LTable.CreateParameter("@Seq", tbl.Seq));
				LLsPm.Add(LTable.CreateParameterW("@StartDT", tbl.StartDT));
				// Six-column equality match; changing or dropping a column here must be mirrored
				// in the parameter list above.
				CLDataGLMstQcItem[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstQcItem WITH(XLOCK) WHERE QCCD = @QCCD AND QCCNC = @QCCNC AND AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND Seq = @Seq AND StartDT = @StartDT", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstRep</param>
		/// <returns>CLDataGLMstRep</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstRep(CLDataGLMstRep tbl) {
			using (CLTableGLMstRep LTable = new CLTableGLMstRep()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// RepTyp, RepCD and RepSeq form the key; RepSeq is built with CreateParameter.
				LLsPm.Add(LTable.CreateParameterW("@RepTyp", tbl.RepTyp));
				LLsPm.Add(LTable.CreateParameterW("@RepCD", tbl.RepCD));
				LLsPm.Add(LTable.CreateParameter("@RepSeq", tbl.RepSeq));
				// Example: RepTyp "A", RepCD "B", RepSeq 2 locks only that one report row, not
				// other sequences of the same report.
				CLDataGLMstRep[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstRep WITH(XLOCK) WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					// No row for this three-part key gives null.
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstRepConfig</param>
		/// <returns>CLDataGLMstRepConfig</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstRepConfig(CLDataGLMstRepConfig tbl) {
			using (CLTableGLMstRepConfig LTable = new CLTableGLMstRepConfig()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// The first three keys repeat the GLMstRep key; Category, DefNM and DefSeq narrow
				// it to one setting.
				LLsPm.Add(LTable.CreateParameterW("@RepTyp", tbl.RepTyp));
				LLsPm.Add(LTable.CreateParameterW("@RepCD", tbl.RepCD));
				LLsPm.Add(LTable.CreateParameter("@RepSeq", tbl.RepSeq));
				LLsPm.Add(LTable.CreateParameterW("@Category", tbl.Category));
				LLsPm.Add(LTable.CreateParameterW("@DefNM", tbl.DefNM));
				LLsPm.Add(LTable.CreateParameter("@DefSeq", tbl.DefSeq));
				// All six columns must match; a row differing only in DefSeq is not read or
				// locked.
				CLDataGLMstRepConfig[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstRepConfig WITH(XLOCK) WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq AND Category = @Category AND DefNM = @DefNM AND DefSeq = @DefSeq", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstRepDataSource</param>
		/// <returns>CLDataGLMstRepDataSource</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstRepDataSource(CLDataGLMstRepDataSource tbl) {
			using (CLTableGLMstRepDataSource LTable = new CLTableGLMstRepDataSource()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// RecID is the sole key and uses CreateParameter.
				LLsPm.Add(LTable.CreateParameter("@RecID", tbl.RecID));
				// Locks and reads at most the row for this RecID.
				CLDataGLMstRepDataSource[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstRepDataSource WITH(XLOCK) WHERE RecID = @RecID", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					// Null if no row has this RecID.
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstRepField</param>
		/// <returns>CLDataGLMstRepField</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstRepField(CLDataGLMstRepField tbl) {
			using (CLTableGLMstRepField LTable = new CLTableGLMstRepField()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// Starts from the three-part GLMstRep key and adds SectTyp, NM and NMIndex.
				LLsPm.Add(LTable.CreateParameterW("@RepTyp", tbl.RepTyp));
				LLsPm.Add(LTable.CreateParameterW("@RepCD", tbl.RepCD));
				LLsPm.Add(LTable.CreateParameter("@RepSeq", tbl.RepSeq));
				// SectTyp, like RepSeq and NMIndex, is built with CreateParameter.
				LLsPm.Add(LTable.CreateParameter("@SectTyp", tbl.SectTyp));
				LLsPm.Add(LTable.CreateParameterW("@NM", tbl.NM));
				LLsPm.Add(LTable.CreateParameter("@NMIndex", tbl.NMIndex));
				// Six-column key; two rows with the same NM but different NMIndex are distinct
				// records here.
				CLDataGLMstRepField[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstRepField WITH(XLOCK) WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq AND SectTyp = @SectTyp AND NM = @NM AND NMIndex = @NMIndex", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstRepFmt</param>
		/// <returns>CLDataGLMstRepFmt</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstRepFmt(CLDataGLMstRepFmt tbl) {
			using (CLTableGLMstRepFmt LTable = new CLTableGLMstRepFmt()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// Category, ParamID and Seq form the key, Seq through CreateParameter.
				LLsPm.Add(LTable.CreateParameterW("@Category", tbl.Category));
				LLsPm.Add(LTable.CreateParameterW("@ParamID", tbl.ParamID));
				LLsPm.Add(LTable.CreateParameter("@Seq", tbl.Seq));
				// Example: Category "C", ParamID "P", Seq 1 matches only that row, not Seq 2 under
				// the same Category and ParamID.
				CLDataGLMstRepFmt[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstRepFmt WITH(XLOCK) WHERE Category = @Category AND ParamID = @ParamID AND Seq = @Seq", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstRepItemGr</param>
		/// <returns>CLDataGLMstRepItemGr</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstRepItemGr(CLDataGLMstRepItemGr tbl) {
			using (CLTableGLMstRepItemGr LTable = new CLTableGLMstRepItemGr()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// Six keys: the three-part GLMstRep key plus ItemGr, ItemCD and MstKindCD.
				LLsPm.Add(LTable.CreateParameterW("@RepTyp", tbl.RepTyp));
				LLsPm.Add(LTable.CreateParameterW("@RepCD", tbl.RepCD));
				LLsPm.Add(LTable.CreateParameter("@RepSeq", tbl.RepSeq));
				LLsPm.Add(LTable.CreateParameter("@ItemGr", tbl.ItemGr));
				LLsPm.Add(LTable.CreateParameterW("@ItemCD", tbl.ItemCD));
				LLsPm.Add(LTable.CreateParameterW("@MstKindCD", tbl.MstKindCD));
				// Every one of the six columns must match for the row to be locked and returned.
				CLDataGLMstRepItemGr[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstRepItemGr WITH(XLOCK) WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq AND ItemGr = @ItemGr AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					// Null if any one of the six values has no matching row.
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstRsltCom</param>
		/// <returns>CLDataGLMstRsltCom</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstRsltCom(CLDataGLMstRsltCom tbl) {
			using (CLTableGLMstRsltCom LTable = new CLTableGLMstRsltCom()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// RsltComCD is the only key and is built with CreateParameter.
				LLsPm.Add(LTable.CreateParameter("@RsltComCD", tbl.RsltComCD));
				// Single-column match, so at most this one code's row is locked.
				CLDataGLMstRsltCom[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstRsltCom WITH(XLOCK) WHERE RsltComCD = @RsltComCD", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstRsltGr</param>
		/// <returns>CLDataGLMstRsltGr</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstRsltGr(CLDataGLMstRsltGr tbl) {
			using (CLTableGLMstRsltGr LTable = new CLTableGLMstRsltGr()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// RsltGrCD uses CreateParameter and InpKey uses CreateParameterW.
				LLsPm.Add(LTable.CreateParameter("@RsltGrCD", tbl.RsltGrCD));
				LLsPm.Add(LTable.CreateParameterW("@InpKey", tbl.InpKey));
				// Example: the same RsltGrCD under a different InpKey is a separate row and does
				// not match.
				CLDataGLMstRsltGr[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstRsltGr WITH(XLOCK) WHERE RsltGrCD = @RsltGrCD AND InpKey = @InpKey", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstSection</param>
		/// <returns>CLDataGLMstSection</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstSection(CLDataGLMstSection tbl) {
			using (CLTableGLMstSection LTable = new CLTableGLMstSection()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// SectionCD is the sole key.
				LLsPm.Add(LTable.CreateParameterW("@SectionCD", tbl.SectionCD));
				// Locks and reads only the row for this SectionCD.
				CLDataGLMstSection[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstSection WITH(XLOCK) WHERE SectionCD = @SectionCD", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					// Null if the section code is not present.
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstSet</param>
		/// <returns>CLDataGLMstSet</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstSet(CLDataGLMstSet tbl) {
			using (CLTableGLMstSet LTable = new CLTableGLMstSet()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// SetCD, MstKindCD, ItemCD and StartDT together form the key.
				LLsPm.Add(LTable.CreateParameterW("@SetCD", tbl.SetCD));
				LLsPm.Add(LTable.CreateParameterW("@MstKindCD", tbl.MstKindCD));
				LLsPm.Add(LTable.CreateParameterW("@ItemCD", tbl.ItemCD));
				LLsPm.Add(LTable.CreateParameterW("@StartDT", tbl.StartDT));
				// As with the price and math item tables, StartDT is a key column, so each start
				// date is matched as its own row.
				CLDataGLMstSet[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstSet WITH(XLOCK) WHERE SetCD = @SetCD AND MstKindCD = @MstKindCD AND ItemCD = @ItemCD AND StartDT = @StartDT", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					// Null when no row has this exact combination, including the start date.
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstTrust</param>
		/// <returns>CLDataGLMstTrust</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstTrust(CLDataGLMstTrust tbl) {
			using (CLTableGLMstTrust LTable = new CLTableGLMstTrust()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// TrustCD is the only key read from the record.
				LLsPm.Add(LTable.CreateParameterW("@TrustCD", tbl.TrustCD));
				// Single-column exclusive read for this TrustCD.
				CLDataGLMstTrust[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstTrust WITH(XLOCK) WHERE TrustCD = @TrustCD", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstTrustConv</param>
		/// <returns>CLDataGLMstTrustConv</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstTrustConv(CLDataGLMstTrustConv tbl) {
			using (CLTableGLMstTrustConv LTable = new CLTableGLMstTrustConv()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// TrustCom and TrustCD together form the key.
				LLsPm.Add(LTable.CreateParameterW("@TrustCom", tbl.TrustCom));
				LLsPm.Add(LTable.CreateParameterW("@TrustCD", tbl.TrustCD));
				// Example: a TrustCD that exists only under another TrustCom matches no row here
				// and yields null.
				CLDataGLMstTrustConv[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstTrustConv WITH(XLOCK) WHERE TrustCom = @TrustCom AND TrustCD = @TrustCD", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					// Null if this TrustCom and TrustCD pair is absent.
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstUnit</param>
		/// <returns>CLDataGLMstUnit</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstUnit(CLDataGLMstUnit tbl) {
			using (CLTableGLMstUnit LTable = new CLTableGLMstUnit()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// UnitCD is the sole key and uses CreateParameter.
				LLsPm.Add(LTable.CreateParameter("@UnitCD", tbl.UnitCD));
				// Locks and reads at most the row for this UnitCD.
				CLDataGLMstUnit[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstUnit WITH(XLOCK) WHERE UnitCD = @UnitCD", LLsPm);
				if (LData_tmp == null) {
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					// Null if no unit has this code.
					return null;
				}
			} // end using
		}
		/// <summary>
		/// レコード排他読み込み
		/// </summary>
		/// <param name="tbl">CLDataGLMstValidCom</param>
		/// <returns>CLDataGLMstValidCom</returns>
		private static CLDataBuffBase ReadRecordWithLockGLMstValidCom(CLDataGLMstValidCom tbl) {
			using (CLTableGLMstValidCom LTable = new CLTableGLMstValidCom()) {
				List<IDbDataParameter> LLsPm = new List<IDbDataParameter>();
				// ValidComCD is the sole key and uses CreateParameterW.
				LLsPm.Add(LTable.CreateParameterW("@ValidComCD", tbl.ValidComCD));
				// Same single-key exclusive read as the other one-column tables in this class.
				CLDataGLMstValidCom[] LData_tmp = LTable.ExecuteReader("SELECT * FROM GLMstValidCom WITH(XLOCK) WHERE ValidComCD = @ValidComCD", LLsPm);
				if (LData_tmp == null) {
					// As in every method here, a failed read throws rather than returning null.
					throw LTable.GetLastError();
				} else if (LData_tmp.Length > 0) {
					return LData_tmp[0];
				} else {
					// Null means only that no row has this ValidComCD.
					return null;
				}
			} // end using
		}
	}
}
