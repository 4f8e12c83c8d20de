/*
 * Converts arrays of CLDataPFDatPatAct, CLDataPFDatPatItem and CLDataPFMstApp records into
 * DataTables shaped like the PFDatPatAct, PFDatPatItem and PFMstApp tables. It also points a
 * CLDbSqlBulkCopy at the matching destination table with same-named column mappings. Each record
 * is first passed through ToMakeDBFieldSizeStringTbl, and its values are then placed into a row by
 * position, so for each table the column order, the object array order and the mapping names must
 * agree. Each table has two conversion overloads: one copies the record's own audit columns, and
 * the other stamps UpSeq 0 plus the caller's time, PC and staff into both the Up and Make audit
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// テーブルデータ処理拡張クラス。
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {

        #region PFDatPatAct

        /// <summary>
        /// データバッファ[]を、一括登録用の物理テーブルで利用するデータテーブルに変換する。
        /// </summary>
        /// <param name="databuff">データバッファ[]</param>
        /// <returns>物理テーブルで利用するデータテーブル。</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFDatPatAct[] databuff)
        {
            // Builds a new table on every call, named after the destination table, and adds the
            // full schema before any row. This overload takes all 26 values from the record,
            // including the seven audit columns at the end.
            DataTable dt = new DataTable("PFDatPatAct");

            // テーブルのスキーマに置き／置き換え。
            dt.Columns.Add(new DataColumn("PPID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
            // Together with PPID above, PPIDSeq and PatActSeq are the only columns declared with
            // AllowDBNull false. If a record supplies DBNull for any of these three, Rows.Add
            // throws instead of adding the row.
            dt.Columns.Add(new DataColumn("PPIDSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // AutoIncrement is false on every column, so the table never generates a value itself.
            // Each cell comes from the record or, in the other overload, from the caller's
            // arguments.
            dt.Columns.Add(new DataColumn("PatActSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // A DataTable rejects a string longer than its column's MaxLength by throwing, so
            // these limits must not be smaller than what the normalized record can hold. For
            // example, a two-character Can value would fail here, because Can allows only one
            // character.
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("ActTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("IndividualTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("CD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            dt.Columns.Add(new DataColumn("NM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // The plan and effect times are string columns of at most 14 characters. UpDTTM and
            // MakeDTTM below are DateTime columns, so these four values are stored as given, with
            // no date conversion.
            dt.Columns.Add(new DataColumn("PlanStartDTTM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            dt.Columns.Add(new DataColumn("PlanEndDTTM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            dt.Columns.Add(new DataColumn("EffectStartDTTM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            dt.Columns.Add(new DataColumn("EffectEndDTTM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            dt.Columns.Add(new DataColumn("Vol", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("Unit", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            // RID is a nullable long. The numeric, DateTime and byte[] columns have no MaxLength,
            // so only their type is checked when a row is added.
            dt.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("OtherSYS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            dt.Columns.Add(new DataColumn("HisCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            dt.Columns.Add(new DataColumn("PatActCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // InfoImage stores raw bytes, and no length limit is set for it in this table.
            dt.Columns.Add(new DataColumn("InfoImage", typeof(byte[])) { AllowDBNull = true, AutoIncrement = false });
            // UpSeq starts the seven audit columns: update sequence, update time, update PC and
            // update staff, followed by creation time, creation PC and creation staff. In this
            // overload all seven are copied from the record unchanged.
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // データ。
            CLDataPFDatPatAct _buff;

            // Each record produces exactly one row, in input order. An empty array returns the
            // schema with zero rows, and a null array throws at the foreach. Every value in the
            // row is read from the normalized copy _buff, not from cd. Rows.Add fills columns by
            // position, so the 26 entries must stay in the same order as the columns added above.
            foreach (var cd in databuff)
            {
                // DBフィールドのサイズにあわせた文字列値に変換する。
                _buff = cd.ToMakeDBFieldSizeStringTbl();

                // レコードに値をセットし。
                object[] item = 
                {
                    _buff.PPID,						
                    _buff.PPIDSeq,	
                    _buff.PatActSeq ,
                    _buff.Can,	
                    _buff.ActTyp,
                    _buff.IndividualTyp,
                    _buff.CD,	
                    _buff.NM,
                    _buff.PlanStartDTTM,
                    _buff.PlanEndDTTM,
                    _buff.EffectStartDTTM,
                    _buff.EffectEndDTTM,
                    _buff.Vol,		
                    _buff.Unit,				
                    _buff.RID,		
                    _buff.OtherSYS,		
                    _buff.HisCD,	
                    _buff.PatActCom,		
                    _buff.InfoImage,	
                    _buff.UpSeq,				
                    _buff.UpDTTM,				
                    _buff.UpPC,
                    _buff.UpStaff,
                    _buff.MakeDTTM,				
                    _buff.MakePC,
                    _buff.MakeStaff,

                };

                // テーブルに登録。
                dt.Rows.Add(item);
            }

            // 戻す。
            return dt;
        }

        /// <summary>
        /// データバッファ[]を、一括登録用の物理テーブルで利用するデータテーブルに変換する。
        /// </summary>
        /// <param name="databuff">データバッファ[]</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新PC。</param>
        /// <param name="upstaff">更新者ID</param>
        /// <returns>物理テーブルで利用するデータテーブル。</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFDatPatAct[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // Uses the same schema as the one-argument overload. The two column lists must change
            // together, because both feed the single mapping set by
            // SetBulkCopyColumnMappingForPFDatPatAct.
            DataTable dt = new DataTable("PFDatPatAct");

            // テーブルのスキーマに置き／置き換え。
            dt.Columns.Add(new DataColumn("PPID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
            // PPID, PPIDSeq and PatActSeq are the only non-nullable columns, as in the other
            // overload.
            dt.Columns.Add(new DataColumn("PPIDSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("PatActSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // The string MaxLength values match the other overload one for one. A value that is
            // too long still throws at Rows.Add, even though the audit fields here come from
            // arguments.
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("ActTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("IndividualTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("CD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            dt.Columns.Add(new DataColumn("NM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // The four plan and effect times remain 14-character strings. Only the audit times in
            // this overload are DateTime values taken from updttm.
            dt.Columns.Add(new DataColumn("PlanStartDTTM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            dt.Columns.Add(new DataColumn("PlanEndDTTM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            dt.Columns.Add(new DataColumn("EffectStartDTTM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            dt.Columns.Add(new DataColumn("EffectEndDTTM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            dt.Columns.Add(new DataColumn("Vol", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("Unit", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("OtherSYS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            dt.Columns.Add(new DataColumn("HisCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            dt.Columns.Add(new DataColumn("PatActCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // InfoImage is the last column filled from the record. Every column after it is filled
            // from constants or arguments.
            dt.Columns.Add(new DataColumn("InfoImage", typeof(byte[])) { AllowDBNull = true, AutoIncrement = false });
            // In this overload, UpSeq and the six audit columns after it are never read from the
            // record. Whatever the record holds in those fields is dropped.
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // UpDTTM and MakeDTTM both receive the same updttm value, so every row has equal
            // update and creation times.
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // MakeDTTM, MakePC and MakeStaff repeat the update values: the arguments stand for
            // both the creation and the last update.
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // データ。
            CLDataPFDatPatAct _buff;

            // After the 19 record values, the row gets 0 for UpSeq, then updttm, uppc and upstaff
            // twice, once for the Up columns and once for the Make columns. For example, with uppc
            // 3 and upstaff 12, every row gets UpPC 3, MakePC 3, UpStaff 12 and MakeStaff 12,
            // whatever the record held.
            foreach (var cd in databuff)
            {
                // DBフィールドのサイズにあわせた文字列値に変換する。
                _buff = cd.ToMakeDBFieldSizeStringTbl();

                // レコードに値をセットし。
                object[] item = 
                {
                    _buff.PPID,						
                    _buff.PPIDSeq,	
                    _buff.PatActSeq ,
                    _buff.Can,	
                    _buff.ActTyp,
                    _buff.IndividualTyp,
                    _buff.CD,	
                    _buff.NM,
                    _buff.PlanStartDTTM,
                    _buff.PlanEndDTTM,
                    _buff.EffectStartDTTM,
                    _buff.EffectEndDTTM,
                    _buff.Vol,		
                    _buff.Unit,				
                    _buff.RID,		
                    _buff.OtherSYS,		
                    _buff.HisCD,	
                    _buff.PatActCom,		
                    _buff.InfoImage,	
                    0,				
                    updttm,				
                    uppc,
                    upstaff,
                    updttm,				
                    uppc,
                    upstaff,

                };

                // テーブルに登録。
                dt.Rows.Add(item);
            }

            // 戻す。
            return dt;
        }

        /// <summary>
        ///  データバッファ[]の列をインポートテーブルの列にマップする。
        /// </summary>
        /// <param name="databuff">変換するデータバッファ[]</param>
        /// <param name="bulkcopy">とりこみ対象テーブルへのバルクコピーオブジェクト。</param>
        public static void SetBulkCopyColumnMapping(this CLDataPFDatPatAct[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The databuff argument is never read. Its only job is to let overload resolution on
            // the array's element type pick this mapping. The delegate sets DestinationTableName
            // to PFDatPatAct and maps each of the 26 DataTable columns to the destination column
            // of the same name. Renaming a column in ToDataTableForBulkInsert therefore needs the
            // same change in that mapping list.
            SetBulkCopyColumnMappingForPFDatPatAct(bulkcopy);
        }

        /// <summary>
        /// PFDatPatAct型のデータバッファ[]の列を物理テーブルの列にマップする。
        /// </summary>
        /// <param name="bulkcopy">バルクコピーオブジェクト。</param>
        public static void SetBulkCopyColumnMappingForPFDatPatAct(CLDbSqlBulkCopy bulkcopy)
        {
            // インポート先の物理テーブルを指定。
            bulkcopy.DestinationTableName = "PFDatPatAct";
            // マップ。
            bulkcopy.SetBulkCopyColumnMapping(
                new List<KeyValuePair<string, string>>()
                    {
                        new KeyValuePair<string, string>( "PPID", "PPID" ),
                        new KeyValuePair<string, string>( "PPIDSeq", "PPIDSeq" ),
                        new KeyValuePair<string, string>( "PatActSeq", "PatActSeq" ),
                        new KeyValuePair<string, string>( "Can", "Can" ),
                        new KeyValuePair<string, string>( "ActTyp", "ActTyp" ),
                        new KeyValuePair<string, string>( "IndividualTyp", "IndividualTyp" ),
                        new KeyValuePair<string, string>( "CD", "CD" ),
                        new KeyValuePair<string, string>( "NM","NM" ),
                        new KeyValuePair<string, string>( "PlanStartDTTM", "PlanStartDTTM" ),
                        new KeyValuePair<string, string>( "PlanEndDTTM", "PlanEndDTTM" ),
                        new KeyValuePair<string, string>( "EffectStartDTTM", "EffectStartDTTM" ),
                        new KeyValuePair<string, string>( "EffectEndDTTM", "EffectEndDTTM" ),
                        new KeyValuePair<string, string>( "Vol", "Vol" ),
                        new KeyValuePair<string, string>( "Unit", "Unit" ),
                        new KeyValuePair<string, string>( "RID", "RID" ),
                        new KeyValuePair<string, string>( "OtherSYS", "OtherSYS" ),
                        new KeyValuePair<string, string>( "HisCD", "HisCD" ),
                        new KeyValuePair<string, string>( "PatActCom", "PatActCom" ),
                        new KeyValuePair<string, string>( "InfoImage", "InfoImage" ),
                        new KeyValuePair<string, string>( "UpSeq", "UpSeq" ),
                        new KeyValuePair<string, string>( "UpDTTM", "UpDTTM" ),
                        new KeyValuePair<string, string>( "UpPC", "UpPC" ),
                        new KeyValuePair<string, string>( "UpStaff", "UpStaff" ),
                        new KeyValuePair<string, string>( "MakeDTTM", "MakeDTTM" ),
                        new KeyValuePair<string, string>( "MakePC", "MakePC" ),
                        new KeyValuePair<string, string>( "MakeStaff", "MakeStaff" ),
                    }
               );
        }

        #endregion


        #region PFDatPatItem

        /// <summary>
        /// データバッファ[]を、一括登録用の物理テーブルで利用するデータテーブルに変換する。
        /// </summary>
        /// <param name="databuff">データバッファ[]</param>
        /// <returns>物理テーブルで利用するデータテーブル。</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFDatPatItem[] databuff)
        {
            // Builds the PFDatPatItem table with 20 columns: 13 taken from the record and seven
            // audit columns. This overload copies all 20 values from the record.
            DataTable dt = new DataTable("PFDatPatItem");

            // テーブルのスキーマに置き／置き換え。
            dt.Columns.Add(new DataColumn("PPID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
            // PPIDSeq and Seq, together with PPID above, are the only columns declared with
            // AllowDBNull false. A DBNull in any of them makes Rows.Add throw.
            dt.Columns.Add(new DataColumn("PPIDSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // PatItemCD is limited to 6 characters. As with every string column here, a longer
            // value throws when the row is added instead of being shortened.
            dt.Columns.Add(new DataColumn("PatItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("PatItemSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // InpDTTM is a DateTime column, while LimitDT and ExmDT below are 8-character strings,
            // so only InpDTTM is type-checked as a date.
            dt.Columns.Add(new DataColumn("InpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("LimitDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            // Rslt allows up to 512 characters, the widest string column in these three tables.
            dt.Columns.Add(new DataColumn("Rslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            dt.Columns.Add(new DataColumn("Judge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            dt.Columns.Add(new DataColumn("ExmDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            // ExmStaff is a nullable int, separate from the UpStaff and MakeStaff audit columns.
            dt.Columns.Add(new DataColumn("ExmStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = true, AutoIncrement = false });
            // UpSeq begins the same seven audit columns that PFDatPatAct uses, in the same order.
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // データ。
            CLDataPFDatPatItem _buff;

            // Rows are added one per record, in input order, using the normalized copy from
            // ToMakeDBFieldSizeStringTbl. The 20 positional values must line up with the columns
            // above. An empty array gives an empty table, and a null array throws at the foreach.
            foreach (var cd in databuff)
            {
                // DBフィールドのサイズにあわせた文字列値に変換する。
                _buff = cd.ToMakeDBFieldSizeStringTbl();

                // レコードに値をセットし。
                object[] item = 
                {
                    _buff.PPID,						
                    _buff.PPIDSeq,	
                    _buff.Seq ,
                    _buff.Can,	
                    _buff.PatItemCD,
                    _buff.PatItemSeq,
                    _buff.InpDTTM,	
                    _buff.LimitDT,
                    _buff.Rslt,
                    _buff.Judge,
                    _buff.ExmDT,	
                    _buff.ExmStaff,
                    _buff.RID,		
                    _buff.UpSeq,		
                    _buff.UpDTTM,	
                    _buff.UpPC,				
                    _buff.UpStaff,				
                    _buff.MakeDTTM,				
                    _buff.MakePC,
                    _buff.MakeStaff,

                };

                // テーブルに登録。
                dt.Rows.Add(item);
            }

            // 戻す。
            return dt;
        }

        /// <summary>
        /// データバッファ[]を、一括登録用の物理テーブルで利用するデータテーブルに変換する。
        /// </summary>
        /// <param name="databuff">データバッファ[]</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新PC。</param>
        /// <param name="upstaff">更新者ID</param>
        /// <returns>物理テーブルで利用するデータテーブル。</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFDatPatItem[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // Uses the same schema as the one-argument PFDatPatItem overload and must stay in step
            // with it and with SetBulkCopyColumnMappingForPFDatPatItem.
            DataTable dt = new DataTable("PFDatPatItem");

            // テーブルのスキーマに置き／置き換え。
            dt.Columns.Add(new DataColumn("PPID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
            // The non-nullable columns are the same three as in the other overload: PPID, PPIDSeq
            // and Seq.
            dt.Columns.Add(new DataColumn("PPIDSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("PatItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("PatItemSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // InpDTTM is still copied from each record. It is not replaced by updttm, which
            // affects only the audit columns.
            dt.Columns.Add(new DataColumn("InpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("LimitDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            dt.Columns.Add(new DataColumn("Rslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            dt.Columns.Add(new DataColumn("Judge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            dt.Columns.Add(new DataColumn("ExmDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            // ExmStaff also comes from the record. Only the seven audit columns below take the
            // caller's values.
            dt.Columns.Add(new DataColumn("ExmStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = true, AutoIncrement = false });
            // UpSeq is set to 0 for every row in this overload, whatever the record held.
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // UpDTTM and MakeDTTM both take updttm, so update and creation times are equal in
            // every row produced here.
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // The Make columns repeat the Up arguments, so a row cannot carry separate creation
            // values in this overload.
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // データ。
            CLDataPFDatPatItem _buff;

            // After the 13 record values, the row gets 0, updttm, uppc, upstaff, updttm, uppc and
            // upstaff. For example, with uppc 5 and upstaff 20, every row gets UpPC 5, UpStaff 20,
            // MakePC 5 and MakeStaff 20.
            foreach (var cd in databuff)
            {
                // DBフィールドのサイズにあわせた文字列値に変換する。
                _buff = cd.ToMakeDBFieldSizeStringTbl();

                // レコードに値をセットし。
                object[] item = 
                {
                    _buff.PPID,						
                    _buff.PPIDSeq,	
                    _buff.Seq ,
                    _buff.Can,	
                    _buff.PatItemCD,
                    _buff.PatItemSeq,
                    _buff.InpDTTM,	
                    _buff.LimitDT,
                    _buff.Rslt,
                    _buff.Judge,
                    _buff.ExmDT,	
                    _buff.ExmStaff,
                    _buff.RID,		
                    0,		
                    updttm,	
                    uppc,				
                    upstaff,				
                    updttm,				
                    uppc,
                    upstaff,

                };

                // テーブルに登録。
                dt.Rows.Add(item);
            }

            // 戻す。
            return dt;
        }

        /// <summary>
        ///  データバッファ[]の列をインポートテーブルの列にマップする。
        /// </summary>
        /// <param name="databuff">変換するデータバッファ[]</param>
        /// <param name="bulkcopy">とりこみ対象テーブルへのバルクコピーオブジェクト。</param>
        public static void SetBulkCopyColumnMapping(this CLDataPFDatPatItem[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The array is used only to pick this overload by element type. The delegate sets
            // DestinationTableName to PFDatPatItem and maps all 20 columns one-to-one by identical
            // name, so its list has to match the columns built by both ToDataTableForBulkInsert
            // overloads for this type.
            SetBulkCopyColumnMappingForPFDatPatItem(bulkcopy);
        }

        /// <summary>
        /// PFDatPatItem型のデータバッファ[]の列を物理テーブルの列にマップする。
        /// </summary>
        /// <param name="bulkcopy">バルクコピーオブジェクト。</param>
        public static void SetBulkCopyColumnMappingForPFDatPatItem(CLDbSqlBulkCopy bulkcopy)
        {
            // インポート先の物理テーブルを指定。
            bulkcopy.DestinationTableName = "PFDatPatItem";
            // マップ。
            bulkcopy.SetBulkCopyColumnMapping(
                new List<KeyValuePair<string, string>>()
                    {
                        new KeyValuePair<string, string>( "PPID", "PPID" ),
                        new KeyValuePair<string, string>( "PPIDSeq", "PPIDSeq" ),
                        new KeyValuePair<string, string>( "Seq", "Seq" ),
                        new KeyValuePair<string, string>( "Can", "Can" ),
                        new KeyValuePair<string, string>( "PatItemCD", "PatItemCD" ),
                        new KeyValuePair<string, string>( "PatItemSeq", "PatItemSeq" ),
                        new KeyValuePair<string, string>( "InpDTTM", "InpDTTM" ),
                        new KeyValuePair<string, string>( "LimitDT", "LimitDT" ),
                        new KeyValuePair<string, string>( "Rslt","Rslt" ),
                        new KeyValuePair<string, string>( "Judge", "Judge" ),
                        new KeyValuePair<string, string>( "ExmDT", "ExmDT" ),
                        new KeyValuePair<string, string>( "ExmStaff", "ExmStaff" ),
                        new KeyValuePair<string, string>( "RID", "RID" ),
                        new KeyValuePair<string, string>( "UpSeq", "UpSeq" ),
                        new KeyValuePair<string, string>( "UpDTTM", "UpDTTM" ),
                        new KeyValuePair<string, string>( "UpPC", "UpPC" ),
                        new KeyValuePair<string, string>( "UpStaff", "UpStaff" ),
                        new KeyValuePair<string, string>( "MakeDTTM", "MakeDTTM" ),
                        new KeyValuePair<string, string>( "MakePC", "MakePC" ),
                        new KeyValuePair<string, string>( "MakeStaff", "MakeStaff" ),
                    }
               );
        }

        #endregion


        #region PFMstApp

        /// <summary>
        /// データバッファ[]を、一括登録用の物理テーブルで利用するデータテーブルに変換する。
        /// </summary>
        /// <param name="databuff">データバッファ[]</param>
        /// <returns>物理テーブルで利用するデータテーブル。</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstApp[] databuff)
        {
            // Builds the PFMstApp table with 15 columns: 8 taken from the record and seven audit
            // columns. This overload copies all 15 values from the record.
            DataTable dt = new DataTable("PFMstApp");

            // テーブルのスキーマに置き／置き換え。
            dt.Columns.Add(new DataColumn("AppID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
            // AppID above is the only column with AllowDBNull false. It is a string limited to 18
            // characters, unlike the long PPID used by the other two tables.
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // AppTitle, AppNM, CmdLine and Description all allow up to 256 characters. A longer
            // value throws at Rows.Add.
            dt.Columns.Add(new DataColumn("AppTitle", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            dt.Columns.Add(new DataColumn("AppNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            dt.Columns.Add(new DataColumn("CmdLine", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // The two title color IDs are nullable ints, so they are checked for type but not for
            // length.
            dt.Columns.Add(new DataColumn("AppTitleForeColID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("AppTitleBackColID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // UpSeq begins the same seven audit columns shared by all three tables.
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // データ。
            CLDataPFMstApp _buff;

            // Each record is normalized and then added as one row of 15 positional values, in the
            // column order above. An empty array returns the schema only, and a null array throws
            // at the foreach.
            foreach (var cd in databuff)
            {
                // DBフィールドのサイズにあわせた文字列値に変換する。
                _buff = cd.ToMakeDBFieldSizeStringTbl();

                // レコードに値をセットし。
                object[] item = 
                {
                    _buff.AppID,	
                    _buff.Can,	
                    _buff.AppTitle,
                    _buff.AppNM,
                    _buff.CmdLine,	
                    _buff.AppTitleForeColID,
                    _buff.AppTitleBackColID,
                    _buff.Description,
                    _buff.UpSeq,				
                    _buff.UpDTTM,				
                    _buff.UpPC,
                    _buff.UpStaff,
                    _buff.MakeDTTM,				
                    _buff.MakePC,
                    _buff.MakeStaff,

                };

                // テーブルに登録。
                dt.Rows.Add(item);
            }

            // 戻す。
            return dt;
        }

        /// <summary>
        /// データバッファ[]を、一括登録用の物理テーブルで利用するデータテーブルに変換する。
        /// </summary>
        /// <param name="databuff">データバッファ[]</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新PC。</param>
        /// <param name="upstaff">更新者ID</param>
        /// <returns>物理テーブルで利用するデータテーブル。</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstApp[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // Uses the same 15-column schema as the other PFMstApp overload, which must be kept
            // identical to it and to SetBulkCopyColumnMappingForPFMstApp.
            DataTable dt = new DataTable("PFMstApp");

            // テーブルのスキーマに置き／置き換え。
            dt.Columns.Add(new DataColumn("AppID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
            // AppID above is still the only non-nullable column. Can and the other string columns
            // keep the same limits as in the first overload.
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("AppTitle", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            dt.Columns.Add(new DataColumn("AppNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            dt.Columns.Add(new DataColumn("CmdLine", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // The color IDs and Description are copied from the record. Only the audit columns
            // after Description are overridden.
            dt.Columns.Add(new DataColumn("AppTitleForeColID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("AppTitleBackColID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // UpSeq is filled with 0 rather than read from the record.
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // UpDTTM, UpPC and UpStaff take updttm, uppc and upstaff, and the Make columns below
            // repeat the same three values.
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // データ。
            CLDataPFMstApp _buff;

            // After the 8 record values, the row gets 0 for UpSeq, then the three caller values
            // twice. For example, with uppc 7 and upstaff 40, each row gets UpPC 7, MakePC 7,
            // UpStaff 40 and MakeStaff 40.
            foreach (var cd in databuff)
            {
                // DBフィールドのサイズにあわせた文字列値に変換する。
                _buff = cd.ToMakeDBFieldSizeStringTbl();

                // レコードに値をセットし。
                object[] item = 
                {
                    _buff.AppID,	
                    _buff.Can,	
                    _buff.AppTitle,
                    _buff.AppNM,
                    _buff.CmdLine,	
                    _buff.AppTitleForeColID,
                    _buff.AppTitleBackColID,
                    _buff.Description,
                    0,		
                    updttm,	
                    uppc,				
                    upstaff,				
                    updttm,				
                    uppc,
                    upstaff,

                };

                // テーブルに登録。
                dt.Rows.Add(item);
            }

            // 戻す。
            return dt;
        }

        /// <summary>
        ///  データバッファ[]の列をインポートテーブルの列にマップする。
        /// </summary>
        /// <param name="databuff">変換するデータバッファ[]</param>
        /// <param name="bulkcopy">とりこみ対象テーブルへのバルクコピーオブジェクト。</param>
        public static void SetBulkCopyColumnMapping(this CLDataPFMstApp[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The array argument is never read. It only routes the call by element type. The
            // delegate sets DestinationTableName to PFMstApp and maps the 15 columns to same-named
            // destination columns, so its names must match the column names used in both PFMstApp
            // conversion overloads.
            SetBulkCopyColumnMappingForPFMstApp(bulkcopy);
        }

        /// <summary>
        /// PFMstApp型のデータバッファ[]の列を物理テーブルの列にマップする。
        /// </summary>
        /// <param name="bulkcopy">バルクコピーオブジェクト。</param>
        public static void SetBulkCopyColumnMappingForPFMstApp(CLDbSqlBulkCopy bulkcopy)
        {
            // インポート先の物理テーブルを指定。
            bulkcopy.DestinationTableName = "PFMstApp";
            // マップ。
            bulkcopy.SetBulkCopyColumnMapping(
                new List<KeyValuePair<string, string>>()
                    {
		                new KeyValuePair<string, string>("AppID", "AppID" ),
                        new KeyValuePair<string, string>( "Can", "Can" ),
                        new KeyValuePair<string, string>( "AppTitle", "AppTitle" ),
                        new KeyValuePair<string, string>( "AppNM", "AppNM" ),
                        new KeyValuePair<string, string>( "CmdLine", "CmdLine" ),
                        new KeyValuePair<string, string>( "AppTitleForeColID", "AppTitleForeColID" ),
                        new KeyValuePair<string, string>( "AppTitleBackColID", "AppTitleBackColID" ),
                        new KeyValuePair<string, string>( "Description", "Description" ),
                        new KeyValuePair<string, string>( "UpSeq", "UpSeq" ),
                        new KeyValuePair<string, string>( "UpDTTM", "UpDTTM" ),
                        new KeyValuePair<string, string>( "UpPC", "UpPC" ),
                        new KeyValuePair<string, string>( "UpStaff", "UpStaff" ),
                        new KeyValuePair<string, string>( "MakeDTTM", "MakeDTTM" ),
                        new KeyValuePair<string, string>( "MakePC", "MakePC" ),
                        new KeyValuePair<string, string>( "MakeStaff", "MakeStaff" ),
                    }
               );
        }

        #endregion
    }
}
