/*
 * Turns arrays of record objects into in-memory DataTables and configures a CLDbSqlBulkCopy so
 * that those tables can be bulk-inserted into five tables: PFMstFacilities, PFMstFacilitiesGr,
 * PFMstGeneralConv, PFMstGeneralConvTyp and PFMstJnlMng. Each region follows the same pattern. A
 * builder declares typed columns in a fixed order, then adds one row per record from the object
 * that record's ToMakeDBFieldSizeStringTbl returns. The overloads that take updttm, uppc and
 * upstaff replace the record's audit fields with those arguments and set UpSeq to 0. The mapping
 * setters give the bulk copy a destination table name and same-name column pairs matching the
 * builder's columns, so a builder and a setter for the same table are meant to be used together.
 */
using Talnovan.LRP.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// バルクコピーユーティリティ
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        #region PFMstFacilities

        /// <summary>
        /// PFMstFacilities用データテーブル生成(ReadOnlyの項目のみ設定)
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstFacilities[] databuff, DateTime updttm, int uppc, int upstaff) 
        {
            // DataTableを作成
            DataTable table = new DataTable("PFMstFacilities");
            // FacilitiesCD
            table.Columns.Add(new DataColumn("FacilitiesCD", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 10
            });
            // Can
            table.Columns.Add(new DataColumn("Can", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1
            });
            // FacilitiesANM
            table.Columns.Add(new DataColumn("FacilitiesANM", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 32
            });
            // FacilitiesPNM
            table.Columns.Add(new DataColumn("FacilitiesPNM", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 64
            });
            // FacilitiesFNM
            table.Columns.Add(new DataColumn("FacilitiesFNM", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 64
            });
            // Description
            table.Columns.Add(new DataColumn("Description", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 256
            });
            // FacilitiesTyp
            table.Columns.Add(new DataColumn("FacilitiesTyp", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1
            });
            // UpSeq
            table.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpDTTM
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpPC
            table.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpStaff
            table.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeDTTM
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakePC
            table.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeStaff
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });

            // Declared once outside the loop and overwritten on each pass. Each row is built from
            // the object returned for the record, never from the record itself, so the values
            // written are whatever that call produced.
            CLDataPFMstFacilities data;
            // An empty array gives a table that has all fourteen columns and no rows. A null array
            // throws when foreach starts, even though an extension method can be called on a null
            // receiver.
            foreach (CLDataPFMstFacilities item in databuff)
            {
                // Every field that follows is read from this returned object, not from item. Only
                // the non-audit fields are taken from it; the audit values come from the method's
                // arguments.
                data = item.ToMakeDBFieldSizeStringTbl();

                // Rows.Add assigns values by position, so their order must match the order the
                // columns were added above. When the row is added, the DataTable enforces each
                // column's MaxLength and AllowDBNull, so an over-long string or a null
                // FacilitiesCD throws here. With updttm=T, uppc=3, upstaff=7, the last seven
                // values are 0, T, 3, 7, T, 3, 7: UpSeq 0, then the same time, PC and staff for
                // both the Up and Make groups.
                table.Rows.Add(
                    data.FacilitiesCD
                    , data.Can
                    , data.FacilitiesANM
                    , data.FacilitiesPNM
                    , data.FacilitiesFNM
                    , data.Description
                    , data.FacilitiesTyp
                    , 0
                    , updttm
                    , uppc
                    , upstaff
                    , updttm
                    , uppc
                    , upstaff
                );
            }

            // The caller receives the filled table with its name set to PFMstFacilities. Its
            // column names match the source side of the pairs in
            // SetBulkCopyColumnMappingForPFMstFacilities.
            return table;
        }

        /// <summary>
        /// PFMstFacilities multibulkcopyの列設定
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(
            this CLDataPFMstFacilities[] databuff,
            CLDbSqlBulkCopy bulkcopy
            )
        {
            // The array is not read. It only lets the call be written as an extension on the
            // record array and selects the PFMstFacilities overload by type, so a null or empty
            // array still configures the bulk copy.
            SetBulkCopyColumnMappingForPFMstFacilities(bulkcopy);
        }

        /// <summary>
        /// PFMstFacilities multibulkcopyの列設定
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForPFMstFacilities(
            CLDbSqlBulkCopy bulkcopy
            )
        {
            // PFMstFacilities
            bulkcopy.DestinationTableName = "PFMstFacilities";
            // Maps each of the fourteen builder columns to a destination column with the same
            // name. Adding or renaming a column in ToDataTableForBulkInsert needs a matching pair
            // here, or the bulk copy will not line up with the table.
            bulkcopy.SetBulkCopyColumnMapping(
                new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("FacilitiesCD", "FacilitiesCD"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("FacilitiesANM", "FacilitiesANM"),
                new KeyValuePair<string, string>("FacilitiesPNM", "FacilitiesPNM"),
                new KeyValuePair<string, string>("FacilitiesFNM", "FacilitiesFNM"),
                new KeyValuePair<string, string>("Description", "Description"),
                new KeyValuePair<string, string>("FacilitiesTyp", "FacilitiesTyp"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
                }
            );
        }
        #endregion

        #region PFMstFacilitiesGr

        /// <summary>
        /// PFMstFacilitiesGr用データテーブル生成(ReadOnlyの項目のみ設定)
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstFacilitiesGr[] databuff)
        {
            // DataTableを作成
            DataTable table = new DataTable("PFMstFacilitiesGr");
            // FacilitiesGrCD
            table.Columns.Add(new DataColumn("FacilitiesGrCD", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 6
            });
            // FacilitiesCD
            table.Columns.Add(new DataColumn("FacilitiesCD", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 10
            });
            // Can
            table.Columns.Add(new DataColumn("Can", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1
            });
            // FacilitiesGrNM
            table.Columns.Add(new DataColumn("FacilitiesGrNM", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 64
            });
            // UpSeq
            table.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpDTTM
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpPC
            table.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpStaff
            table.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeDTTM
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakePC
            table.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeStaff
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });

            // Holds the object returned for the current record. All row values are read from this
            // object, including the audit fields, which this overload copies from the record
            // instead of taking them as arguments.
            CLDataPFMstFacilitiesGr data;
            // An empty array yields a table with eleven columns and no rows. A null array throws
            // when the loop begins.
            foreach (CLDataPFMstFacilitiesGr item in databuff)
            {
                // The row uses this returned object's values. Whatever that call does to the field
                // contents is what reaches the DataTable's MaxLength checks below.
                data = item.ToMakeDBFieldSizeStringTbl();

                // The eleven values are matched to columns by position, in the order they were
                // added. The record's own UpSeq, UpDTTM, UpPC, UpStaff and Make values are kept as
                // they are, unlike the overload with arguments. A null FacilitiesGrCD or
                // FacilitiesCD, or a FacilitiesGrCD longer than 6 characters, makes Rows.Add
                // throw.
                table.Rows.Add(
                    data.FacilitiesGrCD,
                    data.FacilitiesCD,
                    data.Can,
                    data.FacilitiesGrNM,
                    data.UpSeq,
                    data.UpDTTM,
                    data.UpPC,
                    data.UpStaff,
                    data.MakeDTTM,
                    data.MakePC,
                    data.MakeStaff
                    );
            }

            // Returns the table named PFMstFacilitiesGr. Its columns correspond one for one to the
            // pairs in SetBulkCopyColumnMappingForPFMstFacilitiesGr.
            return table;
        }

        /// <summary>
        /// PFMstFacilitiesGr用データテーブル生成(ReadOnlyの項目のみ設定)
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstFacilitiesGr[] databuff,
            DateTime updttm, int uppc, int upstaff)
        {
            // DataTableを作成
            DataTable table = new DataTable("PFMstFacilitiesGr");
            // FacilitiesGrCD
            table.Columns.Add(new DataColumn("FacilitiesGrCD", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 6
            });
            // FacilitiesCD
            table.Columns.Add(new DataColumn("FacilitiesCD", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 10
            });
            // Can
            table.Columns.Add(new DataColumn("Can", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1
            });
            // FacilitiesGrNM
            table.Columns.Add(new DataColumn("FacilitiesGrNM", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 64
            });
            // UpSeq
            table.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpDTTM
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpPC
            table.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpStaff
            table.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeDTTM
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakePC
            table.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeStaff
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });

            // Only the four key and name fields are read from this variable in this overload. The
            // seven audit columns come from the arguments and a constant.
            CLDataPFMstFacilitiesGr data;
            // As in the other builders, an empty array returns a table with columns and no rows,
            // and a null array throws at the loop.
            foreach (CLDataPFMstFacilitiesGr item in databuff)
            {
                // This call is repeated for every record, and each row reads from the object it
                // returns rather than from item.
                data = item.ToMakeDBFieldSizeStringTbl();

                // Values go into columns by position. The audit tail is 0, updttm, uppc, upstaff,
                // updttm, uppc, upstaff, so for updttm=T, uppc=3, upstaff=7 every row gets UpSeq
                // 0, and both UpDTTM and MakeDTTM are T, both PCs are 3, and both staff values are
                // 7.
                table.Rows.Add(
                    data.FacilitiesGrCD,
                    data.FacilitiesCD,
                    data.Can,
                    data.FacilitiesGrNM,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                    );
            }

            // Returns the same table layout as the overload without arguments, so the same column
            // mapping works for either builder.
            return table;
        }

        /// <summary>
        /// PFMstFacilitiesGr multibulkcopyの列設定
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(
            this CLDataPFMstFacilitiesGr[] databuff,
            CLDbSqlBulkCopy bulkcopy
            )
        {
            // Ignores databuff and passes the bulk copy on. Calling it on a
            // CLDataPFMstFacilitiesGr array only picks this table's mapping by type.
            SetBulkCopyColumnMappingForPFMstFacilitiesGr(bulkcopy);
        }

        /// <summary>
        /// PFMstFacilitiesGr multibulkcopyの列設定
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForPFMstFacilitiesGr(
            CLDbSqlBulkCopy bulkcopy
            )
        {
            // PFMstFacilitiesGr
            bulkcopy.DestinationTableName = "PFMstFacilitiesGr";
            // Pairs all eleven builder columns with destination columns of the same name, in the
            // same order as the builders declare them. This list and the column definitions must
            // change together.
            bulkcopy.SetBulkCopyColumnMapping(
                new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("FacilitiesGrCD", "FacilitiesGrCD"),
                new KeyValuePair<string, string>("FacilitiesCD", "FacilitiesCD"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("FacilitiesGrNM", "FacilitiesGrNM"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
                }
            );
        }
        #endregion

        #region PFMstGeneralConv

        /// <summary>
        /// PFMstGeneralConv用データテーブル生成(ReadOnlyの項目のみ設定)
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstGeneralConv[] databuff)
        {
            // DataTableを作成
            DataTable table = new DataTable("PFMstGeneralConv");
            // MstCD
            table.Columns.Add(new DataColumn("MstCD", typeof(int))
            {
                AllowDBNull = false,
                AutoIncrement = false
            });
            // ConvTyp
            table.Columns.Add(new DataColumn("ConvTyp", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 3
            });
            // KeyCharCD
            table.Columns.Add(new DataColumn("KeyCharCD", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 64
            });
            // KeyIntCD
            table.Columns.Add(new DataColumn("KeyIntCD", typeof(int))
            {
                AllowDBNull = false,
                AutoIncrement = false
            });
            // StartDT
            table.Columns.Add(new DataColumn("StartDT", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 8
            });
            // Can
            table.Columns.Add(new DataColumn("Can", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1
            });
            // EndDT
            table.Columns.Add(new DataColumn("EndDT", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 8
            });
            // SndFlg
            table.Columns.Add(new DataColumn("SndFlg", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1
            });
            // ConvCD
            table.Columns.Add(new DataColumn("ConvCD", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 64
            });
            // UpSeq
            table.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpDTTM
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpPC
            table.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpStaff
            table.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeDTTM
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakePC
            table.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeStaff
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });

            // Receives the object returned for each record. All sixteen row values, including the
            // audit fields, are taken from it in this overload.
            CLDataPFMstGeneralConv data;
            // For an empty array, the result is a table with sixteen columns and no rows. A null
            // array throws when enumeration starts.
            foreach (CLDataPFMstGeneralConv item in databuff)
            {
                // The row is filled from the returned object, so its string contents are what the
                // DataTable checks against the MaxLength values above, for example 3 for ConvTyp
                // and 8 for StartDT and EndDT.
                data = item.ToMakeDBFieldSizeStringTbl();

                // Sixteen values are set by position in column order. MstCD, ConvTyp, KeyCharCD,
                // KeyIntCD and StartDT are declared non-null, so a null in any of them makes
                // Rows.Add throw. The audit fields are copied from the record unchanged.
                table.Rows.Add(
                    data.MstCD
                    , data.ConvTyp
                    , data.KeyCharCD
                    , data.KeyIntCD
                    , data.StartDT
                    , data.Can
                    , data.EndDT
                    , data.SndFlg
                    , data.ConvCD
                    , data.UpSeq
                    , data.UpDTTM
                    , data.UpPC
                    , data.UpStaff
                    , data.MakeDTTM
                    , data.MakePC
                    , data.MakeStaff
                    );
            }

            // Returns the table named PFMstGeneralConv. Its column names match the source side of
            // SetBulkCopyColumnMappingForPFMstGeneralConv.
            return table;
        }

        /// <summary>
        /// PFMstGeneralConv用データテーブル生成(ReadOnlyの項目のみ設定)
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstGeneralConv[] databuff,
            DateTime updttm, int uppc, int upstaff)
        {
            // DataTableを作成
            DataTable table = new DataTable("PFMstGeneralConv");
            // MstCD
            table.Columns.Add(new DataColumn("MstCD", typeof(int))
            {
                AllowDBNull = false,
                AutoIncrement = false
            });
            // ConvTyp
            table.Columns.Add(new DataColumn("ConvTyp", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 3
            });
            // KeyCharCD
            table.Columns.Add(new DataColumn("KeyCharCD", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 64
            });
            // KeyIntCD
            table.Columns.Add(new DataColumn("KeyIntCD", typeof(int))
            {
                AllowDBNull = false,
                AutoIncrement = false
            });
            // StartDT
            table.Columns.Add(new DataColumn("StartDT", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 8
            });
            // Can
            table.Columns.Add(new DataColumn("Can", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1
            });
            // EndDT
            table.Columns.Add(new DataColumn("EndDT", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 8
            });
            // SndFlg
            table.Columns.Add(new DataColumn("SndFlg", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1
            });
            // ConvCD
            table.Columns.Add(new DataColumn("ConvCD", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 64
            });
            // UpSeq
            table.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpDTTM
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpPC
            table.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpStaff
            table.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeDTTM
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakePC
            table.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeStaff
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });

            // Only the nine business fields, from MstCD to ConvCD, are read from this variable.
            // The remaining seven columns come from the arguments.
            CLDataPFMstGeneralConv data;
            // An empty array gives an empty table with the full set of columns. A null array
            // throws at this loop.
            foreach (CLDataPFMstGeneralConv item in databuff)
            {
                // Each record is converted separately, and the result replaces the previous
                // record's object in data.
                data = item.ToMakeDBFieldSizeStringTbl();

                // Positions 10 to 16 get 0, updttm, uppc, upstaff, updttm, uppc, upstaff. With
                // updttm=T, uppc=3, upstaff=7, each row ends 0, T, 3, 7, T, 3, 7, so the creation
                // and update audit values are the same for every row in this batch.
                table.Rows.Add(
                    data.MstCD
                    , data.ConvTyp
                    , data.KeyCharCD
                    , data.KeyIntCD
                    , data.StartDT
                    , data.Can
                    , data.EndDT
                    , data.SndFlg
                    , data.ConvCD
                    , 0
                    , updttm
                    , uppc
                    , upstaff
                    , updttm
                    , uppc
                    , upstaff
                );
            }

            // Returns the same column layout as the overload without arguments, so either table
            // can be used with the PFMstGeneralConv mapping.
            return table;
        }

        /// <summary>
        /// PFMstGeneralConv multibulkcopyの列設定
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(
            this CLDataPFMstGeneralConv[] databuff,
            CLDbSqlBulkCopy bulkcopy
            )
        {
            // The array only selects this overload. The mapping comes entirely from
            // SetBulkCopyColumnMappingForPFMstGeneralConv and does not depend on the array's
            // contents or length.
            SetBulkCopyColumnMappingForPFMstGeneralConv(bulkcopy);
        }

        /// <summary>
        /// PFMstGeneralConv multibulkcopyの列設定
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForPFMstGeneralConv(
            CLDbSqlBulkCopy bulkcopy
            )
        {
            // PFMstGeneralConv
            bulkcopy.DestinationTableName = "PFMstGeneralConv";
            // Sixteen same-name pairs, one for each column the PFMstGeneralConv builders create. A
            // column added to the builders without a pair here is not listed in the mapping.
            bulkcopy.SetBulkCopyColumnMapping(
                new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("MstCD", "MstCD"),
                new KeyValuePair<string, string>("ConvTyp", "ConvTyp"),
                new KeyValuePair<string, string>("KeyCharCD", "KeyCharCD"),
                new KeyValuePair<string, string>("KeyIntCD", "KeyIntCD"),
                new KeyValuePair<string, string>("StartDT", "StartDT"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("EndDT", "EndDT"),
                new KeyValuePair<string, string>("SndFlg", "SndFlg"),
                new KeyValuePair<string, string>("ConvCD", "ConvCD"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
                }
            );
        }
        #endregion

        #region PFMstGeneralConvTyp

        /// <summary>
        /// PFMstGeneralConvTyp用データテーブル生成(ReadOnlyの項目のみ設定)
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstGeneralConvTyp[] databuff)
        {
            // DataTableを作成
            DataTable table = new DataTable("PFMstGeneralConvTyp");
            // MstCD
            table.Columns.Add(new DataColumn("MstCD", typeof(int))
            {
                AllowDBNull = false,
                AutoIncrement = false
            });
            // ConvTyp
            table.Columns.Add(new DataColumn("ConvTyp", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 3
            });
            // ConvNM
            table.Columns.Add(new DataColumn("ConvNM", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 64
            });
            // UpSeq
            table.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpDTTM
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpPC
            table.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpStaff
            table.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeDTTM
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakePC
            table.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeStaff
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });

            // Holds the object returned for the current record. In this overload, all ten values,
            // including the audit ones, are read from it.
            CLDataPFMstGeneralConvTyp data;
            // An empty array returns a ten-column table with no rows. A null array throws when the
            // loop starts.
            foreach (CLDataPFMstGeneralConvTyp item in databuff)
            {
                // Row values are taken from this call's result rather than from item, so that
                // result is what must satisfy the MaxLength of 3 on ConvTyp and 64 on ConvNM.
                data = item.ToMakeDBFieldSizeStringTbl();

                // Ten values are set by position, matching the column order above. A null MstCD or
                // ConvTyp is rejected by the non-null columns when the row is added, and the audit
                // fields keep the record's own values.
                table.Rows.Add(
                    data.MstCD,
                    data.ConvTyp,
                    data.ConvNM,
                    data.UpSeq,
                    data.UpDTTM,
                    data.UpPC,
                    data.UpStaff,
                    data.MakeDTTM,
                    data.MakePC,
                    data.MakeStaff
                    );
            }

            // Returns the table named PFMstGeneralConvTyp. Its column names line up with
            // SetBulkCopyColumnMappingForPFMstGeneralConvTyp.
            return table;
        }

        /// <summary>
        /// PFMstGeneralConvTyp用データテーブル生成(ReadOnlyの項目のみ設定)
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstGeneralConvTyp[] databuff,
            DateTime updttm, int uppc, int upstaff)
        {
            // DataTableを作成
            DataTable table = new DataTable("PFMstGeneralConvTyp");
            // MstCD
            table.Columns.Add(new DataColumn("MstCD", typeof(int))
            {
                AllowDBNull = false,
                AutoIncrement = false
            });
            // ConvTyp
            table.Columns.Add(new DataColumn("ConvTyp", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 3
            });
            // ConvNM
            table.Columns.Add(new DataColumn("ConvNM", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 64
            });
            // UpSeq
            table.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpDTTM
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpPC
            table.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpStaff
            table.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeDTTM
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakePC
            table.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeStaff
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });

            // Only MstCD, ConvTyp and ConvNM are read from this variable. The seven audit columns
            // come from the arguments.
            CLDataPFMstGeneralConvTyp data;
            // As in the other builders, an empty input gives columns with no rows, and a null
            // input throws here.
            foreach (CLDataPFMstGeneralConvTyp item in databuff)
            {
                // Each record is converted once per pass, and that result supplies the three
                // business values.
                data = item.ToMakeDBFieldSizeStringTbl();

                // The audit tail is 0, updttm, uppc, upstaff, updttm, uppc, upstaff. For updttm=T,
                // uppc=3, upstaff=7, a row becomes MstCD, ConvTyp, ConvNM, 0, T, 3, 7, T, 3, 7.
                table.Rows.Add(
                    data.MstCD,
                    data.ConvTyp,
                    data.ConvNM,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                    );
            }

            // Returns the same layout as the overload without arguments, so one mapping serves
            // both.
            return table;
        }

        /// <summary>
        /// PFMstGeneralConvTyp multibulkcopyの列設定
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(
            this CLDataPFMstGeneralConvTyp[] databuff,
            CLDbSqlBulkCopy bulkcopy
            )
        {
            // Forwards the bulk copy to SetBulkCopyColumnMappingForPFMstGeneralConvTyp. The array
            // is not read, so this works the same for an empty array.
            SetBulkCopyColumnMappingForPFMstGeneralConvTyp(bulkcopy);
        }

        /// <summary>
        /// PFMstGeneralConvTyp multibulkcopyの列設定
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForPFMstGeneralConvTyp(
            CLDbSqlBulkCopy bulkcopy
            )
        {
            // PFMstGeneralConvTyp
            bulkcopy.DestinationTableName = "PFMstGeneralConvTyp";
            // Ten same-name pairs in the same order as the builder columns. Keep this list in step
            // with the column definitions whenever either changes.
            bulkcopy.SetBulkCopyColumnMapping(
                new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("MstCD", "MstCD"),
                new KeyValuePair<string, string>("ConvTyp", "ConvTyp"),
                new KeyValuePair<string, string>("ConvNM", "ConvNM"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
                }
            );
        }
        #endregion

        #region PFMstJnlMng

        /// <summary>
        /// PFMstJnlMng用データテーブル生成(ReadOnlyの項目のみ設定)
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstJnlMng[] databuff)
        {
            // DataTableを作成
            DataTable table = new DataTable("PFMstJnlMng");
            // ChID
            table.Columns.Add(new DataColumn("ChID", typeof(int))
            {
                AllowDBNull = false,
                AutoIncrement = false
            });
            // Description
            table.Columns.Add(new DataColumn("Description", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 256
            });
            // UpSeq
            table.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpDTTM
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpPC
            table.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpStaff
            table.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeDTTM
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakePC
            table.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeStaff
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });

            // Holds the object returned for each record. In this overload, all nine values,
            // including the audit ones, are read from it.
            CLDataPFMstJnlMng data;
            // An empty array returns a nine-column table with no rows. A null array throws when
            // enumeration begins.
            foreach (CLDataPFMstJnlMng item in databuff)
            {
                // The row is filled from this call's result, so that result's Description must fit
                // the column's MaxLength of 256.
                data = item.ToMakeDBFieldSizeStringTbl();

                // Nine values go into columns by position. ChID is the only non-null column, so a
                // null there makes Rows.Add throw, and the record's own audit fields are kept.
                table.Rows.Add(
                    data.ChID,
                    data.Description,
                    data.UpSeq,
                    data.UpDTTM,
                    data.UpPC,
                    data.UpStaff,
                    data.MakeDTTM,
                    data.MakePC,
                    data.MakeStaff
                    );
            }

            // Returns the table named PFMstJnlMng. Its column names match the pairs that the
            // PFMstJnlMng mapping setter is expected to supply.
            return table;
        }

        /// <summary>
        /// PFMstJnlMng用データテーブル生成(ReadOnlyの項目のみ設定)
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstJnlMng[] databuff,
            DateTime updttm, int uppc, int upstaff)
        {
            // DataTableを作成
            DataTable table = new DataTable("PFMstJnlMng");
            // ChID
            table.Columns.Add(new DataColumn("ChID", typeof(int))
            {
                AllowDBNull = false,
                AutoIncrement = false
            });
            // Description
            table.Columns.Add(new DataColumn("Description", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 256
            });
            // UpSeq
            table.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpDTTM
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpPC
            table.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // UpStaff
            table.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeDTTM
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakePC
            table.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });
            // MakeStaff
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false
            });

            // Only ChID and Description are read from this variable. The other seven columns come
            // from the arguments and the constant 0.
            CLDataPFMstJnlMng data;
            // As in every builder here, an empty array gives an empty table and a null array
            // throws at the loop.
            foreach (CLDataPFMstJnlMng item in databuff)
            {
                // Each record is converted once, and the converted object supplies ChID and
                // Description for the row.
                data = item.ToMakeDBFieldSizeStringTbl();

                // With updttm=T, uppc=3, upstaff=7, each row is ChID, Description, 0, T, 3, 7, T,
                // 3, 7. UpSeq is fixed at 0, and the update and creation audit groups are
                // identical.
                table.Rows.Add(
                    data.ChID,
                    data.Description,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                    );
            }

            // Returns the same column layout as the overload without arguments.
            return table;
        }

        /// <summary>
        /// PFMstJnlMng multibulkcopyの列設定
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(
            this CLDataPFMstJnlMng[] databuff,
            CLDbSqlBulkCopy bulkcopy
            )
        {
            // Passes the bulk copy to SetBulkCopyColumnMappingForPFMstJnlMng without reading
            // databuff. The array type only selects this overload, as with the other tables.
            SetBulkCopyColumnMappingForPFMstJnlMng(bulkcopy);
        }
        #endregion

    }
}
