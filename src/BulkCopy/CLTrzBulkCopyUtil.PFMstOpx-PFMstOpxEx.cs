/*
 * Turns arrays of CLDataPFMstOpx and CLDataPFMstOpxEx records into in-memory DataTables whose
 * column names, types, nullability and string lengths describe the PFMstOpx and PFMstOpxEx tables,
 * and prepares a CLDbSqlBulkCopy to write such a table. Each record first goes through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl, and the fields of the item it returns
 * are placed into a row by position. The table-building overloads and the column mappings have to
 * describe the same column names, so a caller builds the table with ToDataTableForBulkInsert and
 * configures the copier with SetBulkCopyColumnMapping on the same array type. The overloads that
 * take updttm, uppc and upstaff fill the audit columns from those arguments. The one-argument
 * PFMstOpxEx overload takes the audit values from each record instead.
 */
using Talnovan.LRP.DB;
using System;
using System.Collections.Generic;
using System.Data;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// bulk copy utility.
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {

        /// <summary>
        /// PFMstOpx bulk copy DataTable生成
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="updttm"></param>
        /// <param name="uppc"></param>
        /// <param name="upstaff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert( this CLDataPFMstOpx[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The table is named PFMstOpx, the same name that SetBulkCopyColumnMappingForPFMstOpx
            // assigns as the destination table. Columns are added in a fixed order, and the value
            // array in the loop below is laid out in that same order.
            DataTable bulkdata = new DataTable("PFMstOpx");

            // OpxCD is the only column in this table with AllowDBNull set to false, so a record
            // whose code comes through as null or DBNull is rejected by the DataTable when its row
            // is added. MaxLength 6 bounds the string length the column accepts.
            bulkdata.Columns.Add(new DataColumn("OpxCD", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6});
            // Single-character flag column. A value longer than MaxLength 1 is refused by the
            // DataColumn when the row is added, which is why the rows are built from the
            // size-checked item rather than the raw record.
            bulkdata.Columns.Add(new DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("OpxTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("OpxNM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 12});
            bulkdata.Columns.Add(new DataColumn("LogPath", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64});
            // Int32 columns carry no MaxLength, because that property applies only to string
            // columns. Nullable record values can still land here as DBNull because AllowDBNull is
            // true.
            bulkdata.Columns.Add(new DataColumn("LogDays", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("LogTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            // The COM* columns keep every serial setting as a string except COMRcvtimeout, which
            // is Int32. COMBaudrate is therefore text of up to 10 characters, not a number.
            bulkdata.Columns.Add(new DataColumn("COMDevice", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32});
            bulkdata.Columns.Add(new DataColumn("COMBaudrate", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10});
            bulkdata.Columns.Add(new DataColumn("COMDatabit", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("COMParity", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("COMStopbit", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("COMFlowctrl", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("COMRcvtimeout", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("TCPMode", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            // TCPBaseIP and TCPConnIP are strings of at most 17 characters, and their port columns
            // are Int32.
            bulkdata.Columns.Add(new DataColumn("TCPBaseIP", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 17});
            bulkdata.Columns.Add(new DataColumn("TCPBasePort", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("TCPConnIP", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 17});
            bulkdata.Columns.Add(new DataColumn("TCPConnPort", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("PIPEMode", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("PIPEName", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64});
            bulkdata.Columns.Add(new DataColumn("PIPETyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("PIPEAccess", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("SLOTMode", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("SLOTName", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64});
            // UpSeq through MakeStaff are audit columns. In this overload they are never read from
            // the record: the loop writes 0 to UpSeq and fills both the Up* and Make* groups from
            // the method arguments.
            bulkdata.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            // UpDTTM and MakeDTTM are the only DateTime columns. The loop passes the same updttm
            // value to both, so a freshly built row looks as if it was created and last updated at
            // the same moment.
            bulkdata.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            bulkdata.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });


            // Rows are appended in array order. An empty array yields a table with all 32 columns
            // and no rows, and a null array throws as soon as the foreach starts.
            foreach (var dl in databuff)
            {
                // The row values come from the item returned for each record, not from dl itself.
                // Every column value below is read from sfItem, including the non-string ones.
                var sfItem = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(dl);

                // Rows.Add with an object array assigns values to columns by position, so this
                // array must list exactly 32 values in the column order above. That is 25 record
                // fields followed by 7 audit values. Inserting or removing a column without
                // changing this array in the same place shifts every later value into the wrong
                // column. For example, with uppc 3 and upstaff 17, each row gets UpSeq 0, UpPC 3
                // and MakePC 3, and UpStaff 17 and MakeStaff 17.
                bulkdata.Rows.Add(new Object[]
                {
                    sfItem.OpxCD,
                    sfItem.Can,
                    sfItem.OpxTyp,
                    sfItem.OpxNM,
                    sfItem.LogPath,
                    sfItem.LogDays,
                    sfItem.LogTyp,
                    sfItem.COMDevice,
                    sfItem.COMBaudrate,
                    sfItem.COMDatabit,
                    sfItem.COMParity,
                    sfItem.COMStopbit,
                    sfItem.COMFlowctrl,
                    sfItem.COMRcvtimeout,
                    sfItem.TCPMode,
                    sfItem.TCPBaseIP,
                    sfItem.TCPBasePort,
                    sfItem.TCPConnIP,
                    sfItem.TCPConnPort,
                    sfItem.PIPEMode,
                    sfItem.PIPEName,
                    sfItem.PIPETyp,
                    sfItem.PIPEAccess,
                    sfItem.SLOTMode,
                    sfItem.SLOTName,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                }
                );
            }

            // The returned table carries no destination information of its own. The caller pairs
            // it with SetBulkCopyColumnMapping or SetBulkCopyColumnMappingForPFMstOpx before the
            // copy.
            return bulkdata;
        }

        /// <summary>
        /// CLDataPFMstOpx[] のバルクコピー設定を行います。
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(this CLDataPFMstOpx[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            //Tableに依存した情報のセット
            SetBulkCopyColumnMappingForPFMstOpx(bulkcopy);
        }


        /// <summary>
        /// The CLDataPFMstOpx[] extension overload of SetBulkCopyColumnMapping reads nothing from
        /// its array and forwards here, so the array only selects the overload. This method can
        /// also be called directly when no record array is at hand. It sets the destination table
        /// name and then passes the column pairs to the copier.
        /// </summary>
        public static void SetBulkCopyColumnMappingForPFMstOpx(CLDbSqlBulkCopy bulkcopy)
        {
            //Tableに依存した情報のセット
            bulkcopy.DestinationTableName = "PFMstOpx";
            // Each of the 32 pairs names a DataTable column and a destination column, and here
            // both names are identical. Renaming a column in ToDataTableForBulkInsert without
            // changing the matching pair breaks the link between the two. The list follows the
            // same order as the DataTable, audit columns included.
            bulkcopy.SetBulkCopyColumnMapping(
                new KeyValuePair<string,string>[] 
                {
                    new KeyValuePair<string,string> ("OpxCD", "OpxCD"),
                    new KeyValuePair<string,string> ("Can", "Can"),
                    new KeyValuePair<string,string> ("OpxTyp", "OpxTyp"),
                    new KeyValuePair<string,string> ("OpxNM", "OpxNM"),
                    new KeyValuePair<string,string> ("LogPath", "LogPath"),
                    new KeyValuePair<string,string> ("LogDays", "LogDays"),
                    new KeyValuePair<string,string> ("LogTyp", "LogTyp"),
                    new KeyValuePair<string,string> ("COMDevice", "COMDevice"),
                    new KeyValuePair<string,string> ("COMBaudrate", "COMBaudrate"),
                    new KeyValuePair<string,string> ("COMDatabit", "COMDatabit"),
                    new KeyValuePair<string,string> ("COMParity", "COMParity"),
                    new KeyValuePair<string,string> ("COMStopbit", "COMStopbit"),
                    new KeyValuePair<string,string> ("COMFlowctrl", "COMFlowctrl"),
                    new KeyValuePair<string,string> ("COMRcvtimeout", "COMRcvtimeout"),
                    new KeyValuePair<string,string> ("TCPMode", "TCPMode"),
                    new KeyValuePair<string,string> ("TCPBaseIP", "TCPBaseIP"),
                    new KeyValuePair<string,string> ("TCPBasePort", "TCPBasePort"),
                    new KeyValuePair<string,string> ("TCPConnIP", "TCPConnIP"),
                    new KeyValuePair<string,string> ("TCPConnPort", "TCPConnPort"),
                    new KeyValuePair<string,string> ("PIPEMode", "PIPEMode"),
                    new KeyValuePair<string,string> ("PIPEName", "PIPEName"),
                    new KeyValuePair<string,string> ("PIPETyp", "PIPETyp"),
                    new KeyValuePair<string,string> ("PIPEAccess", "PIPEAccess"),
                    new KeyValuePair<string,string> ("SLOTMode", "SLOTMode"),
                    new KeyValuePair<string,string> ("SLOTName", "SLOTName"),
                    new KeyValuePair<string,string> ("UpSeq", "UpSeq"),
                    new KeyValuePair<string,string> ("UpDTTM", "UpDTTM"),
                    new KeyValuePair<string,string> ("UpPC", "UpPC"),
                    new KeyValuePair<string,string> ("UpStaff", "UpStaff"),
                    new KeyValuePair<string,string> ("MakeDTTM", "MakeDTTM"),
                    new KeyValuePair<string,string> ("MakePC", "MakePC"),
                    new KeyValuePair<string,string> ("MakeStaff", "MakeStaff")

                }
            );
        }

        /// <summary>
        /// PFMstOpxEx bulk copy DataTable生成
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstOpxEx[] databuff)
        {

            // This overload has no audit parameters. It builds the same 53-column PFMstOpxEx
            // schema as the overload below, but copies every value, audit columns included, from
            // the record.
            DataTable bulkdata = new DataTable("PFMstOpxEx");

            // OpxExCD is the only non-nullable column in this table, and a row whose code is null
            // or DBNull is rejected when added. Like OpxCD, it is limited to 6 characters.
            bulkdata.Columns.Add(new DataColumn("OpxExCD", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6});
            bulkdata.Columns.Add(new DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("OpxExNM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16});
            bulkdata.Columns.Add(new DataColumn("OpxRcvTimeOut", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("SndDelay", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("DispOut", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            // Encode is Int32, while the neighbouring EncodeEx is a string of up to 256
            // characters, the longest string column in either table.
            bulkdata.Columns.Add(new DataColumn("Encode", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("EncodeEx", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256});
            bulkdata.Columns.Add(new DataColumn("StartUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            // StartData is the first of 13 Byte[] columns. Eleven of them follow a one-character
            // *Use flag as Use/Data pairs (Start, End, Ack, Nak, Enq, Eot, Skip and Other1 to
            // Other4), and the other two are PollingData1 and PollingData2. These have no
            // MaxLength, so byte-array length is not limited by the DataTable.
            bulkdata.Columns.Add(new DataColumn("StartData", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false});
            bulkdata.Columns.Add(new DataColumn("EndUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("EndData", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false});
            bulkdata.Columns.Add(new DataColumn("AckUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("AckData", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false});
            bulkdata.Columns.Add(new DataColumn("NakUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("NakData", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false});
            bulkdata.Columns.Add(new DataColumn("EnqUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("EnqData", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false});
            bulkdata.Columns.Add(new DataColumn("EotUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("EotData", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false});
            bulkdata.Columns.Add(new DataColumn("SkipUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("SkipData", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false});
            bulkdata.Columns.Add(new DataColumn("Other1Use", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("Other1Data", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false});
            bulkdata.Columns.Add(new DataColumn("Other2Use", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("Other2Data", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false});
            bulkdata.Columns.Add(new DataColumn("Other3Use", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("Other3Data", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false});
            bulkdata.Columns.Add(new DataColumn("Other4Use", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("Other4Data", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false});
            // NAKRetry is Int32, while NAKNext, RevTimeOutErr, ErrOpxErr and ErrOpxExErr are
            // strings of up to 8 characters.
            bulkdata.Columns.Add(new DataColumn("NAKRetry", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("NAKNext", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8});
            bulkdata.Columns.Add(new DataColumn("Collision", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("CollisionWait", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("CollisionNext", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("PollingUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("PollingData1", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false});
            bulkdata.Columns.Add(new DataColumn("PollingData2", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false});
            bulkdata.Columns.Add(new DataColumn("PollingDelay", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("RevTimeOutWait", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("RevTimeOutErr", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8});
            bulkdata.Columns.Add(new DataColumn("ErrOpxErr", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8});
            bulkdata.Columns.Add(new DataColumn("ErrOpxExErr", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8});
            bulkdata.Columns.Add(new DataColumn("EnqLockUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            bulkdata.Columns.Add(new DataColumn("BccUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1});
            // BccMathTyp is the only two-character flag column, where most flags in this table are
            // one character.
            bulkdata.Columns.Add(new DataColumn("BccMathTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2});
            // Unlike the other two table builders, this overload has no audit arguments. UpSeq
            // through MakeStaff are filled from the record's own fields, so existing sequence
            // numbers and creation stamps carry through unchanged.
            bulkdata.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            bulkdata.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            bulkdata.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });


            // Same loop shape as the PFMstOpx builder: one row per record, in array order. An
            // empty array gives an empty table, and a null array throws when enumeration begins.
            foreach (var dl in databuff)
            {
                // Each record is passed through the size-check utility before any of its fields
                // are read, and the returned item supplies all 53 values.
                var sfItem = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(dl);

                // Exactly 53 values in column order: 46 configuration fields followed by the seven
                // audit fields, all taken from sfItem. A mismatch in count or order puts values
                // into the wrong columns, or fails when a value cannot be stored as the column's
                // type.
                bulkdata.Rows.Add(new Object[]
                {
                    sfItem.OpxExCD,
                    sfItem.Can,
                    sfItem.OpxExNM,
                    sfItem.OpxRcvTimeOut,
                    sfItem.SndDelay,
                    sfItem.DispOut,
                    sfItem.Encode,
                    sfItem.EncodeEx,
                    sfItem.StartUse,
                    sfItem.StartData,
                    sfItem.EndUse,
                    sfItem.EndData,
                    sfItem.AckUse,
                    sfItem.AckData,
                    sfItem.NakUse,
                    sfItem.NakData,
                    sfItem.EnqUse,
                    sfItem.EnqData,
                    sfItem.EotUse,
                    sfItem.EotData,
                    sfItem.SkipUse,
                    sfItem.SkipData,
                    sfItem.Other1Use,
                    sfItem.Other1Data,
                    sfItem.Other2Use,
                    sfItem.Other2Data,
                    sfItem.Other3Use,
                    sfItem.Other3Data,
                    sfItem.Other4Use,
                    sfItem.Other4Data,
                    sfItem.NAKRetry,
                    sfItem.NAKNext,
                    sfItem.Collision,
                    sfItem.CollisionWait,
                    sfItem.CollisionNext,
                    sfItem.PollingUse,
                    sfItem.PollingData1,
                    sfItem.PollingData2,
                    sfItem.PollingDelay,
                    sfItem.RevTimeOutWait,
                    sfItem.RevTimeOutErr,
                    sfItem.ErrOpxErr,
                    sfItem.ErrOpxExErr,
                    sfItem.EnqLockUse,
                    sfItem.BccUse,
                    sfItem.BccMathTyp,
                    sfItem.UpSeq,
                    sfItem.UpDTTM,
                    sfItem.UpPC,
                    sfItem.UpStaff,
                    sfItem.MakeDTTM,
                    sfItem.MakePC,
                    sfItem.MakeStaff
                }
                );
            }

            // Returned without destination settings. The caller configures the copier through the
            // CLDataPFMstOpxEx[] SetBulkCopyColumnMapping overload, which forwards to
            // SetBulkCopyColumnMappingForPFMstOpxEx.
            return bulkdata;
        }

        /// <summary>
        ///  PFMstOpxEx bulk copy DataTable生成 (更新時情報付き)
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="updttm"></param>
        /// <param name="uppc"></param>
        /// <param name="upstaff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstOpxEx[] databuff, DateTime updttm, int uppc, int upstaff)
        {

            // The schema built here repeats the one in the one-argument overload column for
            // column. Both lists, and the mappings set by SetBulkCopyColumnMappingForPFMstOpxEx,
            // have to change together when a column is added, renamed or reordered.
            DataTable bulkdata = new DataTable("PFMstOpxEx");

            // Same constraints as the other overload: OpxExCD cannot be null and is at most 6
            // characters, and the remaining columns accept DBNull.
            bulkdata.Columns.Add(new DataColumn("OpxExCD", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            bulkdata.Columns.Add(new DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("OpxExNM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            bulkdata.Columns.Add(new DataColumn("OpxRcvTimeOut", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("SndDelay", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("DispOut", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("Encode", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("EncodeEx", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            bulkdata.Columns.Add(new DataColumn("StartUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // Byte[] columns take the record's byte arrays as they are. The 13 binary columns sit
            // in the same positions as in the other overload.
            bulkdata.Columns.Add(new DataColumn("StartData", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("EndUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("EndData", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("AckUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("AckData", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("NakUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("NakData", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("EnqUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("EnqData", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("EotUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("EotData", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("SkipUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("SkipData", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("Other1Use", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("Other1Data", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("Other2Use", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("Other2Data", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("Other3Use", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("Other3Data", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("Other4Use", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("Other4Data", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("NAKRetry", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("NAKNext", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            bulkdata.Columns.Add(new DataColumn("Collision", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("CollisionWait", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("CollisionNext", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("PollingUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("PollingData1", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("PollingData2", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("PollingDelay", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("RevTimeOutWait", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("RevTimeOutErr", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            bulkdata.Columns.Add(new DataColumn("ErrOpxErr", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            bulkdata.Columns.Add(new DataColumn("ErrOpxExErr", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            bulkdata.Columns.Add(new DataColumn("EnqLockUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("BccUse", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            bulkdata.Columns.Add(new DataColumn("BccMathTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            // From here on the audit columns are filled from the method arguments instead of the
            // record. Any UpSeq, UpDTTM or Make* values already held by the records are ignored.
            bulkdata.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            bulkdata.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });


            // Rows follow array order. An empty array returns a table with columns but no rows,
            // and a null array throws when the loop starts.
            foreach (var dl in databuff)
            {
                // As in the other builders, all values are read from the item returned by the
                // size-check utility rather than from dl.
                var sfItem = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(dl);

                // The first 46 values are the same record fields, in the same order, as in the
                // one-argument overload. The last 7 replace the record's audit fields with 0 for
                // UpSeq, then updttm, uppc and upstaff twice, once for the Up* columns and once
                // for the Make* columns. For example, uppc 5 and upstaff 40 give UpPC 5, MakePC 5,
                // UpStaff 40 and MakeStaff 40 on every row.
                bulkdata.Rows.Add(new Object[]
                {
                    sfItem.OpxExCD,
                    sfItem.Can,
                    sfItem.OpxExNM,
                    sfItem.OpxRcvTimeOut,
                    sfItem.SndDelay,
                    sfItem.DispOut,
                    sfItem.Encode,
                    sfItem.EncodeEx,
                    sfItem.StartUse,
                    sfItem.StartData,
                    sfItem.EndUse,
                    sfItem.EndData,
                    sfItem.AckUse,
                    sfItem.AckData,
                    sfItem.NakUse,
                    sfItem.NakData,
                    sfItem.EnqUse,
                    sfItem.EnqData,
                    sfItem.EotUse,
                    sfItem.EotData,
                    sfItem.SkipUse,
                    sfItem.SkipData,
                    sfItem.Other1Use,
                    sfItem.Other1Data,
                    sfItem.Other2Use,
                    sfItem.Other2Data,
                    sfItem.Other3Use,
                    sfItem.Other3Data,
                    sfItem.Other4Use,
                    sfItem.Other4Data,
                    sfItem.NAKRetry,
                    sfItem.NAKNext,
                    sfItem.Collision,
                    sfItem.CollisionWait,
                    sfItem.CollisionNext,
                    sfItem.PollingUse,
                    sfItem.PollingData1,
                    sfItem.PollingData2,
                    sfItem.PollingDelay,
                    sfItem.RevTimeOutWait,
                    sfItem.RevTimeOutErr,
                    sfItem.ErrOpxErr,
                    sfItem.ErrOpxExErr,
                    sfItem.EnqLockUse,
                    sfItem.BccUse,
                    sfItem.BccMathTyp,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                }
                );
            }

            // The table, like the others, has to be paired with the PFMstOpxEx column mappings
            // before the copy, and its column names must match that mapping list.
            return bulkdata;
        }


        /// <summary>
        /// CLDataPFMstOpxEx[] のバルクコピー設定を行います。
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(this CLDataPFMstOpxEx[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            //Tableに依存した情報のセット
            SetBulkCopyColumnMappingForPFMstOpxEx(bulkcopy);
        }


    }
}
