/*
 * Reads one row from a given table while holding an exclusive lock on it, with one private static
 * method per table, each built the same way. A method copies the key columns from the caller's row
 * object into named parameters and runs a SELECT * with the SQL Server XLOCK table hint through
 * that table's wrapper. It then returns the first row found. The wrapper's ExecuteReader signals
 * failure with a null array, which is turned into a throw of the wrapper's last error, while an
 * empty array means no match and yields null. Each wrapper is created and disposed inside its own
 * call, and the methods share no fields.
 */
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

///////////////////////////////////////////////////////////////////////////////
// コンポーネント名: テーブル別更新操作ユーティリティ部
///////////////////////////////////////////////////////////////////////////////
namespace Talnovan.LRP.Trz
{
	/// <summary>
	/// テーブル別更新操作ユーティリティ部のクラスです。
	/// </summary>
	internal partial class CLTrzUpAnyTblUtil
	{
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// GLTrzPass表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">GLTrzPass表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockGLTrzPass(CLDataGLTrzPass tbl)
		{
			// Holds what ExecuteReader returns: null means the query failed, an empty array means
			// no row matched the key, and anything else holds the matching rows.
			CLDataGLTrzPass[] dbData;	// GLTrzPass表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			// The table wrapper lives only for this call; the using block disposes it on every
			// exit path, including both returns and the throw.
			using(CLTableGLTrzPass dbTbl = new CLTableGLTrzPass())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// Only the four key columns of tbl are read. Each parameter name must match its
				// placeholder in the WHERE clause. LineCD and PassTyp go through CreateParameterW,
				// RID and InContSeq through CreateParameter.
				paramList.Add(dbTbl.CreateParameterW("@LineCD", tbl.LineCD));
				paramList.Add(dbTbl.CreateParameterW("@PassTyp", tbl.PassTyp));
				paramList.Add(dbTbl.CreateParameter("@RID", tbl.RID));
				paramList.Add(dbTbl.CreateParameter("@InContSeq", tbl.InContSeq));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM GLTrzPass WITH(XLOCK)" + " WHERE LineCD = @LineCD AND PassTyp = @PassTyp AND RID = @RID AND InContSeq = @InContSeq";
					
				// XLOCK takes an exclusive lock, which SQL Server keeps until the enclosing
				// transaction ends. Under autocommit the lock ends with this statement, so a
				// caller that reads and then updates needs an open transaction for the lock to
				// cover both steps.
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					// Only the first row is returned, and any further rows matching the same key
					// are dropped. The row is typed as CLDataBuffBase, so callers cast it back to
					// CLDataGLTrzPass to read its columns.
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// GLTrzRep表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">GLTrzRep表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockGLTrzRep(CLDataGLTrzRep tbl)
		{
			// The lookup runs like the GLTrzPass read, keyed on six columns: RID, RepTyp, RepCD,
			// InfTyp, InfCD and Rev.
			CLDataGLTrzRep[] dbData;	// GLTrzRep表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTableGLTrzRep dbTbl = new CLTableGLTrzRep())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// All six columns are compared with equality, so every one must be set on tbl. A
				// key value that reaches the database as NULL matches no row under standard NULL
				// comparison, and the method then returns null instead of failing.
				paramList.Add(dbTbl.CreateParameter("@RID", tbl.RID));
				paramList.Add(dbTbl.CreateParameterW("@RepTyp", tbl.RepTyp));
				paramList.Add(dbTbl.CreateParameterW("@RepCD", tbl.RepCD));
				paramList.Add(dbTbl.CreateParameterW("@InfTyp", tbl.InfTyp));
				paramList.Add(dbTbl.CreateParameterW("@InfCD", tbl.InfCD));
				paramList.Add(dbTbl.CreateParameter("@Rev", tbl.Rev));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM GLTrzRep WITH(XLOCK)" + " WHERE RID = @RID AND RepTyp = @RepTyp AND RepCD = @RepCD AND InfTyp = @InfTyp AND InfCD = @InfCD AND Rev = @Rev";
					
				// With RID 10, Rev 2 and the four codes of an existing row, that row comes back
				// locked. If only Rev 1 exists, the array is empty and the caller gets null, not
				// an exception.
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// GLTrzRepImage表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">GLTrzRepImage表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockGLTrzRepImage(CLDataGLTrzRepImage tbl)
		{
			// Reads GLTrzRepImage on RID, RepTyp, RepCD, Rev and ImageSeq, so each image of a
			// given Rev is addressed by its ImageSeq.
			CLDataGLTrzRepImage[] dbData;	// GLTrzRepImage表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTableGLTrzRepImage dbTbl = new CLTableGLTrzRepImage())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// RID, Rev and ImageSeq use CreateParameter, and RepTyp and RepCD use
				// CreateParameterW, the same split the GLTrzRep read uses for its shared columns.
				paramList.Add(dbTbl.CreateParameter("@RID", tbl.RID));
				paramList.Add(dbTbl.CreateParameterW("@RepTyp", tbl.RepTyp));
				paramList.Add(dbTbl.CreateParameterW("@RepCD", tbl.RepCD));
				paramList.Add(dbTbl.CreateParameter("@Rev", tbl.Rev));
				paramList.Add(dbTbl.CreateParameter("@ImageSeq", tbl.ImageSeq));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM GLTrzRepImage WITH(XLOCK)" + " WHERE RID = @RID AND RepTyp = @RepTyp AND RepCD = @RepCD AND Rev = @Rev AND ImageSeq = @ImageSeq";
					
				// A null array becomes a throw of the wrapper's last error, and an empty one
				// becomes a null return. This matches the other reads, so callers can treat not
				// found and failure differently.
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// GLTrzRepLog表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">GLTrzRepLog表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockGLTrzRepLog(CLDataGLTrzRepLog tbl)
		{
			// Reads GLTrzRepLog on AppID, DeviceID, ExecDT and ExecSeq; unlike most reads here,
			// RID is not part of this key.
			CLDataGLTrzRepLog[] dbData;	// GLTrzRepLog表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTableGLTrzRepLog dbTbl = new CLTableGLTrzRepLog())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// AppID and ExecDT go through CreateParameterW, while DeviceID and ExecSeq go
				// through CreateParameter.
				paramList.Add(dbTbl.CreateParameterW("@AppID", tbl.AppID));
				paramList.Add(dbTbl.CreateParameter("@DeviceID", tbl.DeviceID));
				paramList.Add(dbTbl.CreateParameterW("@ExecDT", tbl.ExecDT));
				paramList.Add(dbTbl.CreateParameter("@ExecSeq", tbl.ExecSeq));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM GLTrzRepLog WITH(XLOCK)" + " WHERE AppID = @AppID AND DeviceID = @DeviceID AND ExecDT = @ExecDT AND ExecSeq = @ExecSeq";
					
				// The exclusive lock covers only the row or rows matching all four values. Other
				// rows of the table stay readable unless the engine escalates the lock.
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// GLTrzSnd表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">GLTrzSnd表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockGLTrzSnd(CLDataGLTrzSnd tbl)
		{
			// Reads GLTrzSnd on RID, AnaCD, AnaSeq and InContSeq.
			CLDataGLTrzSnd[] dbData;	// GLTrzSnd表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTableGLTrzSnd dbTbl = new CLTableGLTrzSnd())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// AnaSeq is passed through CreateParameterW while InContSeq uses CreateParameter,
				// so the two sequence-named columns are not built the same way.
				paramList.Add(dbTbl.CreateParameter("@RID", tbl.RID));
				paramList.Add(dbTbl.CreateParameterW("@AnaCD", tbl.AnaCD));
				paramList.Add(dbTbl.CreateParameterW("@AnaSeq", tbl.AnaSeq));
				paramList.Add(dbTbl.CreateParameter("@InContSeq", tbl.InContSeq));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM GLTrzSnd WITH(XLOCK)" + " WHERE RID = @RID AND AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND InContSeq = @InContSeq";
					
				// The returned row is whatever SELECT * yields, so it carries every column the
				// wrapper maps, not just the key.
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// GLTrzTrzReq表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">GLTrzTrzReq表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockGLTrzTrzReq(CLDataGLTrzTrzReq tbl)
		{
			// Reads GLTrzTrzReq on the single column ID.
			CLDataGLTrzTrzReq[] dbData;	// GLTrzTrzReq表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTableGLTrzTrzReq dbTbl = new CLTableGLTrzTrzReq())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// tbl needs only ID to be set; no other field of the passed row is read.
				paramList.Add(dbTbl.CreateParameter("@ID", tbl.ID));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM GLTrzTrzReq WITH(XLOCK)" + " WHERE ID = @ID";
					
				// With ID 5, the query is WHERE ID = 5. One match returns that row with an
				// exclusive lock, and no match returns null.
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// GLWSOnlItem表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">GLWSOnlItem表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockGLWSOnlItem(CLDataGLWSOnlItem tbl)
		{
			// Reads GLWSOnlItem on RID, ItemCD and ReexmSeq.
			CLDataGLWSOnlItem[] dbData;	// GLWSOnlItem表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTableGLWSOnlItem dbTbl = new CLTableGLWSOnlItem())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// Only ItemCD uses CreateParameterW here; RID and ReexmSeq use CreateParameter.
				paramList.Add(dbTbl.CreateParameter("@RID", tbl.RID));
				paramList.Add(dbTbl.CreateParameterW("@ItemCD", tbl.ItemCD));
				paramList.Add(dbTbl.CreateParameter("@ReexmSeq", tbl.ReexmSeq));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM GLWSOnlItem WITH(XLOCK)" + " WHERE RID = @RID AND ItemCD = @ItemCD AND ReexmSeq = @ReexmSeq";
					
				// If ReexmSeq differs from the stored value, for example 1 against a stored 0, no
				// row matches and the method returns null.
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// GLWSOnlPic表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">GLWSOnlPic表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockGLWSOnlPic(CLDataGLWSOnlPic tbl)
		{
			// Reads GLWSOnlPic on RID, ItemCD, Seq and ReexmSeq, which is the GLWSOnlItem key plus
			// Seq.
			CLDataGLWSOnlPic[] dbData;	// GLWSOnlPic表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTableGLWSOnlPic dbTbl = new CLTableGLWSOnlPic())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// Seq narrows the lookup to one entry among those sharing RID, ItemCD and
				// ReexmSeq.
				paramList.Add(dbTbl.CreateParameter("@RID", tbl.RID));
				paramList.Add(dbTbl.CreateParameterW("@ItemCD", tbl.ItemCD));
				paramList.Add(dbTbl.CreateParameter("@Seq", tbl.Seq));
				paramList.Add(dbTbl.CreateParameter("@ReexmSeq", tbl.ReexmSeq));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM GLWSOnlPic WITH(XLOCK)" + " WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq AND ReexmSeq = @ReexmSeq";
					
				// A failure anywhere in ExecuteReader reaches the caller only as the exception
				// from GetLastError; nothing is logged here.
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// GLWSOnlSeq表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">GLWSOnlSeq表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockGLWSOnlSeq(CLDataGLWSOnlSeq tbl)
		{
			// Reads GLWSOnlSeq on RID alone.
			CLDataGLWSOnlSeq[] dbData;	// GLWSOnlSeq表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTableGLWSOnlSeq dbTbl = new CLTableGLWSOnlSeq())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// Because RID is the only condition, every row with that RID matches and is
				// locked, but only the first one is returned.
				paramList.Add(dbTbl.CreateParameter("@RID", tbl.RID));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM GLWSOnlSeq WITH(XLOCK)" + " WHERE RID = @RID";
					
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// GLWSOnlWave表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">GLWSOnlWave表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockGLWSOnlWave(CLDataGLWSOnlWave tbl)
		{
			// Reads GLWSOnlWave on the same four columns as the GLWSOnlPic read: RID, ItemCD, Seq
			// and ReexmSeq.
			CLDataGLWSOnlWave[] dbData;	// GLWSOnlWave表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTableGLWSOnlWave dbTbl = new CLTableGLWSOnlWave())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// ItemCD goes through CreateParameterW and the other three through
				// CreateParameter, the same split as in the GLWSOnlPic read.
				paramList.Add(dbTbl.CreateParameter("@RID", tbl.RID));
				paramList.Add(dbTbl.CreateParameterW("@ItemCD", tbl.ItemCD));
				paramList.Add(dbTbl.CreateParameter("@Seq", tbl.Seq));
				paramList.Add(dbTbl.CreateParameter("@ReexmSeq", tbl.ReexmSeq));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM GLWSOnlWave WITH(XLOCK)" + " WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq AND ReexmSeq = @ReexmSeq";
					
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// GLWSSaveItem表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">GLWSSaveItem表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockGLWSSaveItem(CLDataGLWSSaveItem tbl)
		{
			// Reads GLWSSaveItem on RID, AppID, ItemCD, SaveSeq and Seq.
			CLDataGLWSSaveItem[] dbData;	// GLWSSaveItem表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTableGLWSSaveItem dbTbl = new CLTableGLWSSaveItem())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// AppID and ItemCD use CreateParameterW, and RID, SaveSeq and Seq use
				// CreateParameter. All five must be set on tbl for a row to match.
				paramList.Add(dbTbl.CreateParameter("@RID", tbl.RID));
				paramList.Add(dbTbl.CreateParameterW("@AppID", tbl.AppID));
				paramList.Add(dbTbl.CreateParameterW("@ItemCD", tbl.ItemCD));
				paramList.Add(dbTbl.CreateParameter("@SaveSeq", tbl.SaveSeq));
				paramList.Add(dbTbl.CreateParameter("@Seq", tbl.Seq));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM GLWSSaveItem WITH(XLOCK)" + " WHERE RID = @RID AND AppID = @AppID AND ItemCD = @ItemCD AND SaveSeq = @SaveSeq AND Seq = @Seq";
					
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// GLWSSeq表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">GLWSSeq表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockGLWSSeq(CLDataGLWSSeq tbl)
		{
			// Reads GLWSSeq on AssyDT, WSCD and WSSeq; RID is not part of this key.
			CLDataGLWSSeq[] dbData;	// GLWSSeq表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTableGLWSSeq dbTbl = new CLTableGLWSSeq())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// AssyDT and WSCD go through CreateParameterW and WSSeq through CreateParameter.
				paramList.Add(dbTbl.CreateParameterW("@AssyDT", tbl.AssyDT));
				paramList.Add(dbTbl.CreateParameterW("@WSCD", tbl.WSCD));
				paramList.Add(dbTbl.CreateParameter("@WSSeq", tbl.WSSeq));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM GLWSSeq WITH(XLOCK)" + " WHERE AssyDT = @AssyDT AND WSCD = @WSCD AND WSSeq = @WSSeq";
					
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// GLWSSeqItemSTS表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">GLWSSeqItemSTS表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockGLWSSeqItemSTS(CLDataGLWSSeqItemSTS tbl)
		{
			// Reads GLWSSeqItemSTS on the GLWSSeq key (AssyDT, WSCD, WSSeq) plus ItemCD, so a
			// single item is selected within a sequence.
			CLDataGLWSSeqItemSTS[] dbData;	// GLWSSeqItemSTS表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTableGLWSSeqItemSTS dbTbl = new CLTableGLWSSeqItemSTS())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// The parameter names and order follow the GLWSSeq read, with ItemCD added last
				// through CreateParameterW.
				paramList.Add(dbTbl.CreateParameterW("@AssyDT", tbl.AssyDT));
				paramList.Add(dbTbl.CreateParameterW("@WSCD", tbl.WSCD));
				paramList.Add(dbTbl.CreateParameter("@WSSeq", tbl.WSSeq));
				paramList.Add(dbTbl.CreateParameterW("@ItemCD", tbl.ItemCD));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM GLWSSeqItemSTS WITH(XLOCK)" + " WHERE AssyDT = @AssyDT AND WSCD = @WSCD AND WSSeq = @WSSeq AND ItemCD = @ItemCD";
					
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// Jnl表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">Jnl表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockJnl(CLDataJnl tbl)
		{
			// Reads Jnl on the single column JnlUpSeq.
			CLDataJnl[] dbData;	// Jnl表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTableJnl dbTbl = new CLTableJnl())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// JnlUpSeq is the only value taken from tbl.
				paramList.Add(dbTbl.CreateParameter("@JnlUpSeq", tbl.JnlUpSeq));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM Jnl WITH(XLOCK)" + " WHERE JnlUpSeq = @JnlUpSeq";
					
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// JnlMng表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">JnlMng表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockJnlMng(CLDataJnlMng tbl)
		{
			// Reads JnlMng on JnlUpSeq and ChID, so each JnlUpSeq can have one row per ChID.
			CLDataJnlMng[] dbData;	// JnlMng表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTableJnlMng dbTbl = new CLTableJnlMng())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// Both values go through CreateParameter. If two callers lock the same pair, the
				// second waits for the first transaction to end.
				paramList.Add(dbTbl.CreateParameter("@JnlUpSeq", tbl.JnlUpSeq));
				paramList.Add(dbTbl.CreateParameter("@ChID", tbl.ChID));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM JnlMng WITH(XLOCK)" + " WHERE JnlUpSeq = @JnlUpSeq AND ChID = @ChID";
					
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// PFCntAuthNO表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">PFCntAuthNO表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockPFCntAuthNO(CLDataPFCntAuthNO tbl)
		{
			// Reads PFCntAuthNO on the single column CAID.
			CLDataPFCntAuthNO[] dbData;	// PFCntAuthNO表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTablePFCntAuthNO dbTbl = new CLTablePFCntAuthNO())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// CAID is passed through CreateParameterW.
				paramList.Add(dbTbl.CreateParameterW("@CAID", tbl.CAID));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM PFCntAuthNO WITH(XLOCK)" + " WHERE CAID = @CAID";
					
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// PFCntDmyID表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">PFCntDmyID表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockPFCntDmyID(CLDataPFCntDmyID tbl)
		{
			// Reads PFCntDmyID on the single column PIDTyp.
			CLDataPFCntDmyID[] dbData;	// PFCntDmyID表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTablePFCntDmyID dbTbl = new CLTablePFCntDmyID())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// PIDTyp is passed through CreateParameterW, and each PIDTyp value selects one
				// row.
				paramList.Add(dbTbl.CreateParameterW("@PIDTyp", tbl.PIDTyp));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM PFCntDmyID WITH(XLOCK)" + " WHERE PIDTyp = @PIDTyp";
					
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// PFCntPPID表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">PFCntPPID表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockPFCntPPID(CLDataPFCntPPID tbl)
		{
			// Reads PFCntPPID on the single column PPID.
			CLDataPFCntPPID[] dbData;	// PFCntPPID表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTablePFCntPPID dbTbl = new CLTablePFCntPPID())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// Here PPID goes through CreateParameterW, whereas the PFDatPat and PFDatPatAct
				// reads pass their PPID through CreateParameter.
				paramList.Add(dbTbl.CreateParameterW("@PPID", tbl.PPID));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM PFCntPPID WITH(XLOCK)" + " WHERE PPID = @PPID";
					
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// PFDatJID表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">PFDatJID表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockPFDatJID(CLDataPFDatJID tbl)
		{
			// Reads PFDatJID on JID and RID.
			CLDataPFDatJID[] dbData;	// PFDatJID表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTablePFDatJID dbTbl = new CLTablePFDatJID())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// Both JID and RID use CreateParameter, and both must match for a row to come
				// back.
				paramList.Add(dbTbl.CreateParameter("@JID", tbl.JID));
				paramList.Add(dbTbl.CreateParameter("@RID", tbl.RID));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM PFDatJID WITH(XLOCK)" + " WHERE JID = @JID AND RID = @RID";
					
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// PFDatPat表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">PFDatPat表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockPFDatPat(CLDataPFDatPat tbl)
		{
			// Reads PFDatPat on PPID and PPIDSeq.
			CLDataPFDatPat[] dbData;	// PFDatPat表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTablePFDatPat dbTbl = new CLTablePFDatPat())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// PPID and PPIDSeq both use CreateParameter.
				paramList.Add(dbTbl.CreateParameter("@PPID", tbl.PPID));
				paramList.Add(dbTbl.CreateParameter("@PPIDSeq", tbl.PPIDSeq));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM PFDatPat WITH(XLOCK)" + " WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq";
					
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
		#region ロックレコード取得メソッドです。
		/// <summary>
		/// PFDatPatAct表テーブルをロックしながらレコードを取得します。
		/// </summary>
		/// <param name="tbl">PFDatPatAct表構造体</param>
		/// <returns>取得結果構造体</returns>
		private static CLDataBuffBase ReadRecordWithLockPFDatPatAct(CLDataPFDatPatAct tbl)
		{
			// Reads PFDatPatAct on the PFDatPat key (PPID, PPIDSeq) plus PatActSeq, which selects
			// one entry under a given PFDatPat key.
			CLDataPFDatPatAct[] dbData;	// PFDatPatAct表構造体配列
			string sqlQueryStr = "";	// SQL文字列

			using(CLTablePFDatPatAct dbTbl = new CLTablePFDatPatAct())
			{
				// パラメータ設定
				List<IDbDataParameter> paramList = new List<IDbDataParameter>();
				// All three key values use CreateParameter, like the PFDatPat read.
				paramList.Add(dbTbl.CreateParameter("@PPID", tbl.PPID));
				paramList.Add(dbTbl.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
				paramList.Add(dbTbl.CreateParameter("@PatActSeq", tbl.PatActSeq));

				// SQL設定
				sqlQueryStr = "SELECT *" + " FROM PFDatPatAct WITH(XLOCK)" + " WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq AND PatActSeq = @PatActSeq";
					
				// With PPID and PPIDSeq of an existing PFDatPat row and a PatActSeq of 2, only
				// that entry is locked and returned. A PatActSeq with no row gives null.
				dbData = dbTbl.ExecuteReader(sqlQueryStr, paramList);
				if(dbData == null)
				{
					// データベース操作異常
					throw dbTbl.GetLastError();
				}
				else if(dbData.Length > 0)
				{
					// The wrapper is disposed as this return leaves the using block. The row
					// object is handed out after that, so callers rely on it holding its values
					// without the wrapper.
					return dbData[0];
				}
				else
				{
					// 例外エラーは出力しない
					return null;
				}
			}
		}
		#endregion ロックレコード取得メソッドです。
	}
}
