/*
 * Converts arrays of row objects for the GLWSSeq, GLWSSeqItemSTS, Jnl, JnlMng, PFCntAuthNO and
 * PFCntDmyID tables into in-memory DataTables, and configures a CLDbSqlBulkCopy to write such a
 * table to the database table of the same name. Each ToDataTableForBulkInsert overload declares
 * its columns in a fixed order, with type, nullability and length limits. It then passes every
 * record through CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl and adds the returned
 * object's values as one row, matched to the columns by position. For GLWSSeq and GLWSSeqItemSTS,
 * the overloads that take an update time, terminal and staff value write those into the audit
 * columns instead of the record's own values. The mapping methods for GLWSSeq, GLWSSeqItemSTS,
 * Jnl, JnlMng and PFCntAuthNO set the destination table and pair each DataTable column with the
 * database column of the same name, so the names used in both places must stay identical.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// [BulkCopy用] ユーティリティクラス
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        /// <summary>
        /// [GLWSSeq][一括INSERT用] DataTable変換
        /// </summary>
		/// <param name="databuff"><see cref="CLDataGLWSSeq"/>リスト</param>
		/// <param name="updttm">更新日時</param>
		/// <param name="uppc">更新端末</param>
		/// <param name="upstaff">更新作業者</param>
        /// <returns>[GLWSSeq][一括INSERT用]</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLWSSeq[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
		{
			// DataTable作成
            var tbl = new DataTable("GLWSSeq");

            // カラム追加
            tbl.Columns.Add(new DataColumn("AssyDT", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 8,
            });
            // AssyDT, WSCD and WSSeq are the only GLWSSeq columns that reject null; a null value
            // for any of them makes Rows.Add throw, because the column's only default is DBNull.
            tbl.Columns.Add(new DataColumn("WSCD", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 4,
            });
            // Integer column, so Rows.Add converts the record's WSSeq to Int32 and throws if the
            // value cannot be converted.
            tbl.Columns.Add(new DataColumn("WSSeq", typeof(int))
            {
                AllowDBNull = false,
                AutoIncrement = false,
            });
            // From here on every GLWSSeq column allows DBNull, so a null value in the record is
            // stored as a database null instead of failing the row.
            tbl.Columns.Add(new DataColumn("Can", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // RID is the only 64-bit column in this table; the record's value is converted to
            // Int64 when the row is added.
            tbl.Columns.Add(new DataColumn("RID", typeof(long))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Nullable integer filled from the record's InContSeq, which is the sixth value passed
            // to Rows.Add below.
            tbl.Columns.Add(new DataColumn("InContSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Single-character columns such as this accept at most one character: "1" fits, while
            // "10" makes Rows.Add throw and stops the whole conversion.
            tbl.Columns.Add(new DataColumn("Snd", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // Same one-character limit as Snd; the value checked against it is read from the
            // object that the field-size step returns for this record.
            tbl.Columns.Add(new DataColumn("Emg", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // Ten characters at most: a ten-character identifier fits exactly, and an eleventh
            // character makes the row add fail.
            tbl.Columns.Add(new DataColumn("CarID", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 10,
            });
            // Tenth value in the row, with the same ten-character limit as CarID.
            tbl.Columns.Add(new DataColumn("RackID", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 10,
            });
            // Four-character limit, the same width as WSCD and DispArea.
            tbl.Columns.Add(new DataColumn("RackPos", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 4,
            });
            // One-character flag column, nullable like the rest of the status columns.
            tbl.Columns.Add(new DataColumn("LblSTS", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // Filled separately from PrnDTTM below; no check here ties the status to the presence
            // of a print time.
            tbl.Columns.Add(new DataColumn("PrnSTS", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // DateTime column; the record's value is converted on Rows.Add, and a null becomes
            // DBNull since the column allows it.
            tbl.Columns.Add(new DataColumn("PrnDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Another one-character status column, filled from the record's RsltSTS.
            tbl.Columns.Add(new DataColumn("RsltSTS", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // Four characters at most, the same width as WSCD.
            tbl.Columns.Add(new DataColumn("DispArea", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 4,
            });
            // Stored as text of at most eight characters, the same width as AssyDT, not as a
            // DateTime column.
            tbl.Columns.Add(new DataColumn("DispDT", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 8,
            });
            // Nullable integer filled from the record's DispSeq.
            tbl.Columns.Add(new DataColumn("DispSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Two-character limit: "AB" fits, while "ABC" would make Rows.Add throw.
            tbl.Columns.Add(new DataColumn("DispTyp", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 2,
            });
            // One-character flag, filled from the record's AnaErr.
            tbl.Columns.Add(new DataColumn("AnaErr", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // Up to four characters, filled from the record's AnaCD.
            tbl.Columns.Add(new DataColumn("AnaCD", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 4,
            });
            // Text column of at most two characters, even though its name ends in Seq; a numeric
            // value must arrive as a string that the DataTable can store here.
            tbl.Columns.Add(new DataColumn("AnaSeq", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 2,
            });
            // Nullable integer taken straight from the record's ReexmCnt.
            tbl.Columns.Add(new DataColumn("ReexmCnt", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // One-character flag; Unusual, Valid, FinalValid, UserUp and QcErrStop share this
            // width.
            tbl.Columns.Add(new DataColumn("Unusual", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // One-character flag filled from the record's Valid.
            tbl.Columns.Add(new DataColumn("Valid", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // One-character flag filled from the record's FinalValid.
            tbl.Columns.Add(new DataColumn("FinalValid", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // One-character flag filled from the record's UserUp.
            tbl.Columns.Add(new DataColumn("UserUp", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // Last column taken from the record; QcErrStop is the twenty-eighth value passed to
            // Rows.Add.
            tbl.Columns.Add(new DataColumn("QcErrStop", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // UpSeq and the six audit columns after it are not read from the record; the loop
            // fills them from the constant 0 and the method's parameters. For example, with updttm
            // T, uppc 3 and upstaff 12, every row gets UpSeq 0, UpDTTM and MakeDTTM T, UpPC and
            // MakePC 3, and UpStaff and MakeStaff 12.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Receives updttm; MakeDTTM receives the same value, so both timestamps of every new
            // row are equal.
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Receives uppc, as MakePC does.
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Receives upstaff, as MakeStaff does.
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Set from updttm, the same value as UpDTTM.
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Set from uppc, the same value as UpPC.
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Set from upstaff, the same value as UpStaff; this is the thirty-fifth and last
            // column, matching the thirty-five values passed to Rows.Add.
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });

			// プログラム上の汎用フィールドサイズを超えていないかチェック処理
			CLDataGLWSSeq makeddbclassfieldcheck;

            // レコード格納
            foreach (CLDataGLWSSeq data in databuff)
            {
				// プログラム上の汎用フィールドサイズを超えていないかチェック
				makeddbclassfieldcheck = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

                // レコード格納
                tbl.Rows.Add(
					makeddbclassfieldcheck.AssyDT,
					makeddbclassfieldcheck.WSCD,
					makeddbclassfieldcheck.WSSeq,
					makeddbclassfieldcheck.Can,
					makeddbclassfieldcheck.RID,
					makeddbclassfieldcheck.InContSeq,
					makeddbclassfieldcheck.Snd,
					makeddbclassfieldcheck.Emg,
					makeddbclassfieldcheck.CarID,
					makeddbclassfieldcheck.RackID,
					makeddbclassfieldcheck.RackPos,
					makeddbclassfieldcheck.LblSTS,
					makeddbclassfieldcheck.PrnSTS,
					makeddbclassfieldcheck.PrnDTTM,
					makeddbclassfieldcheck.RsltSTS,
					makeddbclassfieldcheck.DispArea,
					makeddbclassfieldcheck.DispDT,
					makeddbclassfieldcheck.DispSeq,
					makeddbclassfieldcheck.DispTyp,
					makeddbclassfieldcheck.AnaErr,
					makeddbclassfieldcheck.AnaCD,
					makeddbclassfieldcheck.AnaSeq,
					makeddbclassfieldcheck.ReexmCnt,
					makeddbclassfieldcheck.Unusual,
					makeddbclassfieldcheck.Valid,
					makeddbclassfieldcheck.FinalValid,
					makeddbclassfieldcheck.UserUp,
					makeddbclassfieldcheck.QcErrStop,
					0,
                    updttm,
					uppc,
					upstaff,
					updttm,
					uppc,
					upstaff);
            }

            // One row per input element, in array order. An empty array yields a table with all
            // thirty-five columns and no rows, and a null array throws at the foreach before any
            // row is built.
            return tbl;
		}

        /// <summary>
        /// [GLWSSeq][一括INSERT用]
        /// ExDnlパラメータU状態管理情報DB[dbo].[GLWSSeqテーブル]用データリストを
        /// データベース一括コピー参照オブジェクトとしてバインドする処理
        /// </summary>
        /// <param name="databuff">挿入するデータの一覧</param>
        /// <param name="bulkcopy">データベース一括コピー参照オブジェクト</param>
		public static void SetBulkCopyColumnMapping(this CLDataGLWSSeq[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
			// The array is never read; its element type only selects this overload, so calling
			// SetBulkCopyColumnMapping on the same array that was converted picks the GLWSSeq
			// mapping. An empty or null array still configures bulkcopy.
			SetBulkCopyColumnMappingForGLWSSeq(bulkcopy);
        }

        /// <summary>
        /// データベース一括コピー参照オブジェクトとしてバインドする処理
        /// [GLWSSeq]テーブル用
        /// </summary>
        /// <param name="bulkcopy">データベース一括コピー参照オブジェクト</param>
		public static void SetBulkCopyColumnMappingForGLWSSeq(CLDbSqlBulkCopy bulkcopy)
		{
			// 挿入先テーブル名設定
			bulkcopy.DestinationTableName = "GLWSSeq";

			// Pairs each of the thirty-five columns with the destination column of the same name.
			// Columns are therefore matched by name, not by their position in the DataTable, but
			// each name here must exactly match a column name declared in the conversion method.
			bulkcopy.SetBulkCopyColumnMapping(new[]
            {
				new KeyValuePair<string, string>("AssyDT", "AssyDT"),
                new KeyValuePair<string, string>("WSCD", "WSCD"),
                new KeyValuePair<string, string>("WSSeq", "WSSeq"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("RID", "RID"),
                new KeyValuePair<string, string>("InContSeq", "InContSeq"),
                new KeyValuePair<string, string>("Snd", "Snd"),
                new KeyValuePair<string, string>("Emg", "Emg"),
                new KeyValuePair<string, string>("CarID", "CarID"),
                new KeyValuePair<string, string>("RackID", "RackID"),
                new KeyValuePair<string, string>("RackPos", "RackPos"),
                new KeyValuePair<string, string>("LblSTS", "LblSTS"),
                new KeyValuePair<string, string>("PrnSTS", "PrnSTS"),
                new KeyValuePair<string, string>("PrnDTTM", "PrnDTTM"),
                new KeyValuePair<string, string>("RsltSTS", "RsltSTS"),
                new KeyValuePair<string, string>("DispArea", "DispArea"),
                new KeyValuePair<string, string>("DispDT", "DispDT"),
                new KeyValuePair<string, string>("DispSeq", "DispSeq"),
                new KeyValuePair<string, string>("DispTyp", "DispTyp"),
                new KeyValuePair<string, string>("AnaErr", "AnaErr"),
                new KeyValuePair<string, string>("AnaCD", "AnaCD"),
                new KeyValuePair<string, string>("AnaSeq", "AnaSeq"),
                new KeyValuePair<string, string>("ReexmCnt", "ReexmCnt"),
                new KeyValuePair<string, string>("Unusual", "Unusual"),
                new KeyValuePair<string, string>("Valid", "Valid"),
                new KeyValuePair<string, string>("FinalValid", "FinalValid"),
                new KeyValuePair<string, string>("UserUp", "UserUp"),
                new KeyValuePair<string, string>("QcErrStop", "QcErrStop"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            });
        }

        /// <summary>
        /// [GLWSSeqItemSTS][一括INSERT用] DataTable変換
        /// </summary>
		/// <param name="databuff"><see cref="CLDataGLWSSeqItemSTS"/>リスト</param>
        /// <returns>[GLWSSeqItemSTS][一括INSERT用]</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLWSSeqItemSTS[] databuff)
		{
			// DataTable作成
            var tbl = new DataTable("GLWSSeqItemSTS");

            // カラム追加
            tbl.Columns.Add(new DataColumn("AssyDT", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 8,
            });
            // Same four-character width as WSCD in GLWSSeq; AssyDT, WSCD, WSSeq and ItemCD are the
            // four columns of this table that reject null.
            tbl.Columns.Add(new DataColumn("WSCD", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 4,
            });
            // Non-null integer, converted from the record's WSSeq when the row is added.
            tbl.Columns.Add(new DataColumn("WSSeq", typeof(int))
            {
                AllowDBNull = false,
                AutoIncrement = false,
            });
            // Non-null, six characters at most: a six-character code fits, a seven-character one
            // throws. ItemCD sits between WSSeq and Can, so it must stay fourth in the Rows.Add
            // call.
            tbl.Columns.Add(new DataColumn("ItemCD", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 6,
            });
            // First nullable column of this table; a null here is stored as DBNull.
            tbl.Columns.Add(new DataColumn("Can", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // One-character status column filled from the record's WSSTS.
            tbl.Columns.Add(new DataColumn("WSSTS", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // In this overload UpSeq and the other audit columns are copied from the record
            // itself, so they hold whatever the caller set, nulls included.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Taken from the record's UpDTTM, not from the current time.
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Taken from the record's UpPC.
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Taken from the record's UpStaff.
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Taken from the record's MakeDTTM, independent of UpDTTM.
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Taken from the record's MakePC.
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Thirteenth column; the Rows.Add call below passes thirteen values in this same
            // order.
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });

			// プログラム上の汎用フィールドサイズを超えていないかチェック処理
			CLDataGLWSSeqItemSTS makeddbclassfieldcheck;

            // レコード格納
            foreach (CLDataGLWSSeqItemSTS data in databuff)
            {
				// プログラム上の汎用フィールドサイズを超えていないかチェック
				makeddbclassfieldcheck = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

                // レコード格納
                tbl.Rows.Add(
					makeddbclassfieldcheck.AssyDT,
					makeddbclassfieldcheck.WSCD,
					makeddbclassfieldcheck.WSSeq,
					makeddbclassfieldcheck.ItemCD,
					makeddbclassfieldcheck.Can,
					makeddbclassfieldcheck.WSSTS,
					makeddbclassfieldcheck.UpSeq,
					makeddbclassfieldcheck.UpDTTM,
					makeddbclassfieldcheck.UpPC,
					makeddbclassfieldcheck.UpStaff,
					makeddbclassfieldcheck.MakeDTTM,
					makeddbclassfieldcheck.MakePC,
					makeddbclassfieldcheck.MakeStaff);
            }

            // One row per element; an empty array returns the thirteen-column table with no rows.
            return tbl;
		}

        /// <summary>
        /// [GLWSSeqItemSTS][一括INSERT用] DataTable変換
        /// </summary>
		/// <param name="databuff"><see cref="CLDataGLWSSeqItemSTS"/>リスト</param>
		/// <param name="updttm">更新日時</param>
		/// <param name="uppc">更新端末</param>
		/// <param name="upstaff">更新作業者</param>
        /// <returns>[GLWSSeqItemSTS][一括INSERT用]</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLWSSeqItemSTS[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
		{
			// DataTable作成
            var tbl = new DataTable("GLWSSeqItemSTS");

            // カラム追加
            tbl.Columns.Add(new DataColumn("AssyDT", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 8,
            });
            // Column definitions match the overload above one for one, so either table fits the
            // GLWSSeqItemSTS mapping.
            tbl.Columns.Add(new DataColumn("WSCD", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 4,
            });
            // Non-null integer taken from the record's WSSeq.
            tbl.Columns.Add(new DataColumn("WSSeq", typeof(int))
            {
                AllowDBNull = false,
                AutoIncrement = false,
            });
            // Non-null with a six-character limit, filled from the record's ItemCD.
            tbl.Columns.Add(new DataColumn("ItemCD", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 6,
            });
            // Nullable one-character column taken from the record's Can.
            tbl.Columns.Add(new DataColumn("Can", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // Last column read from the record in this overload; everything after it is stamped.
            tbl.Columns.Add(new DataColumn("WSSTS", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // Unlike the overload above, UpSeq here is always 0 and the other six audit columns
            // take updttm, uppc and upstaff, so any audit values already in the records are
            // ignored.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Receives updttm, as MakeDTTM does.
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Receives uppc, as MakePC does.
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Receives upstaff, as MakeStaff does.
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Set to the same updttm as UpDTTM, so creation and update times are equal in every
            // row.
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Set to the same uppc as UpPC.
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Set to the same upstaff as UpStaff.
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });

			// プログラム上の汎用フィールドサイズを超えていないかチェック処理
			CLDataGLWSSeqItemSTS makeddbclassfieldcheck;

            // レコード格納
            foreach (CLDataGLWSSeqItemSTS data in databuff)
            {
				// プログラム上の汎用フィールドサイズを超えていないかチェック
				makeddbclassfieldcheck = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

                // レコード格納
                tbl.Rows.Add(
					makeddbclassfieldcheck.AssyDT,
					makeddbclassfieldcheck.WSCD,
					makeddbclassfieldcheck.WSSeq,
					makeddbclassfieldcheck.ItemCD,
					makeddbclassfieldcheck.Can,
					makeddbclassfieldcheck.WSSTS,
					0,
                    updttm,
					uppc,
					upstaff,
                    updttm,
					uppc,
					upstaff);
            }

            // One row per element, each with identical audit values; an empty array gives a table
            // with no rows.
            return tbl;
		}

        /// <summary>
        /// [GLWSSeqItemSTS][一括INSERT用]
        /// ExDnlパラメータU状態管理情報DB[dbo].[GLWSSeqItemSTSテーブル]用データリストを
        /// データベース一括コピー参照オブジェクトとしてバインドする処理
        /// </summary>
        /// <param name="databuff">挿入するデータの一覧</param>
        /// <param name="bulkcopy">データベース一括コピー参照オブジェクト</param>
		public static void SetBulkCopyColumnMapping(this CLDataGLWSSeqItemSTS[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
			// The array only selects this overload by its element type and is not read; the call
			// configures bulkcopy for GLWSSeqItemSTS even when the array is empty.
			SetBulkCopyColumnMappingForGLWSSeqItemSTS(bulkcopy);
        }

        /// <summary>
        /// データベース一括コピー参照オブジェクトとしてバインドする処理
        /// [GLWSSeqItemSTS]テーブル用
        /// </summary>
        /// <param name="bulkcopy">データベース一括コピー参照オブジェクト</param>
		public static void SetBulkCopyColumnMappingForGLWSSeqItemSTS(CLDbSqlBulkCopy bulkcopy)
		{
			// 挿入先テーブル名設定
			bulkcopy.DestinationTableName = "GLWSSeqItemSTS";

			// Pairs all thirteen columns by identical names, including the audit columns, so the
			// stamped values reach the database columns of the same names.
			bulkcopy.SetBulkCopyColumnMapping(new[]
            {
				new KeyValuePair<string, string>("AssyDT", "AssyDT"),
                new KeyValuePair<string, string>("WSCD", "WSCD"),
                new KeyValuePair<string, string>("WSSeq", "WSSeq"),
                new KeyValuePair<string, string>("ItemCD", "ItemCD"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("WSSTS", "WSSTS"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            });
        }

        /// <summary>
        /// [Jnl][一括INSERT用] DataTable変換
        /// </summary>
		/// <param name="databuff"><see cref="CLDataJnl"/>リスト</param>
        /// <returns>[Jnl][一括INSERT用]</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataJnl[] databuff)
		{
			// DataTable作成
            var tbl = new DataTable("Jnl");

            // カラム追加
            tbl.Columns.Add(new DataColumn("JnlUpSeq", typeof(long))
            {
                AllowDBNull = false,
                AutoIncrement = true,
            });
            // Apart from JnlUpSeq, every Jnl column, starting with this one, allows DBNull.
            tbl.Columns.Add(new DataColumn("KeyCategory", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // Up to thirty-two characters; a thirty-three-character key makes Rows.Add throw.
            tbl.Columns.Add(new DataColumn("KeyInfo", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 32,
            });
            // At most three characters, filled from the record's CmdTyp.
            tbl.Columns.Add(new DataColumn("CmdTyp", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 3,
            });
            // Text of at most four characters, not a numeric column.
            tbl.Columns.Add(new DataColumn("Version", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 4,
            });
            // Nullable integer taken from the record's StaffID.
            tbl.Columns.Add(new DataColumn("StaffID", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // DateTime column filled from the record's Timestamp, which is converted when the row
            // is added.
            tbl.Columns.Add(new DataColumn("Timestamp", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Nullable integer taken from the record's OwnerID.
            tbl.Columns.Add(new DataColumn("OwnerID", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Holds bytes, not text: the loop stores the result of
            // CLDBGZipUtil.Instance.TextToGZipImage for the record's InData, so the record field
            // and this column differ in both name and type.
            tbl.Columns.Add(new DataColumn("InDataImage", typeof(byte[]))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Filled the same way from the record's OutData through TextToGZipImage.
            tbl.Columns.Add(new DataColumn("OutDataImage", typeof(byte[]))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Eleventh and last column; Status must stay the final value passed to Rows.Add.
            tbl.Columns.Add(new DataColumn("Status", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });

			// プログラム上の汎用フィールドサイズを超えていないかチェック処理
			CLDataJnl makeddbclassfieldcheck;

            // レコード格納
            foreach (CLDataJnl data in databuff)
            {
				// プログラム上の汎用フィールドサイズを超えていないかチェック
				makeddbclassfieldcheck = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

                // レコード格納
                tbl.Rows.Add(
					makeddbclassfieldcheck.JnlUpSeq,
					makeddbclassfieldcheck.KeyCategory,
					makeddbclassfieldcheck.KeyInfo,
					makeddbclassfieldcheck.CmdTyp,
					makeddbclassfieldcheck.Version,
					makeddbclassfieldcheck.StaffID,
					makeddbclassfieldcheck.Timestamp,
					makeddbclassfieldcheck.OwnerID,
					CLDBGZipUtil.Instance.TextToGZipImage( makeddbclassfieldcheck.InData ),
					CLDBGZipUtil.Instance.TextToGZipImage( makeddbclassfieldcheck.OutData ),
					makeddbclassfieldcheck.Status
				);
            }

            // Each record yields one row, and each row requires two calls to TextToGZipImage, one
            // for InData and one for OutData.
            return tbl;
		}

        /// <summary>
        /// [Jnl][一括INSERT用] DataTable変換
        /// </summary>
		/// <param name="databuff"><see cref="CLDataJnl"/>リスト</param>
		/// <param name="updttm">更新日時</param>
		/// <param name="uppc">更新端末</param>
		/// <param name="upstaff">更新作業者</param>
        /// <returns>[Jnl][一括INSERT用]</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataJnl[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
		{
			// DataTable作成
            var tbl = new DataTable("Jnl");

            // カラム追加
            tbl.Columns.Add(new DataColumn("JnlUpSeq", typeof(long))
            {
                AllowDBNull = false,
                AutoIncrement = true,
            });
            // Column set and order match the Jnl overload above; keep the two identical so that
            // either table fits the Jnl mapping.
            tbl.Columns.Add(new DataColumn("KeyCategory", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // Thirty-two-character limit, as in the overload above.
            tbl.Columns.Add(new DataColumn("KeyInfo", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 32,
            });
            // Three-character limit, filled from the record's CmdTyp.
            tbl.Columns.Add(new DataColumn("CmdTyp", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 3,
            });
            // Four-character text column filled from the record's Version.
            tbl.Columns.Add(new DataColumn("Version", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 4,
            });
            // Nullable integer filled from the record's StaffID.
            tbl.Columns.Add(new DataColumn("StaffID", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Nullable DateTime filled from the record's Timestamp.
            tbl.Columns.Add(new DataColumn("Timestamp", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Nullable integer filled from the record's OwnerID.
            tbl.Columns.Add(new DataColumn("OwnerID", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Byte column holding TextToGZipImage's result for the record's InData.
            tbl.Columns.Add(new DataColumn("InDataImage", typeof(byte[]))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Byte column holding TextToGZipImage's result for the record's OutData.
            tbl.Columns.Add(new DataColumn("OutDataImage", typeof(byte[]))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Single-character status column, last in the row.
            tbl.Columns.Add(new DataColumn("Status", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });

			// プログラム上の汎用フィールドサイズを超えていないかチェック処理
			CLDataJnl makeddbclassfieldcheck;

            // レコード格納
            foreach (CLDataJnl data in databuff)
            {
				// プログラム上の汎用フィールドサイズを超えていないかチェック
				makeddbclassfieldcheck = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

                // レコード格納
                tbl.Rows.Add(
					makeddbclassfieldcheck.JnlUpSeq,
					makeddbclassfieldcheck.KeyCategory,
					makeddbclassfieldcheck.KeyInfo,
					makeddbclassfieldcheck.CmdTyp,
					makeddbclassfieldcheck.Version,
					makeddbclassfieldcheck.StaffID,
					makeddbclassfieldcheck.Timestamp,
					makeddbclassfieldcheck.OwnerID,
					CLDBGZipUtil.Instance.TextToGZipImage( makeddbclassfieldcheck.InData ),
					CLDBGZipUtil.Instance.TextToGZipImage( makeddbclassfieldcheck.OutData ),
					makeddbclassfieldcheck.Status
				);
            }

            // One row per record in array order; an empty array gives the eleven-column table with
            // no rows.
            return tbl;
		}

        /// <summary>
        /// [Jnl][一括INSERT用]
        /// ExDnlパラメータU状態管理情報DB[dbo].[Jnlテーブル]用データリストを
        /// データベース一括コピー参照オブジェクトとしてバインドする処理
        /// </summary>
        /// <param name="databuff">挿入するデータの一覧</param>
        /// <param name="bulkcopy">データベース一括コピー参照オブジェクト</param>
		public static void SetBulkCopyColumnMapping(this CLDataJnl[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
			// The array is not read; its CLDataJnl element type only routes the call to the Jnl
			// mapping.
			SetBulkCopyColumnMappingForJnl(bulkcopy);
        }

        /// <summary>
        /// データベース一括コピー参照オブジェクトとしてバインドする処理
        /// [Jnl]テーブル用
        /// </summary>
        /// <param name="bulkcopy">データベース一括コピー参照オブジェクト</param>
		public static void SetBulkCopyColumnMappingForJnl(CLDbSqlBulkCopy bulkcopy)
		{
			// 挿入先テーブル名設定
			bulkcopy.DestinationTableName = "Jnl";

			// InDataImage and OutDataImage map to destination columns of those names, so the
			// database receives the byte images, not the record's InData and OutData text.
			bulkcopy.SetBulkCopyColumnMapping(new[]
            {
				new KeyValuePair<string, string>("JnlUpSeq", "JnlUpSeq"),
                new KeyValuePair<string, string>("KeyCategory", "KeyCategory"),
                new KeyValuePair<string, string>("KeyInfo", "KeyInfo"),
                new KeyValuePair<string, string>("CmdTyp", "CmdTyp"),
                new KeyValuePair<string, string>("Version", "Version"),
                new KeyValuePair<string, string>("StaffID", "StaffID"),
                new KeyValuePair<string, string>("Timestamp", "Timestamp"),
                new KeyValuePair<string, string>("OwnerID", "OwnerID"),
                new KeyValuePair<string, string>("InDataImage", "InDataImage"),
                new KeyValuePair<string, string>("OutDataImage", "OutDataImage"),
                new KeyValuePair<string, string>("Status", "Status")
            });
        }

        /// <summary>
        /// [JnlMng][一括INSERT用] DataTable変換
        /// </summary>
		/// <param name="databuff"><see cref="CLDataJnlMng"/>リスト</param>
        /// <returns>[JnlMng][一括INSERT用]</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataJnlMng[] databuff)
		{
			// DataTable作成
            var tbl = new DataTable("JnlMng");

            // カラム追加
            tbl.Columns.Add(new DataColumn("JnlUpSeq", typeof(Int64))
            {
                AllowDBNull = false,
                AutoIncrement = false,
            });
            // ChID and JnlUpSeq both reject null; here JnlUpSeq is an ordinary Int64 column, not
            // an auto-increment column as in the Jnl table.
            tbl.Columns.Add(new DataColumn("ChID", typeof(Int32))
            {
                AllowDBNull = false,
                AutoIncrement = false,
            });
            // UpSTS is the only nullable column; a null in the record is stored as DBNull.
            tbl.Columns.Add(new DataColumn("UpSTS", typeof(Int32))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });

			// プログラム上の汎用フィールドサイズを超えていないかチェック処理
			CLDataJnlMng makeddbclassfieldcheck;

            // レコード格納
            foreach (CLDataJnlMng data in databuff)
            {
				// プログラム上の汎用フィールドサイズを超えていないかチェック
				makeddbclassfieldcheck = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

                // レコード格納
                tbl.Rows.Add(
					makeddbclassfieldcheck.JnlUpSeq,
					makeddbclassfieldcheck.ChID,
					makeddbclassfieldcheck.UpSTS);
            }

            // Returns three-column rows in input order; an empty array gives a table with no rows.
            return tbl;
		}

        /// <summary>
        /// [JnlMng][一括INSERT用] DataTable変換
        /// </summary>
		/// <param name="databuff"><see cref="CLDataJnlMng"/>リスト</param>
		/// <param name="updttm">更新日時</param>
		/// <param name="uppc">更新端末</param>
		/// <param name="upstaff">更新作業者</param>
        /// <returns>[JnlMng][一括INSERT用]</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataJnlMng[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
		{
			// DataTable作成
            var tbl = new DataTable("JnlMng");

            // カラム追加
            tbl.Columns.Add(new DataColumn("JnlUpSeq", typeof(Int64))
            {
                AllowDBNull = false,
                AutoIncrement = false,
            });
            // Same non-null Int32 column as in the overload above.
            tbl.Columns.Add(new DataColumn("ChID", typeof(Int32))
            {
                AllowDBNull = false,
                AutoIncrement = false,
            });
            // Same nullable Int32 column as in the overload above, kept in third position.
            tbl.Columns.Add(new DataColumn("UpSTS", typeof(Int32))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });

			// プログラム上の汎用フィールドサイズを超えていないかチェック処理
			CLDataJnlMng makeddbclassfieldcheck;

            // レコード格納
            foreach (CLDataJnlMng data in databuff)
            {
				// プログラム上の汎用フィールドサイズを超えていないかチェック
				makeddbclassfieldcheck = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

                // レコード格納
                tbl.Rows.Add(
					makeddbclassfieldcheck.JnlUpSeq,
					makeddbclassfieldcheck.ChID,
					makeddbclassfieldcheck.UpSTS);
            }

            // One row per element, with the same three columns as the other JnlMng overload.
            return tbl;
		}

        /// <summary>
        /// [JnlMng][一括INSERT用]
        /// ExDnlパラメータU状態管理情報DB[dbo].[JnlMngテーブル]用データリストを
        /// データベース一括コピー参照オブジェクトとしてバインドする処理
        /// </summary>
        /// <param name="databuff">挿入するデータの一覧</param>
        /// <param name="bulkcopy">データベース一括コピー参照オブジェクト</param>
		public static void SetBulkCopyColumnMapping(this CLDataJnlMng[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
			// The element type picks the JnlMng mapping; the array's contents are not used.
			SetBulkCopyColumnMappingForJnlMng(bulkcopy);
        }

        /// <summary>
        /// データベース一括コピー参照オブジェクトとしてバインドする処理
        /// [JnlMng]テーブル用
        /// </summary>
        /// <param name="bulkcopy">データベース一括コピー参照オブジェクト</param>
		public static void SetBulkCopyColumnMappingForJnlMng(CLDbSqlBulkCopy bulkcopy)
		{
			// 挿入先テーブル名設定
			bulkcopy.DestinationTableName = "JnlMng";

			// Three name-for-name pairs; renaming a DataTable column without updating its pair
			// here would leave the mapping pointing at a column the table lacks.
			bulkcopy.SetBulkCopyColumnMapping(new[]
            {
				new KeyValuePair<string, string>("JnlUpSeq", "JnlUpSeq"),
                new KeyValuePair<string, string>("ChID", "ChID"),
                new KeyValuePair<string, string>("UpSTS", "UpSTS")
            });
        }

        /// <summary>
        /// [PFCntAuthNO][一括INSERT用] DataTable変換
        /// </summary>
		/// <param name="databuff"><see cref="CLDataPFCntAuthNO"/>リスト</param>
        /// <returns>[PFCntAuthNO][一括INSERT用]</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataPFCntAuthNO[] databuff)
		{
			// DataTable作成
            var tbl = new DataTable("PFCntAuthNO");

            // カラム追加
            tbl.Columns.Add(new DataColumn("CAID", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 4,
            });
            // AuthNO is a nullable 64-bit number; CAID before it is non-null with a four-character
            // limit, so "ABCD" fits and "ABCDE" throws.
            tbl.Columns.Add(new DataColumn("AuthNO", typeof(Int64))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });

			// プログラム上の汎用フィールドサイズを超えていないかチェック処理
			CLDataPFCntAuthNO makeddbclassfieldcheck;

            // レコード格納
            foreach (CLDataPFCntAuthNO data in databuff)
            {
				// プログラム上の汎用フィールドサイズを超えていないかチェック
				makeddbclassfieldcheck = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

                // レコード格納
                tbl.Rows.Add(
					makeddbclassfieldcheck.CAID,
					makeddbclassfieldcheck.AuthNO);
            }

            // Two-column rows in input order; a null array throws at the foreach.
            return tbl;
		}

        /// <summary>
        /// [PFCntAuthNO][一括INSERT用] DataTable変換
        /// </summary>
		/// <param name="databuff"><see cref="CLDataPFCntAuthNO"/>リスト</param>
		/// <param name="updttm">更新日時</param>
		/// <param name="uppc">更新端末</param>
		/// <param name="upstaff">更新作業者</param>
        /// <returns>[PFCntAuthNO][一括INSERT用]</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataPFCntAuthNO[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
		{
			// DataTable作成
            var tbl = new DataTable("PFCntAuthNO");

            // カラム追加
            tbl.Columns.Add(new DataColumn("CAID", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 4,
            });
            // Same nullable Int64 column as in the overload above, filled from the record's
            // AuthNO.
            tbl.Columns.Add(new DataColumn("AuthNO", typeof(Int64))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });

			// プログラム上の汎用フィールドサイズを超えていないかチェック処理
			CLDataPFCntAuthNO makeddbclassfieldcheck;

            // レコード格納
            foreach (CLDataPFCntAuthNO data in databuff)
            {
				// プログラム上の汎用フィールドサイズを超えていないかチェック
				makeddbclassfieldcheck = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

                // レコード格納
                tbl.Rows.Add(
					makeddbclassfieldcheck.CAID,
					makeddbclassfieldcheck.AuthNO);
            }

            // One row per element, with CAID and AuthNO in that order.
            return tbl;
		}

        /// <summary>
        /// [PFCntAuthNO][一括INSERT用]
        /// ExDnlパラメータU状態管理情報DB[dbo].[PFCntAuthNOテーブル]用データリストを
        /// データベース一括コピー参照オブジェクトとしてバインドする処理
        /// </summary>
        /// <param name="databuff">挿入するデータの一覧</param>
        /// <param name="bulkcopy">データベース一括コピー参照オブジェクト</param>
		public static void SetBulkCopyColumnMapping(this CLDataPFCntAuthNO[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
			// The element type picks the PFCntAuthNO mapping; the array's contents are not used.
			SetBulkCopyColumnMappingForPFCntAuthNO(bulkcopy);
        }

        /// <summary>
        /// データベース一括コピー参照オブジェクトとしてバインドする処理
        /// [PFCntAuthNO]テーブル用
        /// </summary>
        /// <param name="bulkcopy">データベース一括コピー参照オブジェクト</param>
		public static void SetBulkCopyColumnMappingForPFCntAuthNO(CLDbSqlBulkCopy bulkcopy)
		{
			// 挿入先テーブル名設定
			bulkcopy.DestinationTableName = "PFCntAuthNO";

			// Two identical-name pairs: CAID to CAID and AuthNO to AuthNO.
			bulkcopy.SetBulkCopyColumnMapping(new[]
            {
				new KeyValuePair<string, string>("CAID", "CAID"),
                new KeyValuePair<string, string>("AuthNO", "AuthNO")
            });
        }

        /// <summary>
        /// [PFCntDmyID][一括INSERT用] DataTable変換
        /// </summary>
		/// <param name="databuff"><see cref="CLDataPFCntDmyID"/>リスト</param>
        /// <returns>[PFCntDmyID][一括INSERT用]</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataPFCntDmyID[] databuff)
		{
			// DataTable作成
            var tbl = new DataTable("PFCntDmyID");

            // カラム追加
            tbl.Columns.Add(new DataColumn("PIDTyp", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // DmyID is a nullable 32-bit integer; PIDTyp before it is non-null with a
            // one-character limit, so a two-character value makes Rows.Add throw.
            tbl.Columns.Add(new DataColumn("DmyID", typeof(Int32))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });

			// プログラム上の汎用フィールドサイズを超えていないかチェック処理
			CLDataPFCntDmyID makeddbclassfieldcheck;

            // レコード格納
            foreach (CLDataPFCntDmyID data in databuff)
            {
				// プログラム上の汎用フィールドサイズを超えていないかチェック
				makeddbclassfieldcheck = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

                // レコード格納
                tbl.Rows.Add(
					makeddbclassfieldcheck.PIDTyp,
					makeddbclassfieldcheck.DmyID);
            }

            // One two-column row per element; an empty array returns the table with no rows.
            return tbl;
		}

    }
}
