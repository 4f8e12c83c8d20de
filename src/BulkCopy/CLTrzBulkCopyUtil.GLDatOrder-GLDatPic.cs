/*
 * Builds in-memory DataTables shaped like the GLDatOrder and GLDatPic tables from arrays of row
 * objects, and points a CLDbSqlBulkCopy at GLDatOrder with a same-name column map. For each input
 * element, the builders call ToMakeDBFieldSizeStringTbl and read every row value from the object
 * it returns. They pass those values to Rows.Add by position, so the values must follow the order
 * in which the columns were added. The mapping methods and the builders share no state and agree
 * only through the repeated column names. For that reason, the column list, the value list and the
 * mapping list must be changed together. The two GLDatOrder builders differ only in where UpSeq
 * and the audit columns get their values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// データセッーとブルクコピーユーテリティー
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        #region DataTable作成
        /// <summary>
        /// 一括挿入用DataTable
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this DB.CLDataGLDatOrder[] databuff)
        {
            //データテーブルを作る
            System.Data.DataTable table = new System.Data.DataTable("GLDatOrder");
            // RID is the only GLDatOrder column with AllowDBNull set to false. A row whose RID
            // value is null or DBNull therefore makes Rows.Add throw instead of producing a row
            // with no key.
            table.Columns.Add(new DataColumn("RID", typeof(System.Int64)) { AllowDBNull = false, AutoIncrement = false });
            // String columns carry a MaxLength, and the DataTable checks it when a value is
            // stored. A two-character Can value makes Rows.Add throw ArgumentException, so the
            // exception leaves the loop and no table is returned for any of the rows.
            table.Columns.Add(new DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // RDTYMD accepts at most 8 characters. For example, a 9-character string fails the
            // MaxLength check at Rows.Add, while an 8-character one is stored as given.
            table.Columns.Add(new DataColumn("RDTYMD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            // Reserve, OdrStyle, OdrHours and Emg are each single-character columns, so any longer
            // value fails at Rows.Add.
            table.Columns.Add(new DataColumn("Reserve", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("OdrStyle", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("OdrHours", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("Emg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // HisCD and GuiHisCD share a 64-character limit.
            table.Columns.Add(new DataColumn("HisCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("GuiHisCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            // OdrDT is a string of up to 14 characters rather than a DateTime column. Its text is
            // stored without parsing or date validation.
            table.Columns.Add(new DataColumn("OdrDT", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            // DateTime columns have no MaxLength. Rows.Add converts the supplied value to
            // DateTime, and a value that cannot be converted makes the call throw.
            table.Columns.Add(new DataColumn("RcptDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("PickOdrDTTMFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("PickOdrDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            // PastSort and PPID are Int64, whereas PPIDSeq, DocID and the PC and staff columns are
            // Int32. A value too large for Int32 supplied to one of those fails conversion at
            // Rows.Add.
            table.Columns.Add(new DataColumn("PastSort", typeof(System.Int64)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("PPID", typeof(System.Int64)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("PPIDSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // FacilitiesCD allows up to 10 characters and PID up to 14. Both are strings, so
            // leading zeros in a code are kept.
            table.Columns.Add(new DataColumn("FacilitiesCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            table.Columns.Add(new DataColumn("PIDTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("PID", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            table.Columns.Add(new DataColumn("NicTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("PNMKana", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("PNM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("RealPNMKana", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("RealPNM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("Sex", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("BirthDT", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            // Age is a string of at most 7 characters, not a number. No numeric range is applied
            // to it here; only the length is checked.
            table.Columns.Add(new DataColumn("Age", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            table.Columns.Add(new DataColumn("Infection", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            table.Columns.Add(new DataColumn("InOut", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // The CD columns for department, ward, room and bed allow 4 characters. Their matching
            // ANM columns allow 32.
            table.Columns.Add(new DataColumn("DeptCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            table.Columns.Add(new DataColumn("DeptANM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("WardCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            table.Columns.Add(new DataColumn("WardANM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("RoomCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            table.Columns.Add(new DataColumn("RoomANM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("BedCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            table.Columns.Add(new DataColumn("BedANM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("DocID", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("DocNMKana", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("DocNM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("DialyTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("OpeTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // PostNO is a 32-character string. AddressCD allows 8 characters and Address 80.
            table.Columns.Add(new DataColumn("PostNO", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("AddressCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            table.Columns.Add(new DataColumn("Address", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 80 });
            table.Columns.Add(new DataColumn("Insurance", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // HisEx is the widest string column of GLDatOrder at 3000 characters.
            table.Columns.Add(new DataColumn("HisEx", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3000 });
            table.Columns.Add(new DataColumn("Rsv1", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            table.Columns.Add(new DataColumn("Snd", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // In this overload, UpSeq and the six audit columns after it are copied from each
            // element. The overload that takes updttm, uppc and upstaff replaces them instead.
            table.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // MakeStaff is the last of 56 columns. Rows.Add below must supply values in exactly
            // this order, because a shifted value lands in the wrong column or fails that column's
            // type or length check.
            table.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });


            //データテーブルにデータを挿入する。
            DB.CLDataGLDatOrder _data;
            // An empty array yields a table with all 56 columns and no rows. A null array is not
            // checked before the loop, so an extension call on a null reference reaches foreach
            // and throws NullReferenceException.
            foreach (DB.CLDataGLDatOrder data in databuff)
            {
                // Row values are read from the object that ToMakeDBFieldSizeStringTbl returns, not
                // from data itself. Whatever that call yields is what reaches the table. _data is
                // reassigned on each pass, and no value carries over between rows.
                _data = data.ToMakeDBFieldSizeStringTbl();

                //行挿入
                table.Rows.Add(
                    _data.RID, _data.Can, _data.RDTYMD, _data.Reserve, _data.OdrStyle, _data.OdrHours, _data.Emg,
                    _data.HisCD, _data.GuiHisCD, _data.OdrDT, _data.RcptDTTM, _data.PickOdrDTTMFlg, _data.PickOdrDTTM,
                    _data.PastSort, _data.PPID, _data.PPIDSeq, _data.FacilitiesCD, _data.PIDTyp, _data.PID, _data.NicTyp,
                    _data.PNMKana, _data.PNM, _data.RealPNMKana, _data.RealPNM, _data.Sex, _data.BirthDT, _data.Age,
                    _data.Infection, _data.InOut, _data.DeptCD, _data.DeptANM, _data.WardCD, _data.WardANM,
                    _data.RoomCD, _data.RoomANM, _data.BedCD, _data.BedANM, _data.DocID, _data.DocNMKana,
                    _data.DocNM, _data.DialyTyp, _data.OpeTyp, _data.PostNO, _data.AddressCD, _data.Address,
                    _data.Insurance, _data.HisEx, _data.Rsv1, _data.Snd, _data.UpSeq, _data.UpDTTM, _data.UpPC,
                    _data.UpStaff, _data.MakeDTTM, _data.MakePC, _data.MakeStaff);
            }
            // The returned table has no primary key and belongs to no DataSet. Its rows follow the
            // input array's order, and each is in the Added state from Rows.Add.
            return table;
        }

        /// <summary>
        /// 一括挿入用DataTable
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="updttm"></param>
        /// <param name="uppc"></param>
        /// <param name="upstaff"></param>
        /// <returns></returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this DB.CLDataGLDatOrder[] databuff,
            DateTime updttm, int uppc, int upstaff)
        {
            //データテーブルを作る
            System.Data.DataTable table = new System.Data.DataTable("GLDatOrder");
            // Same 56 columns, types, null rules and lengths as the first overload. A schema
            // change made in one overload must also be made in the other and in the mapping list,
            // or the tables and the mapping drift apart.
            table.Columns.Add(new DataColumn("RID", typeof(System.Int64)) { AllowDBNull = false, AutoIncrement = false });
            table.Columns.Add(new DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("RDTYMD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            table.Columns.Add(new DataColumn("Reserve", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("OdrStyle", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("OdrHours", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("Emg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("HisCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("GuiHisCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("OdrDT", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            table.Columns.Add(new DataColumn("RcptDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("PickOdrDTTMFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("PickOdrDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("PastSort", typeof(System.Int64)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("PPID", typeof(System.Int64)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("PPIDSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("FacilitiesCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            table.Columns.Add(new DataColumn("PIDTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("PID", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            table.Columns.Add(new DataColumn("NicTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("PNMKana", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("PNM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("RealPNMKana", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("RealPNM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("Sex", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("BirthDT", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            table.Columns.Add(new DataColumn("Age", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            table.Columns.Add(new DataColumn("Infection", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            table.Columns.Add(new DataColumn("InOut", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("DeptCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            table.Columns.Add(new DataColumn("DeptANM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("WardCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            table.Columns.Add(new DataColumn("WardANM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("RoomCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            table.Columns.Add(new DataColumn("RoomANM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("BedCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            table.Columns.Add(new DataColumn("BedANM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("DocID", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("DocNMKana", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("DocNM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("DialyTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("OpeTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("PostNO", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("AddressCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            table.Columns.Add(new DataColumn("Address", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 80 });
            table.Columns.Add(new DataColumn("Insurance", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("HisEx", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3000 });
            table.Columns.Add(new DataColumn("Rsv1", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            table.Columns.Add(new DataColumn("Snd", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // In this overload, UpSeq receives the constant 0 for every row, whatever the
            // element's own UpSeq holds.
            table.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // UpDTTM and MakeDTTM both receive the updttm argument, so every row in the batch
            // carries one shared time. For example, passing T gives UpDTTM = MakeDTTM = T on all
            // rows.
            table.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            // UpPC and MakePC both receive uppc, so every row records the same PC for its creation
            // and its update.
            table.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // UpStaff and MakeStaff both receive upstaff, mirroring how the PC and time columns
            // are filled.
            table.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // MakeStaff closes the same 56-column layout. The values below must still be passed in
            // this order even though the last seven come from arguments.
            table.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });


            //データテーブルにデータを挿入する。
            DB.CLDataGLDatOrder _data;
            // As in the first overload, an empty array gives a table with no rows, and a null
            // array throws here.
            foreach (DB.CLDataGLDatOrder data in databuff)
            {
                // Only the fields up to Snd are read from the returned object. Its UpSeq and audit
                // fields are never used, because the constant 0 and the three arguments take their
                // places in the values list.
                _data = data.ToMakeDBFieldSizeStringTbl();

                //行挿入
                table.Rows.Add(
                    _data.RID, _data.Can, _data.RDTYMD, _data.Reserve, _data.OdrStyle, _data.OdrHours, _data.Emg,
                    _data.HisCD, _data.GuiHisCD, _data.OdrDT, _data.RcptDTTM, _data.PickOdrDTTMFlg, _data.PickOdrDTTM,
                    _data.PastSort, _data.PPID, _data.PPIDSeq, _data.FacilitiesCD, _data.PIDTyp, _data.PID, _data.NicTyp,
                    _data.PNMKana, _data.PNM, _data.RealPNMKana, _data.RealPNM, _data.Sex, _data.BirthDT, _data.Age,
                    _data.Infection, _data.InOut, _data.DeptCD, _data.DeptANM, _data.WardCD, _data.WardANM,
                    _data.RoomCD, _data.RoomANM, _data.BedCD, _data.BedANM, _data.DocID, _data.DocNMKana,
                    _data.DocNM, _data.DialyTyp, _data.OpeTyp, _data.PostNO, _data.AddressCD, _data.Address,
                    _data.Insurance, _data.HisEx, _data.Rsv1, _data.Snd, 0, updttm, uppc,
                    upstaff, updttm, uppc, upstaff);
            }
            // Every row in the returned table shares the same audit values, taken from the
            // arguments of this call.
            return table;
        }
        #endregion

        #region DataBase BulkCopyにマップ情報設定
        /// <summary>列マッピング情報を配列としてBulkCopyに設定する
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(this DB.CLDataGLDatOrder[] databuff, DB.CLDbSqlBulkCopy bulkcopy)
        {
            // databuff is never read or null-checked. Its array type only selects this GLDatOrder
            // mapping among the extension overloads, so calling it on a null or empty array sets
            // the same mapping.
            SetBulkCopyColumnMappingForGLDatOrder(bulkcopy);
        }

        /// <summary>オーダ情報の列マッピング情報を配列としてBulkCopyに設定する
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForGLDatOrder(DB.CLDbSqlBulkCopy bulkcopy)
        {
            // The target table name is fixed here and is not taken from the DataTable's TableName,
            // even though both are GLDatOrder.
            bulkcopy.DestinationTableName = "GLDatOrder";
            // Each pair uses the same column name on both sides, one per DataTable column and in
            // the same order, 56 in all. A column added to the builders must also be added here,
            // or this mapping will not name it.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                new KeyValuePair<string, string>("RID", "RID"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("RDTYMD", "RDTYMD"),
                new KeyValuePair<string, string>("Reserve", "Reserve"),
                new KeyValuePair<string, string>("OdrStyle", "OdrStyle"),
                new KeyValuePair<string, string>("OdrHours", "OdrHours"),
                new KeyValuePair<string, string>("Emg", "Emg"),
                new KeyValuePair<string, string>("HisCD", "HisCD"),
                new KeyValuePair<string, string>("GuiHisCD", "GuiHisCD"),
                new KeyValuePair<string, string>("OdrDT", "OdrDT"),
                new KeyValuePair<string, string>("RcptDTTM", "RcptDTTM"),
                new KeyValuePair<string, string>("PickOdrDTTMFlg", "PickOdrDTTMFlg"),
                new KeyValuePair<string, string>("PickOdrDTTM", "PickOdrDTTM"),
                new KeyValuePair<string, string>("PastSort", "PastSort"),
                new KeyValuePair<string, string>("PPID", "PPID"),
                new KeyValuePair<string, string>("PPIDSeq", "PPIDSeq"),
                new KeyValuePair<string, string>("FacilitiesCD", "FacilitiesCD"),
                new KeyValuePair<string, string>("PIDTyp", "PIDTyp"),
                new KeyValuePair<string, string>("PID", "PID"),
                new KeyValuePair<string, string>("NicTyp", "NicTyp"),
                new KeyValuePair<string, string>("PNMKana", "PNMKana"),
                new KeyValuePair<string, string>("PNM", "PNM"),
                new KeyValuePair<string, string>("RealPNMKana", "RealPNMKana"),
                new KeyValuePair<string, string>("RealPNM", "RealPNM"),
                new KeyValuePair<string, string>("Sex", "Sex"),
                new KeyValuePair<string, string>("BirthDT", "BirthDT"),
                new KeyValuePair<string, string>("Age", "Age"),
                new KeyValuePair<string, string>("Infection", "Infection"),
                new KeyValuePair<string, string>("InOut", "InOut"),
                new KeyValuePair<string, string>("DeptCD", "DeptCD"),
                new KeyValuePair<string, string>("DeptANM", "DeptANM"),
                new KeyValuePair<string, string>("WardCD", "WardCD"),
                new KeyValuePair<string, string>("WardANM", "WardANM"),
                new KeyValuePair<string, string>("RoomCD", "RoomCD"),
                new KeyValuePair<string, string>("RoomANM", "RoomANM"),
                new KeyValuePair<string, string>("BedCD", "BedCD"),
                new KeyValuePair<string, string>("BedANM", "BedANM"),
                new KeyValuePair<string, string>("DocID", "DocID"),
                new KeyValuePair<string, string>("DocNMKana", "DocNMKana"),
                new KeyValuePair<string, string>("DocNM", "DocNM"),
                new KeyValuePair<string, string>("DialyTyp", "DialyTyp"),
                new KeyValuePair<string, string>("OpeTyp", "OpeTyp"),
                new KeyValuePair<string, string>("PostNO", "PostNO"),
                new KeyValuePair<string, string>("AddressCD", "AddressCD"),
                new KeyValuePair<string, string>("Address", "Address"),
                new KeyValuePair<string, string>("Insurance", "Insurance"),
                new KeyValuePair<string, string>("HisEx", "HisEx"),
                new KeyValuePair<string, string>("Rsv1", "Rsv1"),
                new KeyValuePair<string, string>("Snd", "Snd"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            });
        }
        #endregion

        #region DataTable作成
        /// <summary>
        /// 一括挿入用DataTable
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static System.Data.DataTable ToDataTableForBulkInsert(this DB.CLDataGLDatPic[] databuff)
        {
            //データテーブルを作る
            System.Data.DataTable table = new System.Data.DataTable("GLDatPic");
            // RID, ItemCD and Seq are the only GLDatPic columns that reject nulls. A null in any
            // of them makes Rows.Add throw and ends the whole build.
            table.Columns.Add(new DataColumn("RID", typeof(System.Int64)) { AllowDBNull = false, AutoIncrement = false });
            // ItemCD is limited to 6 characters. For example, a 7-character item code fails the
            // MaxLength check at Rows.Add.
            table.Columns.Add(new DataColumn("ItemCD", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            // Seq and the two Reexm columns are Int32, so values beyond the Int32 range fail
            // conversion.
            table.Columns.Add(new DataColumn("Seq", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            table.Columns.Add(new DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ReexmSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("ReexmCnt", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // ImgFilePath and the six comment columns Com1 to Com6 share a 256-character limit.
            table.Columns.Add(new DataColumn("ImgFilePath", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            table.Columns.Add(new DataColumn("Com1", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            table.Columns.Add(new DataColumn("Com2", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            table.Columns.Add(new DataColumn("Com3", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            table.Columns.Add(new DataColumn("Com4", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            table.Columns.Add(new DataColumn("Com5", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            table.Columns.Add(new DataColumn("Com6", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // Rep and Snd each hold a single character.
            table.Columns.Add(new DataColumn("Rep", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("Snd", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // Unlike the GLDatOrder overload that takes arguments, this builder copies UpSeq and
            // the audit columns from each element unchanged.
            table.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // GLDatPic has 22 columns in all. The values passed to Rows.Add below follow this
            // order exactly, and a value out of place is stored in the wrong column or rejected.
            table.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            //データテーブルにデータを挿入する
            DB.CLDataGLDatPic _data;
            // An empty array gives a 22-column table with no rows. A null array throws
            // NullReferenceException at this foreach.
            foreach (DB.CLDataGLDatPic data in databuff)
            {
                // As with GLDatOrder, row values come from the object that
                // ToMakeDBFieldSizeStringTbl returns, not from the array element directly.
                _data = data.ToMakeDBFieldSizeStringTbl();

                //行挿入
                table.Rows.Add(
                    _data.RID, _data.ItemCD, _data.Seq, _data.Can, _data.ReexmSeq, _data.ReexmCnt,
                    _data.ImgFilePath, _data.Com1, _data.Com2, _data.Com3, _data.Com4, _data.Com5, _data.Com6,
                    _data.Rep, _data.Snd, _data.UpSeq, _data.UpDTTM, _data.UpPC, _data.UpStaff, _data.MakeDTTM,
                    _data.MakePC, _data.MakeStaff);
            }
            // The returned table has no primary key, even though three columns reject nulls.
            // Duplicate RID, ItemCD and Seq combinations are not detected here.
            return table;
        }
        #endregion
    }
}
