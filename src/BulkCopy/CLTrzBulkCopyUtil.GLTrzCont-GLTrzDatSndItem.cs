/*
 * Builds in-memory DataTables shaped like the GLTrzCont, GLTrzDatSnd, GLTrzDatSndCont and
 * GLTrzDatSndItem tables from arrays of the matching record types, and prepares a CLDbSqlBulkCopy
 * so those tables can be bulk-inserted. A caller turns an array into a table with a
 * ToDataTableForBulkInsert overload, then calls SetBulkCopyColumnMapping on the same array type to
 * set the destination table name and the column mappings on the bulk copy object. Each record
 * first goes through its ToMakeDBFieldSizeStringTbl conversion, and the converted values are added
 * as one row whose value order must match the column order declared above it. Overloads taking
 * updttm, uppc and upstaff stamp every row's audit columns with those values and an UpSeq of 0,
 * while overloads without them copy the record's own audit fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// テーブルを BULK INSERT を利用して一括登録するための Utility クラス
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        #region DataTable 取得（チェックなしバージョン）

        #region CLDataGLTrzCont
        /// <summary>
        /// Produces a 44-column GLTrzCont table with one row per element of databuff, in array
        /// order, where the last seven columns come from the parameters rather than the record. For
        /// example, with uppc 3 and upstaff 25, every row gets UpSeq 0, UpDTTM and MakeDTTM both
        /// equal to updttm, UpPC and MakePC 3, and UpStaff and MakeStaff 25, so the creation and
        /// update stamps are identical. An empty array yields the columns with no rows, and a null
        /// array makes the foreach throw.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert( this Talnovan.LRP.DB.CLDataGLTrzCont[] databuff, DateTime updttm, int uppc, int upstaff )
        {
            // The table name is only a label on the in-memory table; the bulk copy target is set
            // separately by SetBulkCopyColumnMappingForGLTrzCont.
            DataTable tbl = new DataTable( "GLTrzCont" );
            // RID and InContSeq are the only columns declared with AllowDBNull false, so a
            // converted record that yields DBNull for either makes Rows.Add throw a
            // NoNullAllowedException, which stops the whole build at that record.
            tbl.Columns.Add( new DataColumn( "RID", typeof( Int64 ) ) { AllowDBNull = false, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "InContSeq", typeof( Int32 ) ) { AllowDBNull = false, AutoIncrement = false } );
            // String columns carry a MaxLength, and the DataTable rejects a longer string with an
            // ArgumentException when the row is added. The widths, such as 1 for Can and the Flg
            // columns and 20 for the two BarCD columns, are therefore hard limits that each
            // converted value has to fit.
            tbl.Columns.Add( new DataColumn( "Can", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "HisBarCD", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 } );
            tbl.Columns.Add( new DataColumn( "LisBarCD", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 } );
            tbl.Columns.Add( new DataColumn( "ContCD", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 } );
            tbl.Columns.Add( new DataColumn( "RDTYMD", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 } );
            tbl.Columns.Add( new DataColumn( "ContSeq", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "ContGrCD", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 } );
            tbl.Columns.Add( new DataColumn( "HisCD", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 } );
            tbl.Columns.Add( new DataColumn( "PickFlg", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            // Columns typed DateTime only accept values that convert to DateTime or DBNull; any
            // other value makes Rows.Add throw rather than being stored.
            tbl.Columns.Add( new DataColumn( "PickDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "PickStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "PickPC", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "AcceptFlg", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "AcceptDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "AcceptStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "DonateStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "AcceptPC", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "ArrFlg", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "ArrDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "ArrPC", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "ArrStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "ArrContSeq", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "ArrSeqTotal", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "AsRcptDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "AsRcptStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "ContCnt", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "Reserve", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "RcptSndDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "SndDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "SndCnt", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "Snd", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "SndExDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "SndExCnt", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "SndEx", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "Rsv1", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 } );
            // UpSeq through MakeStaff are the seven audit columns. In this overload their values
            // come from the method arguments, and their declared order here must match the last
            // seven entries of the row array below.
            tbl.Columns.Add( new DataColumn( "UpSeq", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpPC", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakeDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakePC", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakeStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );

            // Rows are added one per element in array order, with no de-duplication. Two records
            // with the same RID and InContSeq both become rows here, and any clash is left to the
            // database when the table is written.
            foreach( CLDataGLTrzCont data in databuff )
            {
                // Only the converted object t is read for the row, so whatever adjustment the
                // conversion makes to the record's field values is what gets inserted.
                var t = data.ToMakeDBFieldSizeStringTbl();
                // Values are matched to columns by position, not by name: the first goes to RID,
                // the second to InContSeq, and so on. Inserting, removing or reordering a column
                // above needs the same change here, or values land in the wrong columns or fail
                // type conversion.
                tbl.Rows.Add( new object[]
                {
                    t.RID
                    , t.InContSeq
                    , t.Can
                    , t.HisBarCD
                    , t.LisBarCD
                    , t.ContCD
                    , t.RDTYMD
                    , t.ContSeq
                    , t.ContGrCD
                    , t.HisCD
                    , t.PickFlg
                    , t.PickDTTM
                    , t.PickStaff
                    , t.PickPC
                    , t.AcceptFlg
                    , t.AcceptDTTM
                    , t.AcceptStaff
                    , t.DonateStaff
                    , t.AcceptPC
                    , t.ArrFlg
                    , t.ArrDTTM
                    , t.ArrPC
                    , t.ArrStaff
                    , t.ArrContSeq
                    , t.ArrSeqTotal
                    , t.AsRcptDTTM
                    , t.AsRcptStaff
                    , t.ContCnt
                    , t.Reserve
                    , t.RcptSndDTTM
                    , t.SndDTTM
                    , t.SndCnt
                    , t.Snd
                    , t.SndExDTTM
                    , t.SndExCnt
                    , t.SndEx
                    , t.Rsv1
                    , 0
                    , updttm
                    , uppc
                    , upstaff
                    , updttm
                    , uppc
                    , upstaff
                } );
            }

            // The returned table carries no primary key or other constraint beyond each column's
            // nullability, type and string length.
            return tbl;
        }

        /// <summary>
        /// Extension form of SetBulkCopyColumnMappingForGLTrzCont. The array's element type selects
        /// this overload and the configuration depends on that type alone, so the same GLTrzCont
        /// mapping is applied whether the array holds many records, none, or is null.
        /// </summary>
        public static void SetBulkCopyColumnMapping( this Talnovan.LRP.DB.CLDataGLTrzCont[] databuff, Talnovan.LRP.DB.CLDbSqlBulkCopy bulkcopy )
        {
            SetBulkCopyColumnMappingForGLTrzCont( bulkcopy );
        }

        /// <summary>
        /// GLTrzCont テーブルに対応した一括登録用 DataTable の項目名と SqlBulkCopy のマッピングを設定します。
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForGLTrzCont( Talnovan.LRP.DB.CLDbSqlBulkCopy bulkcopy )
        {
            // Setting the destination name here, together with the mappings, means one call fully
            // prepares the bulk copy object for a table built by the GLTrzCont
            // ToDataTableForBulkInsert overload. It has to be done before that table is written.
            bulkcopy.DestinationTableName = "GLTrzCont";
            // Each pair maps a DataTable column name to the same-named destination column,
            // covering all 44 columns built above. The two lists are kept by hand, so a column
            // renamed or added in the DataTable builder must be changed here as well.
            bulkcopy.SetBulkCopyColumnMapping(
                    new KeyValuePair<string, string>[]
                    {
                        new KeyValuePair<string,string>("RID","RID"),
                        new KeyValuePair<string,string>("InContSeq","InContSeq"),
                        new KeyValuePair<string,string>("Can","Can"),
                        new KeyValuePair<string,string>("HisBarCD","HisBarCD"),
                        new KeyValuePair<string,string>("LisBarCD","LisBarCD"),
                        new KeyValuePair<string,string>("ContCD","ContCD"),
                        new KeyValuePair<string,string>("RDTYMD","RDTYMD"),
                        new KeyValuePair<string,string>("ContSeq","ContSeq"),
                        new KeyValuePair<string,string>("ContGrCD","ContGrCD"),
                        new KeyValuePair<string,string>("HisCD","HisCD"),
                        new KeyValuePair<string,string>("PickFlg","PickFlg"),
                        new KeyValuePair<string,string>("PickDTTM","PickDTTM"),
                        new KeyValuePair<string,string>("PickStaff","PickStaff"),
                        new KeyValuePair<string,string>("PickPC","PickPC"),
                        new KeyValuePair<string,string>("AcceptFlg","AcceptFlg"),
                        new KeyValuePair<string,string>("AcceptDTTM","AcceptDTTM"),
                        new KeyValuePair<string,string>("AcceptStaff","AcceptStaff"),
                        new KeyValuePair<string,string>("DonateStaff","DonateStaff"),
                        new KeyValuePair<string,string>("AcceptPC","AcceptPC"),
                        new KeyValuePair<string,string>("ArrFlg","ArrFlg"),
                        new KeyValuePair<string,string>("ArrDTTM","ArrDTTM"),
                        new KeyValuePair<string,string>("ArrPC","ArrPC"),
                        new KeyValuePair<string,string>("ArrStaff","ArrStaff"),
                        new KeyValuePair<string,string>("ArrContSeq","ArrContSeq"),
                        new KeyValuePair<string,string>("ArrSeqTotal","ArrSeqTotal"),
                        new KeyValuePair<string,string>("AsRcptDTTM","AsRcptDTTM"),
                        new KeyValuePair<string,string>("AsRcptStaff","AsRcptStaff"),
                        new KeyValuePair<string,string>("ContCnt","ContCnt"),
                        new KeyValuePair<string,string>("Reserve","Reserve"),
                        new KeyValuePair<string,string>("RcptSndDTTM","RcptSndDTTM"),
                        new KeyValuePair<string,string>("SndDTTM","SndDTTM"),
                        new KeyValuePair<string,string>("SndCnt","SndCnt"),
                        new KeyValuePair<string,string>("Snd","Snd"),
                        new KeyValuePair<string,string>("SndExDTTM","SndExDTTM"),
                        new KeyValuePair<string,string>("SndExCnt","SndExCnt"),
                        new KeyValuePair<string,string>("SndEx","SndEx"),
                        new KeyValuePair<string,string>("Rsv1","Rsv1"),
                        new KeyValuePair<string,string>("UpSeq","UpSeq"),
                        new KeyValuePair<string,string>("UpDTTM","UpDTTM"),
                        new KeyValuePair<string,string>("UpPC","UpPC"),
                        new KeyValuePair<string,string>("UpStaff","UpStaff"),
                        new KeyValuePair<string,string>("MakeDTTM","MakeDTTM"),
                        new KeyValuePair<string,string>("MakePC","MakePC"),
                        new KeyValuePair<string,string>("MakeStaff","MakeStaff"),
                    } );
        }
        #endregion

        #region CLDataGLTrzDatSnd
        /// <summary>
        /// Builds a 15-column GLTrzDatSnd table with one row per record, copying every value,
        /// including UpSeq and the Up and Make audit fields, straight from each converted record.
        /// The overload that takes updttm, uppc and upstaff stamps those columns instead.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert( this Talnovan.LRP.DB.CLDataGLTrzDatSnd[] databuff )
        {
            // The column set and order match the stamped overload below exactly. Both rely on
            // SetBulkCopyColumnMappingForGLTrzDatSnd, so a change to one column list has to be
            // made in both builders and in that mapping.
            DataTable tbl = new DataTable( "GLTrzDatSnd" );
            // AppID and RID are the non-nullable columns of this table, and AppID is also limited
            // to 18 characters, so a DBNull or longer AppID makes Rows.Add throw.
            tbl.Columns.Add( new DataColumn( "AppID", typeof( String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 } );
            tbl.Columns.Add( new DataColumn( "RID", typeof( Int64 ) ) { AllowDBNull = false, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "Can", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "Snd", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "FinalSnd", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "LastInpDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "SndCnt", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "SndDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpSeq", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpPC", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakeDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakePC", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakeStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );

            // A null databuff makes this loop throw, while an empty array returns a table with the
            // fifteen columns and no rows.
            foreach( CLDataGLTrzDatSnd data in databuff )
            {
                // The converted record supplies every value here, so whatever it holds for UpSeq,
                // UpDTTM, UpPC, UpStaff and the Make fields is inserted unchanged.
                var t = data.ToMakeDBFieldSizeStringTbl();
                // Fifteen values in the same order as the fifteen columns above; position, not
                // name, decides which column each value fills.
                tbl.Rows.Add( new object[]
                {
                    t.AppID
                    , t.RID
                    , t.Can
                    , t.Snd
                    , t.FinalSnd
                    , t.LastInpDTTM
                    , t.SndCnt
                    , t.SndDTTM
                    , t.UpSeq
                    , t.UpDTTM
                    , t.UpPC
                    , t.UpStaff
                    , t.MakeDTTM
                    , t.MakePC
                    , t.MakeStaff
                } );
            }

            return tbl;
        }

        /// <summary>
        /// Same GLTrzDatSnd table as the overload above, but the last seven columns are
        /// overwritten. A batch built with uppc 7 and upstaff 42, for example, has UpSeq 0, 7 in
        /// UpPC and MakePC, 42 in UpStaff and MakeStaff, and updttm in UpDTTM and MakeDTTM on every
        /// row, whatever the records held.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert( this Talnovan.LRP.DB.CLDataGLTrzDatSnd[] databuff, DateTime updttm, int uppc, int upstaff )
        {
            DataTable tbl = new DataTable( "GLTrzDatSnd" );
            tbl.Columns.Add( new DataColumn( "AppID", typeof( String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 } );
            tbl.Columns.Add( new DataColumn( "RID", typeof( Int64 ) ) { AllowDBNull = false, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "Can", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "Snd", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "FinalSnd", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "LastInpDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "SndCnt", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "SndDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpSeq", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpPC", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakeDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakePC", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakeStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );

            // Records are converted and added one at a time, so a record that fails a column rule
            // throws after earlier rows are already in the table, and the partly built table is
            // not returned.
            foreach( CLDataGLTrzDatSnd data in databuff )
            {
                var t = data.ToMakeDBFieldSizeStringTbl();
                // The first eight values come from the record. The literal 0 is an Int32 that fits
                // UpSeq directly, and updttm, uppc and upstaff each appear twice because the Up
                // and Make groups are filled identically.
                tbl.Rows.Add( new object[]
                {
                    t.AppID
                    , t.RID
                    , t.Can
                    , t.Snd
                    , t.FinalSnd
                    , t.LastInpDTTM
                    , t.SndCnt
                    , t.SndDTTM
                    , 0
                    , updttm
                    , uppc
                    , upstaff
                    , updttm
                    , uppc
                    , upstaff
                } );
            }

            return tbl;
        }

        /// <summary>
        /// Extension form of SetBulkCopyColumnMappingForGLTrzDatSnd. The CLDataGLTrzDatSnd element
        /// type alone selects this overload, so the GLTrzDatSnd target and mapping are set whatever
        /// the array holds.
        /// </summary>
        public static void SetBulkCopyColumnMapping( this Talnovan.LRP.DB.CLDataGLTrzDatSnd[] databuff, Talnovan.LRP.DB.CLDbSqlBulkCopy bulkcopy )
        {
            SetBulkCopyColumnMappingForGLTrzDatSnd( bulkcopy );
        }

        /// <summary>
        /// GLTrzDatSnd テーブルに対応した一括登録用 DataTable の項目名と SqlBulkCopy のマッピングを設定します。
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForGLTrzDatSnd( Talnovan.LRP.DB.CLDbSqlBulkCopy bulkcopy )
        {
            // The destination name is set alongside the mappings so the bulk copy object is ready
            // in one call for either GLTrzDatSnd table overload.
            bulkcopy.DestinationTableName = "GLTrzDatSnd";
            // All fifteen GLTrzDatSnd columns are mapped name-for-name. This single list serves
            // both ToDataTableForBulkInsert overloads for this type because they declare identical
            // column names.
            bulkcopy.SetBulkCopyColumnMapping(
                    new KeyValuePair<string, string>[]
                    {
                        new KeyValuePair<string,string>("AppID","AppID"),
                        new KeyValuePair<string,string>("RID","RID"),
                        new KeyValuePair<string,string>("Can","Can"),
                        new KeyValuePair<string,string>("Snd","Snd"),
                        new KeyValuePair<string,string>("FinalSnd","FinalSnd"),
                        new KeyValuePair<string,string>("LastInpDTTM","LastInpDTTM"),
                        new KeyValuePair<string,string>("SndCnt","SndCnt"),
                        new KeyValuePair<string,string>("SndDTTM","SndDTTM"),
                        new KeyValuePair<string,string>("UpSeq","UpSeq"),
                        new KeyValuePair<string,string>("UpDTTM","UpDTTM"),
                        new KeyValuePair<string,string>("UpPC","UpPC"),
                        new KeyValuePair<string,string>("UpStaff","UpStaff"),
                        new KeyValuePair<string,string>("MakeDTTM","MakeDTTM"),
                        new KeyValuePair<string,string>("MakePC","MakePC"),
                        new KeyValuePair<string,string>("MakeStaff","MakeStaff"),
                    } );
        }
        #endregion

        #region CLDataGLTrzDatSndCont
        /// <summary>
        /// Builds a 14-column GLTrzDatSndCont table with one row per record, taking every value,
        /// including UpSeq and the audit stamps, from each converted record.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert( this Talnovan.LRP.DB.CLDataGLTrzDatSndCont[] databuff )
        {
            DataTable tbl = new DataTable( "GLTrzDatSndCont" );
            tbl.Columns.Add( new DataColumn( "AppID", typeof( String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 } );
            tbl.Columns.Add( new DataColumn( "RID", typeof( Int64 ) ) { AllowDBNull = false, AutoIncrement = false } );
            // AppID, RID and InContSeq are the three non-nullable columns here, so a DBNull in any
            // of them makes Rows.Add throw for that record.
            tbl.Columns.Add( new DataColumn( "InContSeq", typeof( Int32 ) ) { AllowDBNull = false, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "Can", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "Snd", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "SndCnt", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "SndDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpSeq", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpPC", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakeDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakePC", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakeStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );

            foreach( CLDataGLTrzDatSndCont data in databuff )
            {
                var t = data.ToMakeDBFieldSizeStringTbl();
                // Fourteen values matched to the fourteen columns by position; InContSeq sits
                // third, after AppID and RID, as in the column list.
                tbl.Rows.Add( new object[]
                {
                    t.AppID
                    , t.RID
                    , t.InContSeq
                    , t.Can
                    , t.Snd
                    , t.SndCnt
                    , t.SndDTTM
                    , t.UpSeq
                    , t.UpDTTM
                    , t.UpPC
                    , t.UpStaff
                    , t.MakeDTTM
                    , t.MakePC
                    , t.MakeStaff
                } );
            }

            return tbl;
        }

        /// <summary>
        /// Same GLTrzDatSndCont table with the audit columns stamped: with uppc 5 and upstaff 12,
        /// every row gets UpSeq 0, updttm in UpDTTM and MakeDTTM, 5 in UpPC and MakePC, and 12 in
        /// UpStaff and MakeStaff.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert( this Talnovan.LRP.DB.CLDataGLTrzDatSndCont[] databuff, DateTime updttm, int uppc, int upstaff )
        {
            DataTable tbl = new DataTable( "GLTrzDatSndCont" );
            tbl.Columns.Add( new DataColumn( "AppID", typeof( String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 } );
            tbl.Columns.Add( new DataColumn( "RID", typeof( Int64 ) ) { AllowDBNull = false, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "InContSeq", typeof( Int32 ) ) { AllowDBNull = false, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "Can", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "Snd", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "SndCnt", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "SndDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpSeq", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpPC", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakeDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakePC", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakeStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );

            foreach( CLDataGLTrzDatSndCont data in databuff )
            {
                var t = data.ToMakeDBFieldSizeStringTbl();
                // The record supplies the first seven values; from the eighth on, 0 fills UpSeq
                // and the three parameters fill the Up columns and then, repeated, the Make
                // columns.
                tbl.Rows.Add( new object[]
                {
                    t.AppID
                    , t.RID
                    , t.InContSeq
                    , t.Can
                    , t.Snd
                    , t.SndCnt
                    , t.SndDTTM
                    , 0
                    , updttm
                    , uppc
                    , upstaff
                    , updttm
                    , uppc
                    , upstaff
                } );
            }

            return tbl;
        }

        /// <summary>
        /// Extension form of SetBulkCopyColumnMappingForGLTrzDatSndCont; only the element type of
        /// the array decides which target and mapping are set.
        /// </summary>
        public static void SetBulkCopyColumnMapping( this Talnovan.LRP.DB.CLDataGLTrzDatSndCont[] databuff, Talnovan.LRP.DB.CLDbSqlBulkCopy bulkcopy )
        {
            SetBulkCopyColumnMappingForGLTrzDatSndCont( bulkcopy );
        }

        /// <summary>
        /// GLTrzDatSndCont テーブルに対応した一括登録用 DataTable の項目名と SqlBulkCopy のマッピングを設定します。
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForGLTrzDatSndCont( Talnovan.LRP.DB.CLDbSqlBulkCopy bulkcopy )
        {
            // The destination name and the fourteen name-for-name mappings are set together so the
            // bulk copy object matches either GLTrzDatSndCont table overload.
            bulkcopy.DestinationTableName = "GLTrzDatSndCont";
            bulkcopy.SetBulkCopyColumnMapping(
                    new KeyValuePair<string, string>[]
                    {
                        new KeyValuePair<string,string>("AppID","AppID"),
                        new KeyValuePair<string,string>("RID","RID"),
                        new KeyValuePair<string,string>("InContSeq","InContSeq"),
                        new KeyValuePair<string,string>("Can","Can"),
                        new KeyValuePair<string,string>("Snd","Snd"),
                        new KeyValuePair<string,string>("SndCnt","SndCnt"),
                        new KeyValuePair<string,string>("SndDTTM","SndDTTM"),
                        new KeyValuePair<string,string>("UpSeq","UpSeq"),
                        new KeyValuePair<string,string>("UpDTTM","UpDTTM"),
                        new KeyValuePair<string,string>("UpPC","UpPC"),
                        new KeyValuePair<string,string>("UpStaff","UpStaff"),
                        new KeyValuePair<string,string>("MakeDTTM","MakeDTTM"),
                        new KeyValuePair<string,string>("MakePC","MakePC"),
                        new KeyValuePair<string,string>("MakeStaff","MakeStaff"),
                    } );
        }
        #endregion

        #region CLDataGLTrzDatSndItem
        /// <summary>
        /// Builds a 15-column GLTrzDatSndItem table with one row per record, copying every value,
        /// including the audit fields, from each converted record. An empty array yields a table
        /// with columns and no rows.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert( this Talnovan.LRP.DB.CLDataGLTrzDatSndItem[] databuff )
        {
            DataTable tbl = new DataTable( "GLTrzDatSndItem" );
            tbl.Columns.Add( new DataColumn( "AppID", typeof( String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 } );
            tbl.Columns.Add( new DataColumn( "RID", typeof( Int64 ) ) { AllowDBNull = false, AutoIncrement = false } );
            // ItemCD and Seq join AppID and RID as non-nullable columns, and ItemCD is limited to
            // 6 characters, so a DBNull or longer ItemCD makes Rows.Add throw.
            tbl.Columns.Add( new DataColumn( "ItemCD", typeof( String ) ) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 } );
            tbl.Columns.Add( new DataColumn( "Seq", typeof( Int32 ) ) { AllowDBNull = false, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "Can", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "Snd", typeof( String ) ) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 } );
            tbl.Columns.Add( new DataColumn( "SndCnt", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "SndDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpSeq", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpPC", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "UpStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakeDTTM", typeof( DateTime ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakePC", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );
            tbl.Columns.Add( new DataColumn( "MakeStaff", typeof( Int32 ) ) { AllowDBNull = true, AutoIncrement = false } );

            // Rows follow array order with no de-duplication, so repeated AppID, RID, ItemCD and
            // Seq combinations are all added and left to the database.
            foreach( CLDataGLTrzDatSndItem data in databuff )
            {
                var t = data.ToMakeDBFieldSizeStringTbl();
                // Values are placed by position: ItemCD third and Seq fourth, then the flag, send
                // and audit values in the order the columns were declared.
                tbl.Rows.Add( new object[]
                {
                    t.AppID
                    , t.RID
                    , t.ItemCD
                    , t.Seq
                    , t.Can
                    , t.Snd
                    , t.SndCnt
                    , t.SndDTTM
                    , t.UpSeq
                    , t.UpDTTM
                    , t.UpPC
                    , t.UpStaff
                    , t.MakeDTTM
                    , t.MakePC
                    , t.MakeStaff
                } );
            }

            // The returned table has one added row per input record and no constraints beyond each
            // column's nullability, type and string length.
            return tbl;
        }
        #endregion

        #endregion
    }
}
