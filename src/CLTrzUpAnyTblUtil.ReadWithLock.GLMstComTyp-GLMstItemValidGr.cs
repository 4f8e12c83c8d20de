/*
 * Reads one master-table record by its key with the SQL Server XLOCK hint, which asks for
 * exclusive locks on the rows the SELECT touches. Every method follows the same path: create the
 * table object in a using block, fill a parameter list from the key fields of the passed data
 * object, run a parameterized SELECT, and map the result array to one of three outcomes. A null
 * array becomes the exception from GetLastError, an empty array becomes a null return, and
 * otherwise the first element is returned as CLDataBuffBase. The methods share no state, and each
 * call creates and disposes its own table object.
 */
using System.Collections.Generic;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using System.Data;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 存在テーブル更新トランザクションクラスのX排他制御用メソッド
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstComTyp)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstComTyp(CLDataGLMstComTyp tbl)
        {
            // The using block disposes the table object on all three exits: the throw, the record
            // return and the null return.
            using (CLTableGLMstComTyp tblSc = new CLTableGLMstComTyp())
            {
                // Each parameter name must match an @ placeholder in the SQL text. Reading
                // tbl.ItemCD throws NullReferenceException if tbl is null, before any query runs.
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@ItemCD", tbl.ItemCD));
                // XLOCK makes SQL Server take exclusive locks on the rows this SELECT reads. Other
                // sessions that need conflicting locks on those rows wait until the locks are
                // released.
                CLDataGLMstComTyp[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstComTyp WITH(XLOCK) " +
                    "WHERE ItemCD = @ItemCD", al);
                // ExecuteReader reports failure by returning null rather than throwing. That is
                // why this check must come before Length is read. The error kept by the table
                // object is rethrown here.
                if (tbls == null)
                {
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    // There is no ORDER BY, so if the key matched more than one row, which row
                    // sits at index 0 is not fixed. Only that one row is returned.
                    return tbls[0];
                }
                else
                {
                    // An empty array means no row has this ItemCD. Returning null lets the caller
                    // tell a missing row apart from a failed query, which throws instead.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstCont)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstCont(CLDataGLMstCont tbl)
        {
            // Same pattern as the GLMstComTyp read, but the row is identified by two columns.
            using (CLTableGLMstCont tblSc = new CLTableGLMstCont())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@ContCD", tbl.ContCD));
                // Both ContCD and StartDT must match. A row with the same ContCD but a different
                // StartDT is not returned, so both fields must be set on tbl.
                al.Add(tblSc.CreateParameterW("@StartDT", tbl.StartDT));
                CLDataGLMstCont[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstCont WITH(XLOCK) " +
                    "WHERE ContCD = @ContCD AND StartDT = @StartDT", al);
                // A null result array means the query failed. The stored error is thrown, and the
                // using block still disposes tblSc.
                if (tbls == null)
                {
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    // Length 1 returns that row. Length 2 or more also returns only element 0.
                    return tbls[0];
                }
                else
                {
                    // For example, a ContCD that exists only with other StartDT values gives a
                    // Length of 0, and the method returns null.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstContGr)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstContGr(CLDataGLMstContGr tbl)
        {
            // Single-column key lookup on GLMstContGr, with the same three outcomes as the other
            // reads.
            using (CLTableGLMstContGr tblSc = new CLTableGLMstContGr())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@ContGrCD", tbl.ContGrCD));
                // The exclusive lock covers only the rows matching ContGrCD.
                CLDataGLMstContGr[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstContGr WITH(XLOCK) " +
                    "WHERE ContGrCD = @ContGrCD", al);
                if (tbls == null)
                {
                    // A query failure never reaches the Length check, because the null array is
                    // turned into the thrown error here.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // No matching ContGrCD gives a null return, not an exception.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstContItem)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstContItem(CLDataGLMstContItem tbl)
        {
            // The three-column key ContCD, StartDT and Seq selects a single item row.
            using (CLTableGLMstContItem tblSc = new CLTableGLMstContItem())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@ContCD", tbl.ContCD));
                al.Add(tblSc.CreateParameterW("@StartDT", tbl.StartDT));
                // Seq is built with CreateParameter, while the other two keys use
                // CreateParameterW. A new key column needs the same choice as the column it
                // copies.
                al.Add(tblSc.CreateParameter("@Seq", tbl.Seq));
                // All three conditions are joined with AND, so every key field on tbl must equal
                // the stored values for a row to be read and locked.
                CLDataGLMstContItem[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstContItem WITH(XLOCK) " +
                    "WHERE ContCD = @ContCD AND StartDT = @StartDT AND Seq = @Seq", al);
                if (tbls == null)
                {
                    // The error from the failed ExecuteReader call is rethrown as is, with no
                    // extra message.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // A missing row yields null, so callers must check for null before using the
                    // result as a record.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstDisp)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstDisp(CLDataGLMstDisp tbl)
        {
            // The lookup key is the pair DispArea and DispTyp.
            using (CLTableGLMstDisp tblSc = new CLTableGLMstDisp())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@DispArea", tbl.DispArea));
                al.Add(tblSc.CreateParameterW("@DispTyp", tbl.DispTyp));
                // Both placeholders are bound from tbl. The list order follows the order the
                // placeholders appear in the WHERE clause.
                CLDataGLMstDisp[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstDisp WITH(XLOCK) " +
                    "WHERE DispArea = @DispArea AND DispTyp = @DispTyp", al);
                if (tbls == null)
                {
                    // A null array from ExecuteReader is treated as failure and rethrown.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    // The element is returned as its base type CLDataBuffBase, so callers that
                    // need GLMstDisp fields must cast it back.
                    return tbls[0];
                }
                else
                {
                    // If the pair matches no row, the result is null.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstFacilitiesSet)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstFacilitiesSet(CLDataGLMstFacilitiesSet tbl)
        {
            // The two-column key FacilitiesSetCD and FacilitiesCD identifies one entry of a set.
            using (CLTableGLMstFacilitiesSet tblSc = new CLTableGLMstFacilitiesSet())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@FacilitiesSetCD", tbl.FacilitiesSetCD));
                al.Add(tblSc.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
                // Only rows with both codes equal are locked. Other entries that share the same
                // FacilitiesSetCD are not read.
                CLDataGLMstFacilitiesSet[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstFacilitiesSet WITH(XLOCK) " +
                    "WHERE FacilitiesSetCD = @FacilitiesSetCD AND FacilitiesCD = @FacilitiesCD", al);
                if (tbls == null)
                {
                    // Failure is rethrown before any record is returned.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // An absent entry gives null.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstField)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstField(CLDataGLMstField tbl)
        {
            // Single-key read on FieldCD, using the same steps as the other single-key methods.
            using (CLTableGLMstField tblSc = new CLTableGLMstField())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@FieldCD", tbl.FieldCD));
                // XLOCK applies to the rows matched by FieldCD.
                CLDataGLMstField[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstField WITH(XLOCK) " +
                    "WHERE FieldCD = @FieldCD", al);
                if (tbls == null)
                {
                    // GetLastError provides the exception that is thrown when the read fails.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // No row with this FieldCD returns null.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstFmy)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstFmy(CLDataGLMstFmy tbl)
        {
            // The three-column key is FmyCD, ItemCD and StartDT.
            using (CLTableGLMstFmy tblSc = new CLTableGLMstFmy())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@FmyCD", tbl.FmyCD));
                al.Add(tblSc.CreateParameterW("@ItemCD", tbl.ItemCD));
                al.Add(tblSc.CreateParameterW("@StartDT", tbl.StartDT));
                // All three values come from tbl and are all bound with CreateParameterW. Every
                // one must match for a row to be read.
                CLDataGLMstFmy[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstFmy WITH(XLOCK) " +
                    "WHERE FmyCD = @FmyCD AND ItemCD = @ItemCD AND StartDT = @StartDT", al);
                if (tbls == null)
                {
                    // A null array from the query is thrown as an error, not reported as a missing
                    // row.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // For example, a matching FmyCD and ItemCD with a different StartDT still
                    // returns null.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstGr)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstGr(CLDataGLMstGr tbl)
        {
            // The key is MstCD, Category and GrCD.
            using (CLTableGLMstGr tblSc = new CLTableGLMstGr())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameter("@MstCD", tbl.MstCD));
                al.Add(tblSc.CreateParameter("@Category", tbl.Category));
                // MstCD and Category go through CreateParameter, while GrCD goes through
                // CreateParameterW. This per-column mix has to be kept when the key changes.
                al.Add(tblSc.CreateParameterW("@GrCD", tbl.GrCD));
                // The WHERE clause names the three parameters in the same order as the list.
                CLDataGLMstGr[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstGr WITH(XLOCK) " +
                    "WHERE MstCD = @MstCD AND Category = @Category AND GrCD = @GrCD", al);
                if (tbls == null)
                {
                    // The failure path is the same as in the other reads: the stored error is
                    // thrown.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // A missing group row yields null.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstGrItem)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstGrItem(CLDataGLMstGrItem tbl)
        {
            // Extends the GLMstGr key with the CD column, so the read targets one member of a
            // group.
            using (CLTableGLMstGrItem tblSc = new CLTableGLMstGrItem())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameter("@MstCD", tbl.MstCD));
                al.Add(tblSc.CreateParameter("@Category", tbl.Category));
                al.Add(tblSc.CreateParameterW("@GrCD", tbl.GrCD));
                // CD is the fourth key part and uses CreateParameterW, like GrCD.
                al.Add(tblSc.CreateParameterW("@CD", tbl.CD));
                // The exclusive lock covers only the one group member that matches all four
                // columns, not the whole group.
                CLDataGLMstGrItem[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstGrItem WITH(XLOCK) " +
                    "WHERE MstCD = @MstCD AND Category = @Category AND GrCD = @GrCD AND CD = @CD", al);
                if (tbls == null)
                {
                    // A null result means the query failed, and the failure is thrown.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // No member with this full key returns null.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstItem)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstItem(CLDataGLMstItem tbl)
        {
            // The key is ItemCD, MstKindCD and StartDT.
            using (CLTableGLMstItem tblSc = new CLTableGLMstItem())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@ItemCD", tbl.ItemCD));
                al.Add(tblSc.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                al.Add(tblSc.CreateParameterW("@StartDT", tbl.StartDT));
                // All three columns must match. Rows for the same ItemCD under another MstKindCD
                // or StartDT are neither returned nor locked.
                CLDataGLMstItem[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstItem WITH(XLOCK) " +
                    "WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND StartDT = @StartDT", al);
                if (tbls == null)
                {
                    // The stored error is rethrown when ExecuteReader returns null.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // An item with no row for this exact key gives null.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstItemChkDelta)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstItemChkDelta(CLDataGLMstItemChkDelta tbl)
        {
            // This is the widest key in this group: five columns, with Priority the only one built
            // with CreateParameter.
            using (CLTableGLMstItemChkDelta tblSc = new CLTableGLMstItemChkDelta())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@ItemCD", tbl.ItemCD));
                al.Add(tblSc.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                al.Add(tblSc.CreateParameterW("@ChkTyp", tbl.ChkTyp));
                al.Add(tblSc.CreateParameter("@Priority", tbl.Priority));
                al.Add(tblSc.CreateParameterW("@StartDT", tbl.StartDT));
                // The SQL text is joined from three string pieces. The trailing space inside each
                // piece keeps the keywords apart after joining.
                CLDataGLMstItemChkDelta[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstItemChkDelta WITH(XLOCK) " +
                    "WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND ChkTyp = @ChkTyp " +
                    "AND Priority = @Priority AND StartDT = @StartDT", al);
                if (tbls == null)
                {
                    // Query failure is thrown. A missing row does not throw.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // Null is returned when the five-column key matches nothing.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstItemChkPair)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstItemChkPair(CLDataGLMstItemChkPair tbl)
        {
            // The single key ItemPairCD identifies the pair header row.
            using (CLTableGLMstItemChkPair tblSc = new CLTableGLMstItemChkPair())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@ItemPairCD", tbl.ItemPairCD));
                // Only rows with this ItemPairCD are locked. The item rows in GLMstItemChkPairItem
                // are left to their own method.
                CLDataGLMstItemChkPair[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstItemChkPair WITH(XLOCK) " +
                    "WHERE ItemPairCD = @ItemPairCD", al);
                if (tbls == null)
                {
                    // A null array means failure, and the error is rethrown.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // An unknown ItemPairCD returns null.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstItemChkPairItem)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstItemChkPairItem(CLDataGLMstItemChkPairItem tbl)
        {
            // The key is ItemPairCD plus ItemDis, selecting one item within a pair.
            using (CLTableGLMstItemChkPairItem tblSc = new CLTableGLMstItemChkPairItem())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@ItemPairCD", tbl.ItemPairCD));
                al.Add(tblSc.CreateParameterW("@ItemDis", tbl.ItemDis));
                // Both parameters are bound with CreateParameterW from tbl.
                CLDataGLMstItemChkPairItem[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstItemChkPairItem WITH(XLOCK) " +
                    "WHERE ItemPairCD = @ItemPairCD AND ItemDis = @ItemDis", al);
                if (tbls == null)
                {
                    // The thrown exception is whatever GetLastError holds after the failed read.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // No item with this ItemDis in the pair gives null.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstItemChkReexm)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstItemChkReexm(CLDataGLMstItemChkReexm tbl)
        {
            // Same five key columns as the ChkDelta read, but StartDT is bound before Priority.
            using (CLTableGLMstItemChkReexm tblSc = new CLTableGLMstItemChkReexm())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@ItemCD", tbl.ItemCD));
                al.Add(tblSc.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                al.Add(tblSc.CreateParameterW("@ChkTyp", tbl.ChkTyp));
                al.Add(tblSc.CreateParameterW("@StartDT", tbl.StartDT));
                al.Add(tblSc.CreateParameter("@Priority", tbl.Priority));
                // The WHERE clause also lists StartDT before Priority, so the parameter list and
                // the placeholders keep the same order.
                CLDataGLMstItemChkReexm[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstItemChkReexm WITH(XLOCK) " +
                    "WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND ChkTyp = @ChkTyp " +
                    "AND StartDT = @StartDT AND Priority = @Priority", al);
                if (tbls == null)
                {
                    // Failure is rethrown before Length is checked.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // A missing row for the full key gives null.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstItemChkTAT)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstItemChkTAT(CLDataGLMstItemChkTAT tbl)
        {
            // The four-column key is ItemCD, MstKindCD, Priority and StartDT.
            using (CLTableGLMstItemChkTAT tblSc = new CLTableGLMstItemChkTAT())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@ItemCD", tbl.ItemCD));
                al.Add(tblSc.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                // Priority uses CreateParameter, while the other keys use CreateParameterW.
                al.Add(tblSc.CreateParameter("@Priority", tbl.Priority));
                al.Add(tblSc.CreateParameterW("@StartDT", tbl.StartDT));
                CLDataGLMstItemChkTAT[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstItemChkTAT WITH(XLOCK) " +
                    "WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority " +
                    "AND StartDT = @StartDT", al);
                if (tbls == null)
                {
                    // A null result from the query becomes the thrown error.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // No row for this key gives null.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstItemChkVal)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstItemChkVal(CLDataGLMstItemChkVal tbl)
        {
            // Same four key columns and the same binding as the TAT read, against GLMstItemChkVal.
            using (CLTableGLMstItemChkVal tblSc = new CLTableGLMstItemChkVal())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@ItemCD", tbl.ItemCD));
                al.Add(tblSc.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                al.Add(tblSc.CreateParameter("@Priority", tbl.Priority));
                al.Add(tblSc.CreateParameterW("@StartDT", tbl.StartDT));
                // The rows matching all four columns are exclusively locked.
                CLDataGLMstItemChkVal[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstItemChkVal WITH(XLOCK) " +
                    "WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority " +
                    "AND StartDT = @StartDT", al);
                if (tbls == null)
                {
                    // The query failure is thrown from the table object's stored error.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // A missing row returns null.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstItemConv)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstItemConv(CLDataGLMstItemConv tbl)
        {
            // The key is ItemCD, MstKindCD, ItemConvTyp and StartDT. All four are bound with
            // CreateParameterW.
            using (CLTableGLMstItemConv tblSc = new CLTableGLMstItemConv())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@ItemCD", tbl.ItemCD));
                al.Add(tblSc.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                al.Add(tblSc.CreateParameterW("@ItemConvTyp", tbl.ItemConvTyp));
                al.Add(tblSc.CreateParameterW("@StartDT", tbl.StartDT));
                // Only the row for the exact conversion type and start date is read and locked.
                CLDataGLMstItemConv[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstItemConv WITH(XLOCK) " +
                    "WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND ItemConvTyp = @ItemConvTyp " +
                    "AND StartDT = @StartDT", al);
                if (tbls == null)
                {
                    // Failure is thrown, never returned as null.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // No conversion row for the key gives null.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstItemConvTyp)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstItemConvTyp(CLDataGLMstItemConvTyp tbl)
        {
            // Single-key read on ItemConvTyp.
            using (CLTableGLMstItemConvTyp tblSc = new CLTableGLMstItemConvTyp())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@ItemConvTyp", tbl.ItemConvTyp));
                // The lock covers the rows matching this conversion type only.
                CLDataGLMstItemConvTyp[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstItemConvTyp WITH(XLOCK) " +
                    "WHERE ItemConvTyp = @ItemConvTyp", al);
                if (tbls == null)
                {
                    // A null array from ExecuteReader is rethrown as an error.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // An unknown ItemConvTyp returns null.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstItemRsltConv)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstItemRsltConv(CLDataGLMstItemRsltConv tbl)
        {
            // Same four key columns as ChkTAT and ChkVal, against GLMstItemRsltConv.
            using (CLTableGLMstItemRsltConv tblSc = new CLTableGLMstItemRsltConv())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@ItemCD", tbl.ItemCD));
                al.Add(tblSc.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                al.Add(tblSc.CreateParameter("@Priority", tbl.Priority));
                al.Add(tblSc.CreateParameterW("@StartDT", tbl.StartDT));
                // Priority is bound with CreateParameter and the rest with CreateParameterW,
                // following the other Priority-keyed reads.
                CLDataGLMstItemRsltConv[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstItemRsltConv WITH(XLOCK) " +
                    "WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority " +
                    "AND StartDT = @StartDT", al);
                if (tbls == null)
                {
                    // The read failure is thrown.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // A missing result-conversion row gives null.
                    return null;
                }
            }
        }

        /// <summary>
        /// X排他対象テーブルのレコードを排他取得して返す(GLMstItemValidGr)
        /// </summary>
        /// <param name="tbl">排他対象テーブルクラス</param>
        /// <returns>排他したレコード。対象レコードが存在しなかった場合、null</returns>
        private static CLDataBuffBase
            ReadRecordWithLockGLMstItemValidGr(CLDataGLMstItemValidGr tbl)
        {
            // The key pairs two item references: ValidItemCD with ValidMstKindCD, and ItemCD with
            // MstKindCD.
            using (CLTableGLMstItemValidGr tblSc = new CLTableGLMstItemValidGr())
            {
                List<IDbDataParameter> al = new List<IDbDataParameter>();
                al.Add(tblSc.CreateParameterW("@ValidItemCD", tbl.ValidItemCD));
                al.Add(tblSc.CreateParameterW("@ValidMstKindCD", tbl.ValidMstKindCD));
                al.Add(tblSc.CreateParameterW("@ItemCD", tbl.ItemCD));
                al.Add(tblSc.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                // All four columns must match, so swapping the Valid and plain values on tbl would
                // select a different row or none.
                CLDataGLMstItemValidGr[] tbls = tblSc.ExecuteReader("SELECT * FROM GLMstItemValidGr WITH(XLOCK) " +
                    "WHERE ValidItemCD = @ValidItemCD AND ValidMstKindCD = @ValidMstKindCD " +
                    "AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD", al);
                if (tbls == null)
                {
                    // A null array is treated as failure and rethrown, as in every other read.
                    throw tblSc.GetLastError();
                }
                else if (tbls.Length > 0)
                {
                    return tbls[0];
                }
                else
                {
                    // If no row links these two items, the result is null.
                    return null;
                }
            }
        }

    }
}
