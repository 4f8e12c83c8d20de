/*
 * Turns arrays of PFMstOpxExCom, PFMstPatItem and PFMstPatItemRsltGr records into in-memory
 * DataTables and points a CLDbSqlBulkCopy at the matching SQL table, so those rows can be bulk
 * inserted. Each record type has two table builders that share one column layout. One builder
 * copies the record's own audit columns. The other overwrites them with a single supplied
 * timestamp, PC and staff value, and sets UpSeq to 0. A caller builds the table and sets the
 * mapping on the same bulk copy object before writing. The mapping pairs each DataTable column
 * with the destination column of the same name.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Collections.Generic;
using Talnovan;
using Talnovan.LRP;
using Talnovan.LRP.DB;
using Talnovan.LRP.Core;
using Talnovan.LRP.Log;
using Talnovan.LRP.Trz;

namespace Talnovan.LRP.Trz.BulkCopy {
    public static partial class CLTrzBulkCopyUtil {
        /// <summary>
        /// Points the bulk copy at PFMstOpxEx and maps every listed column to the destination
        /// column of the same name. The rows passed to the bulk copy afterwards must therefore
        /// carry columns with exactly these names.
        /// </summary>
        public static void SetBulkCopyColumnMappingForPFMstOpxEx(CLDbSqlBulkCopy bulkcopy) {
            // Setting the destination first keeps the table name and the mapping in one call, so a
            // caller cannot pair this mapping with another table by mistake.
            bulkcopy.DestinationTableName = "PFMstOpxEx";
            // Each pair names the same column on both sides, so the order of key and value does
            // not matter. A misspelt name here only shows up when the bulk copy runs against the
            // database.
            bulkcopy.SetBulkCopyColumnMapping( new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>( "OpxExCD", "OpxExCD" ),
                new KeyValuePair<string, string>( "Can", "Can" ),
                new KeyValuePair<string, string>( "OpxExNM", "OpxExNM" ),
                new KeyValuePair<string, string>( "OpxRcvTimeOut", "OpxRcvTimeOut" ),
                new KeyValuePair<string, string>( "SndDelay", "SndDelay" ),
                new KeyValuePair<string, string>( "DispOut", "DispOut" ),
                new KeyValuePair<string, string>( "Encode", "Encode" ),
                new KeyValuePair<string, string>( "EncodeEx", "EncodeEx" ),
                new KeyValuePair<string, string>( "StartUse", "StartUse" ),
                new KeyValuePair<string, string>( "StartData", "StartData" ),
                new KeyValuePair<string, string>( "EndUse", "EndUse" ),
                new KeyValuePair<string, string>( "EndData", "EndData" ),
                new KeyValuePair<string, string>( "AckUse", "AckUse" ),
                new KeyValuePair<string, string>( "AckData", "AckData" ),
                new KeyValuePair<string, string>( "NakUse", "NakUse" ),
                new KeyValuePair<string, string>( "NakData", "NakData" ),
                new KeyValuePair<string, string>( "EnqUse", "EnqUse" ),
                new KeyValuePair<string, string>( "EnqData", "EnqData" ),
                new KeyValuePair<string, string>( "EotUse", "EotUse" ),
                new KeyValuePair<string, string>( "EotData", "EotData" ),
                new KeyValuePair<string, string>( "SkipUse", "SkipUse" ),
                new KeyValuePair<string, string>( "SkipData", "SkipData" ),
                new KeyValuePair<string, string>( "Other1Use", "Other1Use" ),
                new KeyValuePair<string, string>( "Other1Data", "Other1Data" ),
                new KeyValuePair<string, string>( "Other2Use", "Other2Use" ),
                new KeyValuePair<string, string>( "Other2Data", "Other2Data" ),
                new KeyValuePair<string, string>( "Other3Use", "Other3Use" ),
                new KeyValuePair<string, string>( "Other3Data", "Other3Data" ),
                new KeyValuePair<string, string>( "Other4Use", "Other4Use" ),
                new KeyValuePair<string, string>( "Other4Data", "Other4Data" ),
                new KeyValuePair<string, string>( "NAKRetry", "NAKRetry" ),
                new KeyValuePair<string, string>( "NAKNext", "NAKNext" ),
                new KeyValuePair<string, string>( "Collision", "Collision" ),
                new KeyValuePair<string, string>( "CollisionWait", "CollisionWait" ),
                new KeyValuePair<string, string>( "CollisionNext", "CollisionNext" ),
                new KeyValuePair<string, string>( "PollingUse", "PollingUse" ),
                new KeyValuePair<string, string>( "PollingData1", "PollingData1" ),
                new KeyValuePair<string, string>( "PollingData2", "PollingData2" ),
                new KeyValuePair<string, string>( "PollingDelay", "PollingDelay" ),
                new KeyValuePair<string, string>( "RevTimeOutWait", "RevTimeOutWait" ),
                new KeyValuePair<string, string>( "RevTimeOutErr", "RevTimeOutErr" ),
                new KeyValuePair<string, string>( "ErrOpxErr", "ErrOpxErr" ),
                new KeyValuePair<string, string>( "ErrOpxExErr", "ErrOpxExErr" ),
                new KeyValuePair<string, string>( "EnqLockUse", "EnqLockUse" ),
                new KeyValuePair<string, string>( "BccUse", "BccUse" ),
                new KeyValuePair<string, string>( "BccMathTyp", "BccMathTyp" ),
                new KeyValuePair<string, string>( "UpSeq", "UpSeq" ),
                new KeyValuePair<string, string>( "UpDTTM", "UpDTTM" ),
                new KeyValuePair<string, string>( "UpPC", "UpPC" ),
                new KeyValuePair<string, string>( "UpStaff", "UpStaff" ),
                new KeyValuePair<string, string>( "MakeDTTM", "MakeDTTM" ),
                new KeyValuePair<string, string>( "MakePC", "MakePC" ),
                new KeyValuePair<string, string>( "MakeStaff", "MakeStaff" )
            } );
        }

        /// <summary>
        /// Builds a PFMstOpxExCom DataTable that keeps each record's own UpSeq, Up* and Make* audit
        /// values. An empty array gives a table with all columns and no rows. A null array makes
        /// the foreach throw NullReferenceException.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert( this CLDataPFMstOpxExCom[] databuff ) {
            // The table name matches the destination table that
            // SetBulkCopyColumnMappingForPFMstOpxExCom sets, which keeps the table easy to tell
            // apart when debugging.
            DataTable ret = new DataTable( "PFMstOpxExCom" );
            // OpxExCD and Priority are the only columns that refuse nulls. A record that leaves
            // either one empty is rejected when its row is added. A string longer than MaxLength,
            // such as seven characters for OpxExCD, is rejected by the DataTable before it reaches
            // SQL.
            ret.Columns.Add( new DataColumn( "OpxExCD", typeof( System.String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 } );
            ret.Columns.Add( new DataColumn( "Priority", typeof( System.Int32 ) ) { AllowDBNull = false, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "Can", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            ret.Columns.Add( new DataColumn( "Typ", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            // MaxLength only applies to string columns, so the byte array columns StChar, EnChar
            // and BlChar get no length check here. Any size limit for them comes from the
            // database.
            ret.Columns.Add( new DataColumn( "StChar", typeof( System.Byte[] ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "EnChar", typeof( System.Byte[] ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "BlChar", typeof( System.Byte[] ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "BccEnable", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            ret.Columns.Add( new DataColumn( "DataLen1", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "DataLen2", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "DataLenPos", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "DataLenPosTyp", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            ret.Columns.Add( new DataColumn( "DataLenPosLen", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "DataLenCpu", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            ret.Columns.Add( new DataColumn( "DataLenDefLen", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpSeq", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpPC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakeDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakePC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakeStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );

            // Rows are added in array order, with one DataTable row for each element.
            foreach( CLDataPFMstOpxExCom data in databuff ) {
                // Every record passes through ToMakeDBFieldSizeStringTbl first. The value it
                // returns, not the original element, supplies the row, so any adjustment it makes
                // to string fields is what gets inserted.
                CLDataPFMstOpxExCom d = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl( data );
                // Values are matched to columns by position, so this list must follow the exact
                // order of the Columns.Add calls above. If two entries are swapped, values land in
                // the wrong column, or the add fails with a type error. For example, UpDTTM must
                // stay at position 17 to meet the DateTime column.
                ret.Rows.Add( new object[] {
                    d.OpxExCD,
                    d.Priority,
                    d.Can,
                    d.Typ,
                    d.StChar,
                    d.EnChar,
                    d.BlChar,
                    d.BccEnable,
                    d.DataLen1,
                    d.DataLen2,
                    d.DataLenPos,
                    d.DataLenPosTyp,
                    d.DataLenPosLen,
                    d.DataLenCpu,
                    d.DataLenDefLen,
                    d.UpSeq,
                    d.UpDTTM,
                    d.UpPC,
                    d.UpStaff,
                    d.MakeDTTM,
                    d.MakePC,
                    d.MakeStaff
                } );
            }
            // Returns the filled table. The caller still needs SetBulkCopyColumnMapping on the
            // same array type before writing it.
            return( ret );
        }
        /// <summary>
        /// Same layout as the overload above, but every row gets the caller's audit values in place
        /// of the record's own. With updttm = t, uppc = 3 and upstaff = 12, each row gets UpSeq 0,
        /// UpDTTM and MakeDTTM both t, UpPC and MakePC both 3, and UpStaff and MakeStaff both 12.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert( this CLDataPFMstOpxExCom[] databuff, DateTime updttm, int uppc, int upstaff ) {
            // This column list must stay identical to the one in the first overload. Both tables
            // go through the same column mapping, and only the audit values differ between them.
            DataTable ret = new DataTable( "PFMstOpxExCom" );
            ret.Columns.Add( new DataColumn( "OpxExCD", typeof( System.String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 } );
            ret.Columns.Add( new DataColumn( "Priority", typeof( System.Int32 ) ) { AllowDBNull = false, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "Can", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            ret.Columns.Add( new DataColumn( "Typ", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            ret.Columns.Add( new DataColumn( "StChar", typeof( System.Byte[] ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "EnChar", typeof( System.Byte[] ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "BlChar", typeof( System.Byte[] ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "BccEnable", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            ret.Columns.Add( new DataColumn( "DataLen1", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "DataLen2", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "DataLenPos", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "DataLenPosTyp", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            ret.Columns.Add( new DataColumn( "DataLenPosLen", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "DataLenCpu", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            ret.Columns.Add( new DataColumn( "DataLenDefLen", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpSeq", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpPC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakeDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakePC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakeStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );

            // As in the first overload, an empty array gives an empty table and a null array
            // throws.
            foreach( CLDataPFMstOpxExCom data in databuff ) {
                // Size adjustment still runs on each record, because only the audit fields are
                // replaced and all other fields come from the returned record.
                CLDataPFMstOpxExCom d = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl( data );
                // The first fifteen values come from the record. The last seven replace its audit
                // fields, in column order.
                ret.Rows.Add( new object[] {
                    d.OpxExCD,
                    d.Priority,
                    d.Can,
                    d.Typ,
                    d.StChar,
                    d.EnChar,
                    d.BlChar,
                    d.BccEnable,
                    d.DataLen1,
                    d.DataLen2,
                    d.DataLenPos,
                    d.DataLenPosTyp,
                    d.DataLenPosLen,
                    d.DataLenCpu,
                    d.DataLenDefLen,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                } );
            }
            // Because the creation and update stamps are set from the same arguments, every row
            // reads as created and last updated at the same moment by the same PC and staff.
            return( ret );
        }

        /// <summary>
        /// Extension form that lets generic code call SetBulkCopyColumnMapping on any supported
        /// record array. The array's element type picks which table's mapping is applied, and the
        /// call works the same whatever rows the array holds.
        /// </summary>
        public static void SetBulkCopyColumnMapping( this CLDataPFMstOpxExCom[] databuff, CLDbSqlBulkCopy bulkcopy ) {
            // Sends the call to the table-level routine, which is the one place where the
            // PFMstOpxExCom names are defined for the bulk copy.
            SetBulkCopyColumnMappingForPFMstOpxExCom( bulkcopy );
        }

        /// <summary>
        /// Points the bulk copy at PFMstOpxExCom and maps the same columns that both
        /// ToDataTableForBulkInsert overloads for this type create. If a column is added to those
        /// builders, it must also be added here, or its values are not written.
        /// </summary>
        public static void SetBulkCopyColumnMappingForPFMstOpxExCom( CLDbSqlBulkCopy bulkcopy ) {
            // The name matches the DataTable name used by the two builders above.
            bulkcopy.DestinationTableName = "PFMstOpxExCom";
            // Column names here must match both the DataTable columns and the SQL table. The
            // mapping uses names, not positions, so the order of this list does not affect which
            // value goes where.
            bulkcopy.SetBulkCopyColumnMapping( new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>( "OpxExCD", "OpxExCD" ),
                new KeyValuePair<string, string>( "Priority", "Priority" ),
                new KeyValuePair<string, string>( "Can", "Can" ),
                new KeyValuePair<string, string>( "Typ", "Typ" ),
                new KeyValuePair<string, string>( "StChar", "StChar" ),
                new KeyValuePair<string, string>( "EnChar", "EnChar" ),
                new KeyValuePair<string, string>( "BlChar", "BlChar" ),
                new KeyValuePair<string, string>( "BccEnable", "BccEnable" ),
                new KeyValuePair<string, string>( "DataLen1", "DataLen1" ),
                new KeyValuePair<string, string>( "DataLen2", "DataLen2" ),
                new KeyValuePair<string, string>( "DataLenPos", "DataLenPos" ),
                new KeyValuePair<string, string>( "DataLenPosTyp", "DataLenPosTyp" ),
                new KeyValuePair<string, string>( "DataLenPosLen", "DataLenPosLen" ),
                new KeyValuePair<string, string>( "DataLenCpu", "DataLenCpu" ),
                new KeyValuePair<string, string>( "DataLenDefLen", "DataLenDefLen" ),
                new KeyValuePair<string, string>( "UpSeq", "UpSeq" ),
                new KeyValuePair<string, string>( "UpDTTM", "UpDTTM" ),
                new KeyValuePair<string, string>( "UpPC", "UpPC" ),
                new KeyValuePair<string, string>( "UpStaff", "UpStaff" ),
                new KeyValuePair<string, string>( "MakeDTTM", "MakeDTTM" ),
                new KeyValuePair<string, string>( "MakePC", "MakePC" ),
                new KeyValuePair<string, string>( "MakeStaff", "MakeStaff" )
            } );
        }

        /// <summary>
        /// Builds a PFMstPatItem DataTable that keeps each record's own audit values. As with the
        /// other builders, an empty array gives an empty table and a null array throws.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert( this CLDataPFMstPatItem[] databuff ) {
            DataTable ret = new DataTable( "PFMstPatItem" );
            // PatItemCD and StartDT refuse nulls. Every other column accepts them, including
            // RsltGrCD.
            ret.Columns.Add( new DataColumn( "PatItemCD", typeof( System.String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 } );
            // StartDT and EndDT are held as strings of at most eight characters, not as DateTime.
            // No date parsing or checking happens here, and a longer value is rejected when the
            // row is added.
            ret.Columns.Add( new DataColumn( "StartDT", typeof( System.String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 } );
            ret.Columns.Add( new DataColumn( "EndDT", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 } );
            ret.Columns.Add( new DataColumn( "Can", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            ret.Columns.Add( new DataColumn( "ItemANM", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 } );
            ret.Columns.Add( new DataColumn( "ItemPNM", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 } );
            ret.Columns.Add( new DataColumn( "ItemFNM", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 } );
            ret.Columns.Add( new DataColumn( "PatItemTyp", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 } );
            ret.Columns.Add( new DataColumn( "RsltInpFlg", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            // ViewSeq is a string column of at most seven characters, so any ordering by it on the
            // database side follows text rules, not numeric ones.
            ret.Columns.Add( new DataColumn( "ViewSeq", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 } );
            // RsltGrCD is the only integer field before the audit block. In PFMstPatItemRsltGr,
            // RsltGrCD also refuses nulls.
            ret.Columns.Add( new DataColumn( "RsltGrCD", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpSeq", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpPC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakeDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakePC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakeStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );

            // One row is added for each element, in array order.
            foreach( CLDataPFMstPatItem data in databuff ) {
                // The value returned by ToMakeDBFieldSizeStringTbl supplies the row. This matters
                // most for the longer text fields, such as ItemFNM, which allows 64 characters,
                // and ItemPNM, which allows 32.
                CLDataPFMstPatItem d = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl( data );
                // The values are positional and must follow the column order above. RsltGrCD at
                // position 11 must stay ahead of the audit block that starts with UpSeq.
                ret.Rows.Add( new object[] {
                    d.PatItemCD,
                    d.StartDT,
                    d.EndDT,
                    d.Can,
                    d.ItemANM,
                    d.ItemPNM,
                    d.ItemFNM,
                    d.PatItemTyp,
                    d.RsltInpFlg,
                    d.ViewSeq,
                    d.RsltGrCD,
                    d.UpSeq,
                    d.UpDTTM,
                    d.UpPC,
                    d.UpStaff,
                    d.MakeDTTM,
                    d.MakePC,
                    d.MakeStaff
                } );
            }
            return( ret );
        }
        /// <summary>
        /// Stamped variant for PFMstPatItem. It sets UpSeq to 0, and both the creation and update
        /// stamps to updttm, uppc and upstaff. Its column list must stay identical to the first
        /// PFMstPatItem builder.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert( this CLDataPFMstPatItem[] databuff, DateTime updttm, int uppc, int upstaff ) {
            DataTable ret = new DataTable( "PFMstPatItem" );
            ret.Columns.Add( new DataColumn( "PatItemCD", typeof( System.String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 } );
            ret.Columns.Add( new DataColumn( "StartDT", typeof( System.String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 } );
            ret.Columns.Add( new DataColumn( "EndDT", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 } );
            ret.Columns.Add( new DataColumn( "Can", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            ret.Columns.Add( new DataColumn( "ItemANM", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 } );
            ret.Columns.Add( new DataColumn( "ItemPNM", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 } );
            ret.Columns.Add( new DataColumn( "ItemFNM", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 } );
            ret.Columns.Add( new DataColumn( "PatItemTyp", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 } );
            ret.Columns.Add( new DataColumn( "RsltInpFlg", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            ret.Columns.Add( new DataColumn( "ViewSeq", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 } );
            ret.Columns.Add( new DataColumn( "RsltGrCD", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpSeq", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpPC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakeDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakePC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakeStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );

            // An empty array gives a table with the full column set and no rows.
            foreach( CLDataPFMstPatItem data in databuff ) {
                CLDataPFMstPatItem d = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl( data );
                // The first eleven values come from the adjusted record. The final seven replace
                // its audit fields. For example, uppc = 5 puts 5 in both UpPC and MakePC.
                ret.Rows.Add( new object[] {
                    d.PatItemCD,
                    d.StartDT,
                    d.EndDT,
                    d.Can,
                    d.ItemANM,
                    d.ItemPNM,
                    d.ItemFNM,
                    d.PatItemTyp,
                    d.RsltInpFlg,
                    d.ViewSeq,
                    d.RsltGrCD,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                } );
            }
            // Returns the table, which is ready for a bulk copy mapped by
            // SetBulkCopyColumnMappingForPFMstPatItem.
            return( ret );
        }

        /// <summary>
        /// The array's element type picks the PFMstPatItem mapping. The array's contents do not
        /// change what gets mapped.
        /// </summary>
        public static void SetBulkCopyColumnMapping( this CLDataPFMstPatItem[] databuff, CLDbSqlBulkCopy bulkcopy ) {
            SetBulkCopyColumnMappingForPFMstPatItem( bulkcopy );
        }

        /// <summary>
        /// Points the bulk copy at PFMstPatItem and maps the eighteen columns that both
        /// PFMstPatItem builders create.
        /// </summary>
        public static void SetBulkCopyColumnMappingForPFMstPatItem( CLDbSqlBulkCopy bulkcopy ) {
            bulkcopy.DestinationTableName = "PFMstPatItem";
            // Each pair uses the same name on both sides. Renaming a column in the builders
            // without renaming it here stops the bulk copy from finding that column.
            bulkcopy.SetBulkCopyColumnMapping( new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>( "PatItemCD", "PatItemCD" ),
                new KeyValuePair<string, string>( "StartDT", "StartDT" ),
                new KeyValuePair<string, string>( "EndDT", "EndDT" ),
                new KeyValuePair<string, string>( "Can", "Can" ),
                new KeyValuePair<string, string>( "ItemANM", "ItemANM" ),
                new KeyValuePair<string, string>( "ItemPNM", "ItemPNM" ),
                new KeyValuePair<string, string>( "ItemFNM", "ItemFNM" ),
                new KeyValuePair<string, string>( "PatItemTyp", "PatItemTyp" ),
                new KeyValuePair<string, string>( "RsltInpFlg", "RsltInpFlg" ),
                new KeyValuePair<string, string>( "ViewSeq", "ViewSeq" ),
                new KeyValuePair<string, string>( "RsltGrCD", "RsltGrCD" ),
                new KeyValuePair<string, string>( "UpSeq", "UpSeq" ),
                new KeyValuePair<string, string>( "UpDTTM", "UpDTTM" ),
                new KeyValuePair<string, string>( "UpPC", "UpPC" ),
                new KeyValuePair<string, string>( "UpStaff", "UpStaff" ),
                new KeyValuePair<string, string>( "MakeDTTM", "MakeDTTM" ),
                new KeyValuePair<string, string>( "MakePC", "MakePC" ),
                new KeyValuePair<string, string>( "MakeStaff", "MakeStaff" )
            } );
        }

        /// <summary>
        /// Builds a PFMstPatItemRsltGr DataTable that keeps each record's own audit values. An
        /// empty array gives an empty table, and a null array throws.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert( this CLDataPFMstPatItemRsltGr[] databuff ) {
            DataTable ret = new DataTable( "PFMstPatItemRsltGr" );
            // RsltGrCD and InpKey are the two columns here that refuse nulls. RsltGrCD is an
            // integer, so a record without one cannot be added.
            ret.Columns.Add( new DataColumn( "RsltGrCD", typeof( System.Int32 ) ) { AllowDBNull = false, AutoIncrement = false } );
            // InpKey allows at most ten characters. A longer value is rejected when the row is
            // added, unless ToMakeDBFieldSizeStringTbl has already shortened it.
            ret.Columns.Add( new DataColumn( "InpKey", typeof( System.String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 10 } );
            ret.Columns.Add( new DataColumn( "Can", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            ret.Columns.Add( new DataColumn( "RsltGrNM", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 } );
            // Rslt is the widest string column in this file, at up to 512 characters.
            ret.Columns.Add( new DataColumn( "Rslt", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 } );
            ret.Columns.Add( new DataColumn( "UpSeq", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpPC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakeDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakePC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakeStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );

            // Rows follow the array order, with one row for each element.
            foreach( CLDataPFMstPatItemRsltGr data in databuff ) {
                // As in the other builders, the adjusted record returned here, not the input
                // element, supplies the row's values.
                CLDataPFMstPatItemRsltGr d = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl( data );
                ret.Rows.Add( new object[] {
                    d.RsltGrCD,
                    d.InpKey,
                    d.Can,
                    d.RsltGrNM,
                    d.Rslt,
                    d.UpSeq,
                    d.UpDTTM,
                    d.UpPC,
                    d.UpStaff,
                    d.MakeDTTM,
                    d.MakePC,
                    d.MakeStaff
                } );
            }
            return( ret );
        }
        /// <summary>
        /// Stamped variant for PFMstPatItemRsltGr. The five data fields come from each record.
        /// UpSeq is set to 0, and the creation and update stamps are both taken from updttm, uppc
        /// and upstaff.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert( this CLDataPFMstPatItemRsltGr[] databuff, DateTime updttm, int uppc, int upstaff ) {
            DataTable ret = new DataTable( "PFMstPatItemRsltGr" );
            ret.Columns.Add( new DataColumn( "RsltGrCD", typeof( System.Int32 ) ) { AllowDBNull = false, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "InpKey", typeof( System.String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 10 } );
            ret.Columns.Add( new DataColumn( "Can", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            ret.Columns.Add( new DataColumn( "RsltGrNM", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 } );
            ret.Columns.Add( new DataColumn( "Rslt", typeof( System.String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 } );
            ret.Columns.Add( new DataColumn( "UpSeq", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpPC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "UpStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakeDTTM", typeof( System.DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakePC", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            ret.Columns.Add( new DataColumn( "MakeStaff", typeof( System.Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );

            foreach( CLDataPFMstPatItemRsltGr data in databuff ) {
                CLDataPFMstPatItemRsltGr d = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl( data );
                // The positional order must match the twelve columns declared above. The 0 at
                // position 6 is UpSeq, and the next six values repeat the caller's stamp for the
                // update and creation fields.
                ret.Rows.Add( new object[] {
                    d.RsltGrCD,
                    d.InpKey,
                    d.Can,
                    d.RsltGrNM,
                    d.Rslt,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                } );
            }
            // Returns the filled table for use with the PFMstPatItemRsltGr mapping.
            return( ret );
        }

        /// <summary>
        /// The array's element type picks the PFMstPatItemRsltGr mapping, and the array's contents
        /// do not change it.
        /// </summary>
        public static void SetBulkCopyColumnMapping( this CLDataPFMstPatItemRsltGr[] databuff, CLDbSqlBulkCopy bulkcopy ) {
            // Hands the bulk copy to the table-level mapping routine for PFMstPatItemRsltGr, so
            // array-based callers and table-level callers set the same mapping.
            SetBulkCopyColumnMappingForPFMstPatItemRsltGr( bulkcopy );
        }
    }
}
