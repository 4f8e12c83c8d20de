/*
 * Reads one record per table under an exclusive row lock, and there is one private static method
 * per table, all built the same way. Each method takes a data object holding the key values and
 * opens the matching table helper in a using block. It builds parameters from the key columns and
 * runs a SELECT * with the XLOCK hint whose WHERE clause equals every key column. A null result
 * array is treated as a failure and turned into the helper's last error, which is then thrown. An
 * empty array means no row matched and yields null; otherwise the first row is returned as
 * CLDataBuffBase. The methods share no state, so they can be called in any order.
 */
using System.Collections.Generic;
using System.Data;

using Talnovan.LRP.BC;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    // CLTrzUpAnyTblのテーブルに依存しない処理を集めたユーティリティ

    internal partial class CLTrzUpAnyTblUtil
    {

        // GLDatComテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLDatCom(CLDataGLDatCom tbl)
        {
            // The helper exists only for this one query and is disposed when the block ends, even
            // when the error below is thrown. The returned record is an element of the result
            // array and is still used after disposal, so nothing the caller needs may depend on
            // the helper staying alive.
            using (CLTableGLDatCom tblEdit = new CLTableGLDatCom())
            {
                // This list is handed to ExecuteReader together with the SQL text. Each parameter
                // name added here must match a placeholder in that text exactly, so renaming one
                // side without the other breaks the query.
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                // Only the three key columns of the data object are read here; all its other
                // fields are ignored by this method. RID and Seq go through CreateParameter while
                // ItemCD goes through CreateParameterW, and each table method below keeps a fixed
                // choice per column that should be kept when editing.
                colParam.Add(tblEdit.CreateParameter("@RID", tbl.RID));
                colParam.Add(tblEdit.CreateParameterW("@ItemCD", tbl.ItemCD));
                colParam.Add(tblEdit.CreateParameter("@Seq", tbl.Seq));

                // XLOCK asks SQL Server for exclusive locks on the rows read, and SQL Server holds
                // such locks until the enclosing transaction ends. The lock therefore only
                // protects a later update if the caller's work runs inside that same transaction.
                // SELECT * returns every column, so the record comes back fully filled.
                CLDataGLDatCom[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLDatCom WITH(XLOCK) WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq", colParam);
                // A null array is the helper's failure signal. It differs from an empty array,
                // which means the query succeeded but matched no row.
                if (tblCol == null)
                {
                    // The error object that GetLastError returns is thrown as it is, so the caller
                    // receives the helper's own exception rather than a new one.
                    throw tblEdit.GetLastError();
                }
                // The WHERE clause fixes every key column, so a match is expected to be a single
                // row. If several rows did match, only index 0 would be returned and the others
                // would be ignored.
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                // Example: RID, ItemCD and Seq that match no row give an empty array, Length 0,
                // and so null. Callers must therefore check for null before using the result.
                return null;
            }
        }

        // GLDatHisOrderテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLDatHisOrder(CLDataGLDatHisOrder tbl)
        {
            // Same pattern as GLDatCom, but the middle key is KeyData, passed through
            // CreateParameterW, and sits between RID and Seq.
            using (CLTableGLDatHisOrder tblEdit = new CLTableGLDatHisOrder())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameter("@RID", tbl.RID));
                colParam.Add(tblEdit.CreateParameterW("@KeyData", tbl.KeyData));
                colParam.Add(tblEdit.CreateParameter("@Seq", tbl.Seq));

                // Exactly three conditions; leaving one out would lock and return an arbitrary
                // first row of a wider range instead of one keyed row.
                CLDataGLDatHisOrder[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLDatHisOrder WITH(XLOCK) WHERE RID = @RID AND KeyData = @KeyData AND Seq = @Seq", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                // No match for the RID, KeyData and Seq triple returns null, just as the other
                // methods do.
                return null;
            }
        }

        // GLDatItemテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLDatItem(CLDataGLDatItem tbl)
        {
            // Two-column key, RID plus ItemCD, with no Seq. The data object's Seq field, if it has
            // one, plays no part here.
            using (CLTableGLDatItem tblEdit = new CLTableGLDatItem())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameter("@RID", tbl.RID));
                colParam.Add(tblEdit.CreateParameterW("@ItemCD", tbl.ItemCD));

                // With only two conditions, all rows sharing RID and ItemCD are locked and read,
                // and the first of them is returned.
                CLDataGLDatItem[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLDatItem WITH(XLOCK) WHERE RID = @RID AND ItemCD = @ItemCD", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLDatKeyテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLDatKey(CLDataGLDatKey tbl)
        {
            // Unlike the RID-based tables, the key here is two columns, OtherSYS and HisCD, both
            // passed through CreateParameterW.
            using (CLTableGLDatKey tblEdit = new CLTableGLDatKey())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameterW("@OtherSYS", tbl.OtherSYS));
                colParam.Add(tblEdit.CreateParameterW("@HisCD", tbl.HisCD));

                // The lookup goes from OtherSYS and HisCD to the stored row, so only these two
                // fields of the data object need values.
                CLDataGLDatKey[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLDatKey WITH(XLOCK) WHERE OtherSYS = @OtherSYS AND HisCD = @HisCD", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLDatOrderテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLDatOrder(CLDataGLDatOrder tbl)
        {
            // Single-column key: only RID is bound, so only the RID field of the data object needs
            // a value.
            using (CLTableGLDatOrder tblEdit = new CLTableGLDatOrder())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameter("@RID", tbl.RID));

                // One condition on RID; any row with that RID is locked and the first is returned.
                CLDataGLDatOrder[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLDatOrder WITH(XLOCK) WHERE RID = @RID", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLDatPicテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLDatPic(CLDataGLDatPic tbl)
        {
            // Same three-part key, RID, ItemCD and Seq, with the same parameter kinds as GLDatCom.
            // A change to how one of these keys is bound should be made in both methods.
            using (CLTableGLDatPic tblEdit = new CLTableGLDatPic())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameter("@RID", tbl.RID));
                colParam.Add(tblEdit.CreateParameterW("@ItemCD", tbl.ItemCD));
                colParam.Add(tblEdit.CreateParameter("@Seq", tbl.Seq));

                // Placeholders appear in the same order in which the parameters were added above.
                CLDataGLDatPic[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLDatPic WITH(XLOCK) WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLDatQcテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLDatQc(CLDataGLDatQc tbl)
        {
            // Six-column key, the widest in this set, and every column goes through
            // CreateParameterW, including TestDT and AnaSeq.
            using (CLTableGLDatQc tblEdit = new CLTableGLDatQc())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameterW("@AnaCD", tbl.AnaCD));
                colParam.Add(tblEdit.CreateParameterW("@AnaSeq", tbl.AnaSeq));
                colParam.Add(tblEdit.CreateParameterW("@QCCD", tbl.QCCD));
                colParam.Add(tblEdit.CreateParameterW("@QCCNC", tbl.QCCNC));
                colParam.Add(tblEdit.CreateParameterW("@TestDT", tbl.TestDT));
                colParam.Add(tblEdit.CreateParameterW("@ItemCD", tbl.ItemCD));

                // All six conditions must match, so a data object with even one key field unset
                // will usually match nothing and return null.
                CLDataGLDatQc[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLDatQc WITH(XLOCK) WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND QCCD = @QCCD AND QCCNC = @QCCNC AND TestDT = @TestDT AND ItemCD = @ItemCD", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLDatQcComテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLDatQcCom(CLDataGLDatQcCom tbl)
        {
            // Same key as GLDatQc minus ItemCD: AnaCD, AnaSeq, QCCD, QCCNC and TestDT, all through
            // CreateParameterW.
            using (CLTableGLDatQcCom tblEdit = new CLTableGLDatQcCom())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameterW("@AnaCD", tbl.AnaCD));
                colParam.Add(tblEdit.CreateParameterW("@AnaSeq", tbl.AnaSeq));
                colParam.Add(tblEdit.CreateParameterW("@QCCD", tbl.QCCD));
                colParam.Add(tblEdit.CreateParameterW("@QCCNC", tbl.QCCNC));
                colParam.Add(tblEdit.CreateParameterW("@TestDT", tbl.TestDT));

                // Five equality conditions; keeping this list in step with GLDatQc's first five
                // columns keeps the two lookups aligned.
                CLDataGLDatQcCom[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLDatQcCom WITH(XLOCK) WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND QCCD = @QCCD AND QCCNC = @QCCNC AND TestDT = @TestDT", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLDatRNOテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLDatRNO(CLDataGLDatRNO tbl)
        {
            // Two-column key: RID through CreateParameter and ContGrCD through CreateParameterW.
            using (CLTableGLDatRNO tblEdit = new CLTableGLDatRNO())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameter("@RID", tbl.RID));
                colParam.Add(tblEdit.CreateParameterW("@ContGrCD", tbl.ContGrCD));

                // Only RID and ContGrCD filter the rows, so the lock covers just that combination.
                CLDataGLDatRNO[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLDatRNO WITH(XLOCK) WHERE RID = @RID AND ContGrCD = @ContGrCD", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLDatTATテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLDatTAT(CLDataGLDatTAT tbl)
        {
            // Five-column key in which RID, TATTyp and Seq use CreateParameter while TATKey and
            // TATUnit use CreateParameterW.
            using (CLTableGLDatTAT tblEdit = new CLTableGLDatTAT())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameter("@RID", tbl.RID));
                colParam.Add(tblEdit.CreateParameter("@TATTyp", tbl.TATTyp));
                colParam.Add(tblEdit.CreateParameterW("@TATKey", tbl.TATKey));
                colParam.Add(tblEdit.CreateParameterW("@TATUnit", tbl.TATUnit));
                colParam.Add(tblEdit.CreateParameter("@Seq", tbl.Seq));

                // Every one of the five placeholders has a matching parameter above; adding a
                // condition here without adding a parameter makes the query fail, which shows up
                // as a thrown error.
                CLDataGLDatTAT[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLDatTAT WITH(XLOCK) WHERE RID = @RID AND TATTyp = @TATTyp AND TATKey = @TATKey AND TATUnit = @TATUnit AND Seq = @Seq", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLDatValidテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLDatValid(CLDataGLDatValid tbl)
        {
            // Same three-part key and parameter kinds as GLDatCom and GLDatPic.
            using (CLTableGLDatValid tblEdit = new CLTableGLDatValid())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameter("@RID", tbl.RID));
                colParam.Add(tblEdit.CreateParameterW("@ItemCD", tbl.ItemCD));
                colParam.Add(tblEdit.CreateParameter("@Seq", tbl.Seq));

                // Returns the first locked row for RID, ItemCD and Seq, or null when there is
                // none.
                CLDataGLDatValid[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLDatValid WITH(XLOCK) WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLDatWaveテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLDatWave(CLDataGLDatWave tbl)
        {
            // Again the RID, ItemCD and Seq key, bound in the same order as the other three-part
            // methods.
            using (CLTableGLDatWave tblEdit = new CLTableGLDatWave())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameter("@RID", tbl.RID));
                colParam.Add(tblEdit.CreateParameterW("@ItemCD", tbl.ItemCD));
                colParam.Add(tblEdit.CreateParameter("@Seq", tbl.Seq));

                // A failed query throws through the null check below; a missing row does not throw
                // and ends in null.
                CLDataGLDatWave[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLDatWave WITH(XLOCK) WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLMstAddComテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLMstAddCom(CLDataGLMstAddCom tbl)
        {
            // Single-column key, AddComCD, passed through CreateParameterW.
            using (CLTableGLMstAddCom tblEdit = new CLTableGLMstAddCom())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameterW("@AddComCD", tbl.AddComCD));

                // One condition only, so the method returns the first row with this AddComCD.
                CLDataGLMstAddCom[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLMstAddCom WITH(XLOCK) WHERE AddComCD = @AddComCD", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLMstAddComGrテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLMstAddComGr(CLDataGLMstAddComGr tbl)
        {
            // Two-column key: AddComGrCD through CreateParameter and InpKey through
            // CreateParameterW.
            using (CLTableGLMstAddComGr tblEdit = new CLTableGLMstAddComGr())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameter("@AddComGrCD", tbl.AddComGrCD));
                colParam.Add(tblEdit.CreateParameterW("@InpKey", tbl.InpKey));

                // Both conditions must hold; neither column alone selects the row.
                CLDataGLMstAddComGr[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLMstAddComGr WITH(XLOCK) WHERE AddComGrCD = @AddComGrCD AND InpKey = @InpKey", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLMstAddItemテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLMstAddItem(CLDataGLMstAddItem tbl)
        {
            // Single key RuleID, passed through CreateParameter rather than the W variant.
            using (CLTableGLMstAddItem tblEdit = new CLTableGLMstAddItem())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameter("@RuleID", tbl.RuleID));

                // Only RuleID filters the rows, and the first matching row is returned.
                CLDataGLMstAddItem[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLMstAddItem WITH(XLOCK) WHERE RuleID = @RuleID", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLMstAnaテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLMstAna(CLDataGLMstAna tbl)
        {
            // Two-column key, AnaCD and AnaSeq, both through CreateParameterW. The same pair leads
            // the keys of the GLMstAna* and GLDatQc* lookups.
            using (CLTableGLMstAna tblEdit = new CLTableGLMstAna())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameterW("@AnaCD", tbl.AnaCD));
                colParam.Add(tblEdit.CreateParameterW("@AnaSeq", tbl.AnaSeq));

                // Returns the first row for this AnaCD and AnaSeq pair, or null when none exists.
                CLDataGLMstAna[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLMstAna WITH(XLOCK) WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLMstAnaErrConvテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLMstAnaErrConv(CLDataGLMstAnaErrConv tbl)
        {
            // Five-column key whose first four columns go through CreateParameterW and whose last,
            // Priority, goes through CreateParameter. GLMstAnaOdrConv uses the same shape.
            using (CLTableGLMstAnaErrConv tblEdit = new CLTableGLMstAnaErrConv())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameterW("@AnaCD", tbl.AnaCD));
                colParam.Add(tblEdit.CreateParameterW("@AnaSeq", tbl.AnaSeq));
                colParam.Add(tblEdit.CreateParameterW("@ItemCD", tbl.ItemCD));
                colParam.Add(tblEdit.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                colParam.Add(tblEdit.CreateParameter("@Priority", tbl.Priority));

                // Priority is part of the key, so each priority value for the same AnaCD, AnaSeq,
                // ItemCD and MstKindCD is looked up as a separate row.
                CLDataGLMstAnaErrConv[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLMstAnaErrConv WITH(XLOCK) WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLMstAnaItemテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLMstAnaItem(CLDataGLMstAnaItem tbl)
        {
            // Four-column key, AnaCD, AnaSeq, ItemCD and MstKindCD, all through CreateParameterW.
            // It matches the Conv tables' keys without Priority.
            using (CLTableGLMstAnaItem tblEdit = new CLTableGLMstAnaItem())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameterW("@AnaCD", tbl.AnaCD));
                colParam.Add(tblEdit.CreateParameterW("@AnaSeq", tbl.AnaSeq));
                colParam.Add(tblEdit.CreateParameterW("@ItemCD", tbl.ItemCD));
                colParam.Add(tblEdit.CreateParameterW("@MstKindCD", tbl.MstKindCD));

                // With no Priority condition, this locks the single item row identified by the
                // four columns.
                CLDataGLMstAnaItem[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLMstAnaItem WITH(XLOCK) WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLMstAnaOdrConvテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLMstAnaOdrConv(CLDataGLMstAnaOdrConv tbl)
        {
            // Same five-column key and parameter kinds as GLMstAnaErrConv, so the two methods
            // should be changed together.
            using (CLTableGLMstAnaOdrConv tblEdit = new CLTableGLMstAnaOdrConv())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameterW("@AnaCD", tbl.AnaCD));
                colParam.Add(tblEdit.CreateParameterW("@AnaSeq", tbl.AnaSeq));
                colParam.Add(tblEdit.CreateParameterW("@ItemCD", tbl.ItemCD));
                colParam.Add(tblEdit.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                colParam.Add(tblEdit.CreateParameter("@Priority", tbl.Priority));

                // Equality on all five columns, with Priority compared as the value bound through
                // CreateParameter.
                CLDataGLMstAnaOdrConv[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLMstAnaOdrConv WITH(XLOCK) WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLMstCntテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLMstCnt(CLDataGLMstCnt tbl)
        {
            // Two-column key, CntCategory and CntID, both through CreateParameterW.
            using (CLTableGLMstCnt tblEdit = new CLTableGLMstCnt())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameterW("@CntCategory", tbl.CntCategory));
                colParam.Add(tblEdit.CreateParameterW("@CntID", tbl.CntID));

                // Only this category and ID pair is locked and read, and the first match is
                // returned.
                CLDataGLMstCnt[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLMstCnt WITH(XLOCK) WHERE CntCategory = @CntCategory AND CntID = @CntID", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

        // GLMstComテーブルに対して、主キーの一致によってSELECT文を実行して戻り値を返します。
        // パラメータには、リードするデータのキー情報を編集しておきます。取得しないフィールドも編集して渡す必要があります。
        private static CLDataBuffBase ReadRecordWithLockGLMstCom(CLDataGLMstCom tbl)
        {
            // Two-column key bound in the order ItemCD, then ComCD. ItemCD uses CreateParameterW
            // and ComCD uses CreateParameter.
            using (CLTableGLMstCom tblEdit = new CLTableGLMstCom())
            {
                List<IDbDataParameter> colParam = new List<IDbDataParameter>();


                colParam.Add(tblEdit.CreateParameterW("@ItemCD", tbl.ItemCD));
                colParam.Add(tblEdit.CreateParameter("@ComCD", tbl.ComCD));

                // Returns the first row for this ItemCD and ComCD pair, or null when none exists.
                // A failed query is thrown as the helper's last error.
                CLDataGLMstCom[] tblCol = tblEdit.ExecuteReader("SELECT * FROM GLMstCom WITH(XLOCK) WHERE ItemCD = @ItemCD AND ComCD = @ComCD", colParam);
                if (tblCol == null)
                {
                    throw tblEdit.GetLastError();
                }
                if (tblCol.Length > 0)
                {
                    return tblCol[0];
                }

                return null;
            }
        }

    }

}
