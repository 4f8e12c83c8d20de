/*
 * Converts arrays of table records into System.Data.DataTable objects for bulk loading, and
 * prepares a CLDbSqlBulkCopy with the matching destination table and column mappings. Every
 * builder first passes each record through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl and takes the row values from the
 * returned record. It then adds them to a table whose column names, types, nullability and string
 * lengths are declared here. Most tables have two builders: one copies the record's own audit
 * fields, the other takes the update time, PC and staff from the caller. The mapping methods pair
 * each source column name with the same destination name, so a table built here and the mapping
 * for that table must keep identical column names. Build the table and set the mapping on the bulk
 * copy before the bulk copy is run.
 */
using System;
using System.Collections.Generic;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
    public static partial class CLTrzBulkCopyUtil
    {

        /// <summary>
        /// Points the bulk copy at PFMstPatItemRsltGr and maps twelve columns one to one by name.
        /// The source rows must carry columns with exactly these names. The method builds nothing
        /// itself, so the caller supplies a matching table or reader.
        /// </summary>
        public static void SetBulkCopyColumnMappingForPFMstPatItemRsltGr(CLDbSqlBulkCopy bulkcopy)
        {
            // Each pair is (source column, destination column). Both sides are the same string, so
            // renaming a column means changing the key, the value and the producer of the source
            // data together.
            var mapping = new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("RsltGrCD", "RsltGrCD"),
                new KeyValuePair<string, string>("InpKey", "InpKey"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("RsltGrNM", "RsltGrNM"),
                new KeyValuePair<string, string>("Rslt", "Rslt"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            };

            // The target table is fixed here rather than passed in, so the caller only needs to
            // supply the bulk copy instance.
            bulkcopy.DestinationTableName = "PFMstPatItemRsltGr";            
            bulkcopy.SetBulkCopyColumnMapping(mapping);
            
        }

        /// <summary>
        /// Builds a ten-column PFMstRace table and copies every field of each record, including its
        /// own UpSeq and audit values, unchanged into one row. An empty array yields a table with
        /// the full schema and no rows. A null array makes the foreach throw NullReferenceException
        /// before any row is added.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataPFMstRace[] databuff)
        {
            // The DataTable name matches the destination table for readability only. The bulk copy
            // mapping works on column names, not on this table name.
            System.Data.DataTable tbl = new System.Data.DataTable("PFMstRace");

            // AllowDBNull = false makes the DataTable reject a row whose RaceCD is null when
            // Rows.Add runs. MaxLength = 4 makes a longer string throw ArgumentException there
            // too, so a five-character code fails on Rows.Add rather than at the database.
            tbl.Columns.Add(new System.Data.DataColumn("RaceCD", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("RaceNM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            // Numeric and DateTime columns carry no MaxLength and allow null. Rows.Add converts
            // each value to the column type and throws if the conversion fails.
            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});

            // Holds the record returned by the field-size helper. Row values are read from this
            // returned record, never from the loop variable directly.
            CLDataPFMstRace databuffTemp;
            foreach (CLDataPFMstRace tmp in databuff)
            {
                // Each record is converted before use, one call per element, so the helper's
                // result decides what string values reach the table.
                databuffTemp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(tmp);
                // The object array is positional: its order must match the Columns.Add order above
                // exactly. Swapping UpPC and UpStaff here would not fail, because both are Int32,
                // but would silently store each value in the other's column.
                tbl.Rows.Add(new object[] { 
                                databuffTemp.RaceCD, 
                                databuffTemp.Can,
                                databuffTemp.RaceNM,
                                databuffTemp.UpSeq,
                                databuffTemp.UpDTTM,
                                databuffTemp.UpPC,
                                databuffTemp.UpStaff,
                                databuffTemp.MakeDTTM,
                                databuffTemp.MakePC,
                                databuffTemp.MakeStaff
                            });
            }
            // The returned table is not attached to any DataSet or connection. The caller hands it
            // to the bulk copy after SetBulkCopyColumnMapping has prepared the same column names.
            return tbl;
        }
        /// <summary>
        /// Same schema as the first PFMstRace builder, but the record's audit fields are ignored.
        /// Each row gets UpSeq 0, and the caller's updttm, uppc and upstaff go into both the Up*
        /// and Make* columns, so every row reads as created and last updated by the same call.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataPFMstRace[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            System.Data.DataTable tbl = new System.Data.DataTable("PFMstRace");

            // This column list repeats the first overload's list. Both must change together, or
            // one overload will produce tables the shared mapping no longer fits.
            tbl.Columns.Add(new System.Data.DataColumn("RaceCD", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("RaceNM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});

            CLDataPFMstRace databuffTemp;
            // Every record in the array receives the same stamp values; nothing here varies per
            // row except the three copied fields.
            foreach (CLDataPFMstRace tmp in databuff)
            {
                databuffTemp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(tmp);
                // The first three values come from the record; the rest are literals. With updttm
                // T, uppc 3 and upstaff 12, the row ends with UpSeq 0, UpDTTM T, UpPC 3, UpStaff
                // 12, MakeDTTM T, MakePC 3, MakeStaff 12.
                tbl.Rows.Add(new object[] { 
                                databuffTemp.RaceCD, 
                                databuffTemp.Can,
                                databuffTemp.RaceNM,
                                0, updttm, uppc, upstaff, updttm, uppc, upstaff
                            });
            }
            return tbl;
        }

        /// <summary>
        /// The body never reads databuff. The array's element type only selects which table's
        /// mapping applies, so the call works on an empty or null array and lets callers write
        /// records.SetBulkCopyColumnMapping(bulkcopy) next to records.ToDataTableForBulkInsert().
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataPFMstRace[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            SetBulkCopyColumnMappingForPFMstRace(bulkcopy);
        }
        /// <summary>
        /// Maps the ten PFMstRace columns one to one by name. These are the same names both
        /// PFMstRace builders give their DataTable columns.
        /// </summary>
        public static void SetBulkCopyColumnMappingForPFMstRace(CLDbSqlBulkCopy bulkcopy)
        {
            var mapping = new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("RaceCD", "RaceCD"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("RaceNM", "RaceNM"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            };

            // The destination is fixed to PFMstRace, so the mapping and the source table must both
            // use that table's column names.
            bulkcopy.DestinationTableName = "PFMstRace";
            bulkcopy.SetBulkCopyColumnMapping(mapping);
            
        }

        /// <summary>
        /// Builds a 23-column PFMstStaff table and copies every field of each record, audit fields
        /// included, into one row per record. Empty input gives an empty table with the schema.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataPFMstStaff[] databuff)
        {
            System.Data.DataTable tbl = new System.Data.DataTable("PFMstStaff");

            // StaffID is AutoIncrement with the default seed and step, but each row passes the
            // record's StaffID explicitly, so the DataTable stores the given value. Only a null
            // here would let the DataTable generate one, and AllowDBNull = false rejects a row
            // left without a value.
            tbl.Columns.Add(new System.Data.DataColumn("StaffID", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = true});
            // StartDT and EndDT are strings capped at 8 characters, not DateTime columns. Any
            // value longer than 8 characters throws on Rows.Add.
            tbl.Columns.Add(new System.Data.DataColumn("StartDT", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new System.Data.DataColumn("EndDT", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new System.Data.DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("StaffCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new System.Data.DataColumn("StaffTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("StaffNM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new System.Data.DataColumn("StaffNMKana", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new System.Data.DataColumn("SectionCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new System.Data.DataColumn("FacilitiesCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            tbl.Columns.Add(new System.Data.DataColumn("DeptCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("WardCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("TelNO", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 15 });
            // Description allows up to 256 characters; MailAddress and PdaAddress below allow 64
            // each. These caps are enforced by the DataTable before the data reaches the server.
            tbl.Columns.Add(new System.Data.DataColumn("Description", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new System.Data.DataColumn("MailAddress", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new System.Data.DataColumn("PdaAddress", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});

            CLDataPFMstStaff databuffTemp;
            foreach (CLDataPFMstStaff tmp in databuff)
            {
                // Each record passes through the field-size helper, and its result supplies all 23
                // values.
                databuffTemp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(tmp);
                // The order of these 23 values must follow the Columns.Add order exactly, because
                // Rows.Add assigns by position and not by name.
                tbl.Rows.Add(new object[] { 
                                databuffTemp.StaffID, 
                                databuffTemp.StartDT,
                                databuffTemp.EndDT,
                                databuffTemp.Can,
                                databuffTemp.StaffCD,
                                databuffTemp.StaffTyp,
                                databuffTemp.StaffNM,
                                databuffTemp.StaffNMKana,
                                databuffTemp.SectionCD,
                                databuffTemp.FacilitiesCD,
                                databuffTemp.DeptCD,
                                databuffTemp.WardCD,
                                databuffTemp.TelNO,
                                databuffTemp.Description,
                                databuffTemp.MailAddress,
                                databuffTemp.PdaAddress,
                                databuffTemp.UpSeq,
                                databuffTemp.UpDTTM,
                                databuffTemp.UpPC,
                                databuffTemp.UpStaff,
                                databuffTemp.MakeDTTM,
                                databuffTemp.MakePC,
                                databuffTemp.MakeStaff
                            });
            }
            return tbl;
        }
        /// <summary>
        /// Builds the same PFMstStaff schema but stamps the caller's audit values. UpSeq is 0 and
        /// updttm, uppc and upstaff fill both the Up* and Make* columns of every row.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataPFMstStaff[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            System.Data.DataTable tbl = new System.Data.DataTable("PFMstStaff");

            // This schema copies the first PFMstStaff overload column for column and must be kept
            // in step with it and with the PFMstStaff mapping.
            tbl.Columns.Add(new System.Data.DataColumn("StaffID", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = true});
            tbl.Columns.Add(new System.Data.DataColumn("StartDT", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new System.Data.DataColumn("EndDT", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new System.Data.DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("StaffCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new System.Data.DataColumn("StaffTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("StaffNM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new System.Data.DataColumn("StaffNMKana", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new System.Data.DataColumn("SectionCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new System.Data.DataColumn("FacilitiesCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            tbl.Columns.Add(new System.Data.DataColumn("DeptCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("WardCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("TelNO", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 15 });
            tbl.Columns.Add(new System.Data.DataColumn("Description", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new System.Data.DataColumn("MailAddress", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new System.Data.DataColumn("PdaAddress", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});

            CLDataPFMstStaff databuffTemp;
            foreach (CLDataPFMstStaff tmp in databuff)
            {
                databuffTemp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(tmp);
                // Sixteen record fields come first, then seven literals for UpSeq through
                // MakeStaff. Adding a column before UpSeq requires inserting its value before the
                // 0, or every audit value shifts one column.
                tbl.Rows.Add(new object[] { 
                                databuffTemp.StaffID, 
                                databuffTemp.StartDT,
                                databuffTemp.EndDT,
                                databuffTemp.Can,
                                databuffTemp.StaffCD,
                                databuffTemp.StaffTyp,
                                databuffTemp.StaffNM,
                                databuffTemp.StaffNMKana,
                                databuffTemp.SectionCD,
                                databuffTemp.FacilitiesCD,
                                databuffTemp.DeptCD,
                                databuffTemp.WardCD,
                                databuffTemp.TelNO,
                                databuffTemp.Description,
                                databuffTemp.MailAddress,
                                databuffTemp.PdaAddress,
                                0, updttm, uppc, upstaff, updttm, uppc, upstaff
                            });
            }
            return tbl;
        }

        /// <summary>
        /// The array is not read; its element type only routes the call to the PFMstStaff mapping.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataPFMstStaff[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            SetBulkCopyColumnMappingForPFMstStaff(bulkcopy);
        }
        /// <summary>
        /// Maps all 23 PFMstStaff columns by identical names, StaffID included. The explicit
        /// StaffID values in the built table are therefore sent to the destination column.
        /// </summary>
        public static void SetBulkCopyColumnMappingForPFMstStaff(CLDbSqlBulkCopy bulkcopy)
        {
            var mapping = new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("StaffID", "StaffID"),
                new KeyValuePair<string, string>("StartDT", "StartDT"),
                new KeyValuePair<string, string>("EndDT", "EndDT"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("StaffCD", "StaffCD"),
                new KeyValuePair<string, string>("StaffTyp", "StaffTyp"),
                new KeyValuePair<string, string>("StaffNM", "StaffNM"),
                new KeyValuePair<string, string>("StaffNMKana", "StaffNMKana"),
                new KeyValuePair<string, string>("SectionCD", "SectionCD"),
                new KeyValuePair<string, string>("FacilitiesCD", "FacilitiesCD"),
                new KeyValuePair<string, string>("DeptCD", "DeptCD"),
                new KeyValuePair<string, string>("WardCD", "WardCD"),
                new KeyValuePair<string, string>("TelNO", "TelNO"),
                new KeyValuePair<string, string>("Description", "Description"),
                new KeyValuePair<string, string>("MailAddress", "MailAddress"),
                new KeyValuePair<string, string>("PdaAddress", "PdaAddress"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            };

            // The destination is set to PFMstStaff before the mapping pairs are passed on.
            bulkcopy.DestinationTableName = "PFMstStaff";
            bulkcopy.SetBulkCopyColumnMapping(mapping);
            
        }

        /// <summary>
        /// Builds a 17-column PFTrzAlert table and copies every record field, including ConfPC,
        /// ConfStaff, ConfDTTM and the Up* values. This table has no Make* columns.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataPFTrzAlert[] databuff)
        {
            System.Data.DataTable tbl = new System.Data.DataTable("PFTrzAlert");

            // Seq is AutoIncrement and not nullable. The row supplies the record's Seq, so that
            // value is stored rather than a generated one.
            tbl.Columns.Add(new System.Data.DataColumn("Seq", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = true});
            tbl.Columns.Add(new System.Data.DataColumn("AlertDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("DeviceID", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            // AppID is capped at 18 characters, and MsgCom and SubCom below at 256. A longer value
            // throws ArgumentException in Rows.Add.
            tbl.Columns.Add(new System.Data.DataColumn("AppID", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 18 });
            tbl.Columns.Add(new System.Data.DataColumn("ErrCD", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("ErrLv", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("MsgCom", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new System.Data.DataColumn("SubCom", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new System.Data.DataColumn("ViewMode", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("ConfFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("ConfPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("ConfStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("ConfDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});

            CLDataPFTrzAlert databuffTemp;
            foreach (CLDataPFTrzAlert tmp in databuff)
            {
                // The field-size helper's returned record, not the input element, is the source of
                // every row value.
                databuffTemp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(tmp);
                // Seventeen positional values in Columns.Add order. ConfDTTM must stay thirteenth,
                // before UpSeq, or the DateTime and Int32 columns receive mismatched values.
                tbl.Rows.Add(new object[] { 
                                databuffTemp.Seq, 
                                databuffTemp.AlertDTTM,
                                databuffTemp.DeviceID,
                                databuffTemp.AppID,
                                databuffTemp.ErrCD,
                                databuffTemp.ErrLv,
                                databuffTemp.MsgCom,
                                databuffTemp.SubCom,
                                databuffTemp.ViewMode,
                                databuffTemp.ConfFlg,
                                databuffTemp.ConfPC,
                                databuffTemp.ConfStaff,
                                databuffTemp.ConfDTTM,
                                databuffTemp.UpSeq,
                                databuffTemp.UpDTTM,
                                databuffTemp.UpPC,
                                databuffTemp.UpStaff
                            });
            }
            return tbl;
        }
        /// <summary>
        /// Builds the PFTrzAlert schema but replaces only the four Up* values with UpSeq 0 and the
        /// caller's updttm, uppc and upstaff. The confirmation fields still come from each record.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataPFTrzAlert[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            System.Data.DataTable tbl = new System.Data.DataTable("PFTrzAlert");

            // This column list repeats the first PFTrzAlert overload and must match it and the
            // PFTrzAlert mapping name for name.
            tbl.Columns.Add(new System.Data.DataColumn("Seq", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = true});
            tbl.Columns.Add(new System.Data.DataColumn("AlertDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("DeviceID", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("AppID", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 18 });
            tbl.Columns.Add(new System.Data.DataColumn("ErrCD", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("ErrLv", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("MsgCom", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new System.Data.DataColumn("SubCom", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new System.Data.DataColumn("ViewMode", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("ConfFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("ConfPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("ConfStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("ConfDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});

            CLDataPFTrzAlert databuffTemp;
            foreach (CLDataPFTrzAlert tmp in databuff)
            {
                databuffTemp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(tmp);
                // Thirteen record values are followed by four literals. With updttm T, uppc 5 and
                // upstaff 40, each row ends 0, T, 5, 40 for UpSeq, UpDTTM, UpPC and UpStaff.
                tbl.Rows.Add(new object[] { 
                                databuffTemp.Seq, 
                                databuffTemp.AlertDTTM,
                                databuffTemp.DeviceID,
                                databuffTemp.AppID,
                                databuffTemp.ErrCD,
                                databuffTemp.ErrLv,
                                databuffTemp.MsgCom,
                                databuffTemp.SubCom,
                                databuffTemp.ViewMode,
                                databuffTemp.ConfFlg,
                                databuffTemp.ConfPC,
                                databuffTemp.ConfStaff,
                                databuffTemp.ConfDTTM,
                                0, updttm, uppc, upstaff
                            });
            }
            return tbl;
        }

        /// <summary>
        /// The array contents are ignored; only its element type selects the PFTrzAlert mapping.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataPFTrzAlert[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            SetBulkCopyColumnMappingForPFTrzAlert(bulkcopy);
        }
        /// <summary>
        /// Maps all 17 PFTrzAlert columns one to one. There is no pair for a Make* column, matching
        /// the table the PFTrzAlert builders create.
        /// </summary>
        public static void SetBulkCopyColumnMappingForPFTrzAlert(CLDbSqlBulkCopy bulkcopy)
        {
            var mapping = new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("Seq", "Seq"),
                new KeyValuePair<string, string>("AlertDTTM", "AlertDTTM"),
                new KeyValuePair<string, string>("DeviceID", "DeviceID"),
                new KeyValuePair<string, string>("AppID", "AppID"),
                new KeyValuePair<string, string>("ErrCD", "ErrCD"),
                new KeyValuePair<string, string>("ErrLv", "ErrLv"),
                new KeyValuePair<string, string>("MsgCom", "MsgCom"),
                new KeyValuePair<string, string>("SubCom", "SubCom"),
                new KeyValuePair<string, string>("ViewMode", "ViewMode"),
                new KeyValuePair<string, string>("ConfFlg", "ConfFlg"),
                new KeyValuePair<string, string>("ConfPC", "ConfPC"),
                new KeyValuePair<string, string>("ConfStaff", "ConfStaff"),
                new KeyValuePair<string, string>("ConfDTTM", "ConfDTTM"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff")
            };

            // The destination is fixed to PFTrzAlert for this mapping.
            bulkcopy.DestinationTableName = "PFTrzAlert";
            bulkcopy.SetBulkCopyColumnMapping(mapping);
            
        }

        /// <summary>
        /// Builds a 15-column PFTrzAppSetting table from each record's own values, audit fields
        /// included. AppID, StaffID, ParamID1 and ParamID2 are the columns that refuse nulls, so a
        /// record missing any of them fails on Rows.Add.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataPFTrzAppSetting[] databuff)
        {
            System.Data.DataTable tbl = new System.Data.DataTable("PFTrzAppSetting");

            tbl.Columns.Add(new System.Data.DataColumn("AppID", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
            // StaffID here is a plain non-null Int32 without AutoIncrement. Every row must supply
            // it, and no value is generated.
            tbl.Columns.Add(new System.Data.DataColumn("StaffID", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("ParamID1", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new System.Data.DataColumn("ParamID2", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new System.Data.DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // Setting has no MaxLength, so the DataTable places no length limit on it. Only the
            // helper or the database can constrain its size.
            tbl.Columns.Add(new System.Data.DataColumn("Setting", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("ParamNM", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            tbl.Columns.Add(new System.Data.DataColumn("Description", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});
            tbl.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false});

            CLDataPFTrzAppSetting databuffTemp;
            foreach (CLDataPFTrzAppSetting tmp in databuff)
            {
                // Each record is first converted by the field-size helper, and only its returned
                // copy is read below.
                databuffTemp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(tmp);
                // Fifteen values in Columns.Add order, with the four non-null columns first.
                // Reordering either list without the other shifts values into the wrong columns.
                tbl.Rows.Add(new object[] { 
                                databuffTemp.AppID, 
                                databuffTemp.StaffID,
                                databuffTemp.ParamID1,
                                databuffTemp.ParamID2,
                                databuffTemp.Can,
                                databuffTemp.Setting,
                                databuffTemp.ParamNM,
                                databuffTemp.Description,
                                databuffTemp.UpSeq,
                                databuffTemp.UpDTTM,
                                databuffTemp.UpPC,
                                databuffTemp.UpStaff,
                                databuffTemp.MakeDTTM,
                                databuffTemp.MakePC,
                                databuffTemp.MakeStaff
                            });
            }
            // Returns the filled table. A table built for PFTrzAppSetting must be matched with a
            // bulk copy destination and mapping that use these same 15 column names.
            return tbl;
	}
	}
}
