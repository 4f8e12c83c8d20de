//=========================================================================================================================================================
// BulkCopyユーティリティクラス
//=========================================================================================================================================================
using System;
using System.Data;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;
using Talnovan.LRP.Trz.BulkCopy;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// BulkCopyユーティリティクラスです。
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        /// <summary>
        /// 中項目マスタデータをBulkInsert用DataTableに変換します。
        /// </summary>
        /// <param name="databuff">変換元データ</param>
        /// <returns>BulkInsert用DataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItem[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The table is built column by column in a fixed order, and that order is the contract
            // for the loop below: DataRowCollection.Add(params object[]) assigns values by
            // position, not by name. Inserting, removing or reordering a column here without
            // making the same change in the Rows.Add argument list shifts every later value into
            // the wrong column. If the argument list gets longer than the column list, Add throws
            // ArgumentException.
            DataTable tbl = new DataTable("GLMstItem");
            // Only the first three columns (ItemCD, MstKindCD, StartDT) set AllowDBNull = false.
            // Every other column accepts DBNull. A null value for one of these three makes
            // Rows.Add throw NoNullAllowedException, and that aborts the whole conversion, not
            // just one row. All other columns can end up empty without an error at this stage.
            tbl.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            tbl.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            // Dates are held as strings limited to 8 characters, not as DateTime columns. The
            // start date is mandatory, but the end date is nullable, so an open-ended record is a
            // legal row. MaxLength is enforced by DataTable when the value is set, so a longer
            // string fails at Rows.Add rather than when the data is written to the database.
            tbl.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Delegate", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ItemANM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            tbl.Columns.Add(new DataColumn("ItemPNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("ItemFNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new DataColumn("ItemSNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new DataColumn("ItemTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ItemChkTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("SectionCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("FieldCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("TitleItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            tbl.Columns.Add(new DataColumn("ViewSeq", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            tbl.Columns.Add(new DataColumn("ValidLv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ContCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("ContCD1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("ContCD2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("ContCDEmg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("ContCDAsp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("ContCDOvt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("ContCDEx", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("ContCDBaby", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("ContCDDialy", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("LblCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            tbl.Columns.Add(new DataColumn("LblCom1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            tbl.Columns.Add(new DataColumn("LblCom2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            tbl.Columns.Add(new DataColumn("StoCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // Numeric columns are typed decimal or int and carry no MaxLength, because DataColumn
            // applies MaxLength only to string columns. When Rows.Add stores a value of a
            // different type, DataTable converts it to the column's DataType. A value that cannot
            // be converted throws during Add, so type mismatches surface here, row by row.
            tbl.Columns.Add(new DataColumn("PickVol", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("DispVol1", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("DispVol2", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("PickRnd", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("DispRndFlg1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("DispRndFlg2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("LoadGr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("HisAddInfo", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            tbl.Columns.Add(new DataColumn("TrustCngFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("DefTrustFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("TrustCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("TrustStatsFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("OdrRtn", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("OdrAsp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("OdrEmg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("OdrOvt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Stats", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // The Lmt*, Rslt*, Deci*, Chk*, code and term columns below are int. Each must receive
            // either an int-compatible value or null, which is stored as DBNull because these
            // columns allow it. Changing one of these to a string or decimal means checking the
            // matching sized field in the Rows.Add call.
            tbl.Columns.Add(new DataColumn("LmtRtn", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("LmtAsp", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("LmtEmg", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("LmtOvt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RsltInpFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("RsltEmpty", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("RsltLen", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RsltFmt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("RsltGrCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("AddComGrCD1", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("AddComGrCD2", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("DeciRslt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("DeciQC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("DeciRnd", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("LR", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("UnitCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("DefRsltFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("DefRslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new DataColumn("DefRsltCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ChkLvTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ChkLv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ChkStdLv", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ChkWarnLv", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ChkPanicLv", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ChkPastLv", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ChkPairLv", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ChkReexmLv", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ChkZoneLv", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ChkExLv", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("SDCSD", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UnusualJudge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            tbl.Columns.Add(new DataColumn("PastKindFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("PastDialyFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("PastOpeFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("PastViewTerm", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("PastChkTerm", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("StdValPrt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("DoubleChk", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("DicURL", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            tbl.Columns.Add(new DataColumn("RndCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("Price", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("ImageTyp", typeof(string)){AllowDBNull = true, AutoIncrement = false, MaxLength = 3});
			tbl.Columns.Add(new DataColumn("ImageDstExt", typeof(string)){AllowDBNull = true, AutoIncrement = false, MaxLength = 4});
			tbl.Columns.Add(new DataColumn("ImageRep", typeof(string)){AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
			tbl.Columns.Add(new DataColumn("WaveTyp", typeof(string)){AllowDBNull = true, AutoIncrement = false, MaxLength = 4});
            tbl.Columns.Add(new DataColumn("Memo", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
			tbl.Columns.Add(new DataColumn("Rsv1", typeof(string)){AllowDBNull = true, AutoIncrement = false, MaxLength = 256});
			tbl.Columns.Add(new DataColumn("Rsv2", typeof(string)){AllowDBNull = true, AutoIncrement = false, MaxLength = 256});
            // ImageStoreDays is the last column fed from the source record. Every column after it
            // is a bookkeeping column, and the loop fills those from the method parameters or a
            // literal, not from sized. Any new data column must therefore be added before this
            // block, with its value placed before the literal 0 in Rows.Add.
            tbl.Columns.Add(new DataColumn("ImageStoreDays", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // The seven columns UpSeq through MakeStaff are always stamped by the loop, whatever
            // the input record holds. UpSeq is written as 0. Both the Up* and Make* triples
            // receive the same updttm, uppc and upstaff. For example, with uppc = 3 and upstaff =
            // 120, each row gets UpPC = MakePC = 3 and UpStaff = MakeStaff = 120, so every row
            // looks freshly created and updated at one instant.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // An empty array yields a table that has the full column schema but no rows. A null
            // array throws NullReferenceException at the foreach, even though the method is called
            // with extension syntax. Rows are appended in array order, and duplicate ItemCD values
            // are not detected here because the table defines no primary key or unique constraint.
            foreach (var d in databuff)
            {
                // Row values are read from the object this call returns, never from d itself.
                // Because DataTable rejects any string longer than its column's MaxLength,
                // whatever this call returns is what has to fit the limits declared above. Passing
                // d's fields straight to Rows.Add would move any length problem into an exception
                // at Add time.
                var sized = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(d);

				// This argument list mirrors the column list in exact order: the sized fields from
				// ItemCD to ImageStoreDays, then 0 for UpSeq, then updttm, uppc, upstaff twice,
				// for the Up* and then the Make* columns. When a field is added or moved in the
				// schema, the value here must move with it. Otherwise the row is built with
				// shifted or mistyped values.
				tbl.Rows.Add(
					sized.ItemCD,
					sized.MstKindCD,
					sized.StartDT,
					sized.EndDT,
					sized.Can,
					sized.Delegate,
					sized.ItemANM,
					sized.ItemPNM,
					sized.ItemFNM,
					sized.ItemSNM,
					sized.ItemTyp,
					sized.ItemChkTyp,
					sized.SectionCD,
					sized.FieldCD,
					sized.TitleItemCD,
					sized.ViewSeq,
					sized.ValidLv,
					sized.ContCD,
					sized.ContCD1,
					sized.ContCD2,
					sized.ContCDEmg,
					sized.ContCDAsp,
					sized.ContCDOvt,
					sized.ContCDEx,
					sized.ContCDBaby,
					sized.ContCDDialy,
					sized.LblCom,
					sized.LblCom1,
					sized.LblCom2,
					sized.StoCom,
					sized.PickVol,
					sized.DispVol1,
					sized.DispVol2,
					sized.PickRnd,
					sized.DispRndFlg1,
					sized.DispRndFlg2,
					sized.LoadGr,
					sized.HisAddInfo,
					sized.TrustCngFlg,
					sized.DefTrustFlg,
					sized.TrustCD,
					sized.TrustStatsFlg,
					sized.OdrRtn,
					sized.OdrAsp,
					sized.OdrEmg,
					sized.OdrOvt,
					sized.Stats,
					sized.LmtRtn,
					sized.LmtAsp,
					sized.LmtEmg,
					sized.LmtOvt,
					sized.RsltInpFlg,
					sized.RsltEmpty,
					sized.RsltLen,
					sized.RsltFmt,
					sized.RsltGrCD,
					sized.AddComGrCD1,
					sized.AddComGrCD2,
					sized.DeciRslt,
					sized.DeciQC,
					sized.DeciRnd,
					sized.LR,
					sized.UnitCD,
					sized.DefRsltFlg,
					sized.DefRslt,
					sized.DefRsltCD,
					sized.ChkLvTyp,
					sized.ChkLv,
					sized.ChkStdLv,
					sized.ChkWarnLv,
					sized.ChkPanicLv,
					sized.ChkPastLv,
					sized.ChkPairLv,
					sized.ChkReexmLv,
					sized.ChkZoneLv,
					sized.ChkExLv,
					sized.SDCSD,
					sized.UnusualJudge,
					sized.PastKindFlg,
					sized.PastDialyFlg,
					sized.PastOpeFlg,
					sized.PastViewTerm,
					sized.PastChkTerm,
					sized.StdValPrt,
					sized.DoubleChk,
					sized.DicURL,
					sized.RndCD,
					sized.Price,
					sized.Cost,
					sized.ImageTyp,
					sized.ImageDstExt,
					sized.ImageRep,
					sized.WaveTyp,
					sized.Memo,
					sized.Rsv1,
					sized.Rsv2,
					sized.ImageStoreDays,
					0,
					updttm,
					uppc,
					upstaff,
					updttm,
					uppc,
					upstaff);
            }
            // The caller receives a fully populated, detached DataTable. Nothing has been written
            // to the database yet, and any row that failed validation has already thrown, so a
            // returned table contains only rows that passed the column constraints.
            return tbl;
        }
        /// <summary>
        /// This is an extension on the same array type as ToDataTableForBulkInsert, so a caller
        /// holding the array can configure the bulk copy and build its rows through matching calls.
        /// Only the type selects the mapping: the array's contents are not read here.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstItem[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // All of the work is delegated to the table-specific helper
            // SetBulkCopyColumnMappingForGLMstItem, which receives the same bulkcopy instance, so
            // the mappings end up registered on the object the caller passed in. If the column
            // names declared above change, that helper's mappings are the other place that must
            // agree with them.
            SetBulkCopyColumnMappingForGLMstItem(bulkcopy);
        }
    }
}
