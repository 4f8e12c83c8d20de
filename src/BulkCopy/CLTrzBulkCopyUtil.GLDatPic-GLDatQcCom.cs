/*
 * Converts arrays of three kinds of record into ADO.NET DataTables and configures a
 * CLDbSqlBulkCopy to load each table into a destination of the same name. For each record kind,
 * ToDataTableForBulkInsert builds the columns, then adds one row per record from the object
 * returned by that record's ToMakeDBFieldSizeStringTbl. SetBulkCopyColumnMapping (or its ForXxx
 * twin) sets DestinationTableName and pairs every column name with an identical destination name.
 * The two halves share only column-name strings, so a table built here and the mapping set here
 * must change together. Overloads that take updttm, uppc and upstaff ignore the records' own audit
 * fields and stamp every row with those values instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
    public static partial class CLTrzBulkCopyUtil
    {



        /// <summary>
        /// Builds the GLDatPic table with 22 columns and one row per element of databuff. A null
        /// array throws NullReferenceException in the foreach. An empty array yields a table with
        /// all columns and no rows. Only this stamped form exists for GLDatPic, so every row gets
        /// UpSeq 0 and the given update stamp, also copied into the Make columns.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLDatPic[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The table name matches the DestinationTableName set in
            // SetBulkCopyColumnMappingForGLDatPic, though the mapping itself is by column name.
            var tbl = new DataTable("GLDatPic");

            // Columns added with AllowDBNull = false make the row insert fail when the record
            // supplies null there. For this table those columns are RID, ItemCD and Seq.
            tbl.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
            // A DataColumn with MaxLength rejects a longer string when it is assigned, so an
            // ItemCD longer than 6 characters makes Rows.Add throw rather than being cut.
            tbl.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            tbl.Columns.Add(new DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ReexmSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ReexmCnt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // ImgFilePath and Com1 to Com6 each allow up to 256 characters. The one-character
            // columns (Can, Rep, Snd) fail on any string of two or more characters.
            tbl.Columns.Add(new DataColumn("ImgFilePath", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("Com1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("Com2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("Com3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("Com4", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("Com5", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("Com6", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("Rep", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Snd", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // The audit columns UpSeq to MakeStaff are nullable in the table, but this method
            // always fills them from its own arguments, never from the record.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // Rows keep the array's order. Duplicate records are not detected here and become
            // duplicate rows.
            foreach (var item in databuff)
            {
                // Row values come from the object returned by ToMakeDBFieldSizeStringTbl, not from
                // item directly, so any shaping that method does applies before MaxLength is
                // checked.
                var e = item.ToMakeDBFieldSizeStringTbl();
                // Rows.Add(object[]) assigns by position, so this array must list values in
                // exactly the column order above, 22 entries. Inserting or moving a column without
                // moving its value here shifts every later value into the wrong column. Example:
                // uppc 3 and upstaff 17 give UpPC 3, UpStaff 17, MakePC 3 and MakeStaff 17. UpDTTM
                // and MakeDTTM both receive updttm, and UpSeq is the literal 0.
                tbl.Rows.Add(new object[] { e.RID, e.ItemCD, e.Seq, e.Can, e.ReexmSeq, e.ReexmCnt, e.ImgFilePath, e.Com1, e.Com2, e.Com3, e.Com4, e.Com5, e.Com6,
                                            e.Rep, e.Snd, 0, updttm, uppc, upstaff, updttm, uppc, upstaff});
            }

            // The table is returned filled but not written anywhere; sending it to the database is
            // left to the caller's bulk copy.
            return tbl;
        }

        /// <summary>
        /// Extension form so a caller holding the array can write
        /// databuff.SetBulkCopyColumnMapping(bulkcopy). databuff is never read, so a null or empty
        /// array still configures the mapping.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLDatPic[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Delegates to the non-extension method, which can also be used without a record array
            // in hand.
            CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForGLDatPic(bulkcopy);
        }

        /// <summary>
        /// Points bulkcopy at GLDatPic and registers one name pair per column built by
        /// ToDataTableForBulkInsert, 22 in all.
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLDatPic(CLDbSqlBulkCopy bulkcopy)
        {
            // Set before the mappings so the destination and its column pairs are configured by
            // the same call.
            bulkcopy.DestinationTableName = "GLDatPic";
            // Each pair uses the same name on both sides, so a renamed DataTable column needs its
            // pair changed here too, or the two will not line up. The pairs follow the table's
            // column order, but matching is by name, so only the strings must agree.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                                                                    new KeyValuePair<string,string>("RID"       , "RID"),              
                                                                    new KeyValuePair<string,string>("ItemCD"    , "ItemCD"),              
                                                                    new KeyValuePair<string,string>("Seq"       , "Seq"),              
                                                                    new KeyValuePair<string,string>("Can"       , "Can"),              
                                                                    new KeyValuePair<string,string>("ReexmSeq"  , "ReexmSeq"),              
                                                                    new KeyValuePair<string,string>("ReexmCnt"  , "ReexmCnt"),              
                                                                    new KeyValuePair<string,string>("ImgFilePath", "ImgFilePath"),              
                                                                    new KeyValuePair<string,string>("Com1"      , "Com1"),              
                                                                    new KeyValuePair<string,string>("Com2"      , "Com2"),              
                                                                    new KeyValuePair<string,string>("Com3"      , "Com3"),              
                                                                    new KeyValuePair<string,string>("Com4"      , "Com4"),              
                                                                    new KeyValuePair<string,string>("Com5"      , "Com5"),              
                                                                    new KeyValuePair<string,string>("Com6"      , "Com6"),              
                                                                    new KeyValuePair<string,string>("Rep"       , "Rep"),              
                                                                    new KeyValuePair<string,string>("Snd"       , "Snd"),              
                                                                    new KeyValuePair<string,string>("UpSeq"     , "UpSeq"),              
                                                                    new KeyValuePair<string,string>("UpDTTM"    , "UpDTTM"),              
                                                                    new KeyValuePair<string,string>("UpPC"      , "UpPC"),              
                                                                    new KeyValuePair<string,string>("UpStaff"   , "UpStaff"),              
                                                                    new KeyValuePair<string,string>("MakeDTTM"  , "MakeDTTM"),              
                                                                    new KeyValuePair<string,string>("MakePC"    , "MakePC"),              
                                                                    new KeyValuePair<string,string>("MakeStaff" , "MakeStaff"),              
                                          });
        }




        /// <summary>
        /// Builds a GLDatQc table by copying every field, including the audit columns UpSeq to
        /// MakeStaff, unchanged from each record. Use the stamped overload below to overwrite them.
        /// A null array throws in the foreach. An empty array gives a table with no rows.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLDatQc[] databuff)
        {
            // Same name as the destination set in SetBulkCopyColumnMappingForGLDatQc.
            var tbl = new DataTable("GLDatQc");

            // The first six columns, AnaCD to ItemCD, are non-nullable, so a record missing any of
            // them fails when its row is added. Their MaxLength values (4, 2, 3, 2, 8, 6) reject
            // longer strings.
            tbl.Columns.Add(new DataColumn("AnaCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("AnaSeq", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("QCCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("QCCNC", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("TestDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("TestCnt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("DataCnt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // MaxVal to SumVal are decimal columns, so the record values must convert to decimal
            // when the row is added.
            tbl.Columns.Add(new DataColumn("MaxVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MinVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("R", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("S", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Mean", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("SumVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            // SumExpVal is the only double column; it stays double here while the statistics
            // beside it are decimal.
            tbl.Columns.Add(new DataColumn("SumExpVal", typeof(double)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RErr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("XBarErr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // The mark columns Com1Mk and Com2Mk allow 4 characters, and the comment columns Com1,
            // Com2 and Rsv1 allow 128, half the 256 used for GLDatPic comments.
            tbl.Columns.Add(new DataColumn("Com1Mk", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("Com1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            tbl.Columns.Add(new DataColumn("Com2Mk", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("Com2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            tbl.Columns.Add(new DataColumn("Rsv1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            // In this overload the audit columns take whatever the record holds, including null,
            // since they allow DBNull.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // One row per record in array order. Nothing is merged or de-duplicated.
            foreach (var item in databuff)
            {
                // As in the other builders, the converted object e, not item, supplies every
                // value.
                var e = item.ToMakeDBFieldSizeStringTbl();
                // Thirty values by position, matching the 30 columns above one for one, ending
                // with the record's own UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC and
                // MakeStaff.
                tbl.Rows.Add(new object[] { 
                          e.AnaCD, e.AnaSeq, e.QCCD, e.QCCNC, e.TestDT, e.ItemCD, e.Can, e.TestCnt, e.DataCnt, e.MaxVal, e.MinVal, e.R, e.S, e.Mean, e.SumVal, e.SumExpVal, e.RErr, e.XBarErr,
                          e.Com1Mk, e.Com1, e.Com2Mk, e.Com2, e.Rsv1, e.UpSeq, e.UpDTTM, e.UpPC, e.UpStaff, e.MakeDTTM, e.MakePC, e.MakeStaff
                });
            }

            return tbl;
        }

        /// <summary>
        /// Same 30-column GLDatQc table as the overload above, but the seven audit columns are
        /// replaced by the arguments. UpSeq becomes 0, and the Up and Make triples both get updttm,
        /// uppc and upstaff, so each row records the same time, PC and staff for creation and
        /// update.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLDatQc[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The column definitions below must stay identical to the other GLDatQc builder, since
            // both feed the same mapping.
            var tbl = new DataTable("GLDatQc");

            tbl.Columns.Add(new DataColumn("AnaCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("AnaSeq", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("QCCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("QCCNC", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("TestDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("TestCnt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("DataCnt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MaxVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MinVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("R", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("S", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Mean", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("SumVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("SumExpVal", typeof(double)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RErr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("XBarErr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Com1Mk", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("Com1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            tbl.Columns.Add(new DataColumn("Com2Mk", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("Com2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            tbl.Columns.Add(new DataColumn("Rsv1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // A null array throws here. An empty one returns an empty table.
            foreach (var item in databuff)
            {
                // Field shaping happens per record before values reach the row.
                var e = item.ToMakeDBFieldSizeStringTbl();
                // The first 23 values come from the record, and the last seven come from the
                // arguments in the order UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC,
                // MakeStaff. Example: updttm T, uppc 5, upstaff 42 give 0, T, 5, 42, T, 5, 42.
                tbl.Rows.Add(new object[] { 
                          e.AnaCD, e.AnaSeq, e.QCCD, e.QCCNC, e.TestDT, e.ItemCD, e.Can, e.TestCnt, e.DataCnt, e.MaxVal, e.MinVal, e.R, e.S, e.Mean, e.SumVal, e.SumExpVal, e.RErr, e.XBarErr,
                          e.Com1Mk, e.Com1, e.Com2Mk, e.Com2, e.Rsv1, 0, updttm, uppc, upstaff, updttm, uppc, upstaff
                });
            }

            return tbl;
        }

        /// <summary>
        /// Extension wrapper for GLDatQc arrays. databuff is not dereferenced, so its contents or
        /// nullness do not matter.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLDatQc[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The shared mapping applies to tables from either GLDatQc builder, since both produce
            // the same column names.
            CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForGLDatQc(bulkcopy);
        }

        /// <summary>
        /// Targets GLDatQc and registers 30 same-name pairs, one for each column the builders
        /// create.
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLDatQc(CLDbSqlBulkCopy bulkcopy)
        {
            // DestinationTableName matches the DataTable name used by both GLDatQc builders.
            bulkcopy.DestinationTableName = "GLDatQc";
            // Pairs are listed in column order, but only the names must agree with the DataTable.
            // Adding a column to the builders without a pair here leaves that column unmapped.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                                                                    new KeyValuePair<string,string>("AnaCD"     , "AnaCD"),
                                                                    new KeyValuePair<string,string>("AnaSeq"    , "AnaSeq"),
                                                                    new KeyValuePair<string,string>("QCCD"      , "QCCD"),
                                                                    new KeyValuePair<string,string>("QCCNC"     , "QCCNC"),
                                                                    new KeyValuePair<string,string>("TestDT"    , "TestDT"),
                                                                    new KeyValuePair<string,string>("ItemCD"    , "ItemCD"),
                                                                    new KeyValuePair<string,string>("Can"       , "Can"),
                                                                    new KeyValuePair<string,string>("TestCnt"   , "TestCnt"),
                                                                    new KeyValuePair<string,string>("DataCnt"   , "DataCnt"),
                                                                    new KeyValuePair<string,string>("MaxVal"    , "MaxVal"),
                                                                    new KeyValuePair<string,string>("MinVal"    , "MinVal"),
                                                                    new KeyValuePair<string,string>("R"         , "R"),
                                                                    new KeyValuePair<string,string>("S"         , "S"),
                                                                    new KeyValuePair<string,string>("Mean"      , "Mean"),
                                                                    new KeyValuePair<string,string>("SumVal"    , "SumVal"),
                                                                    new KeyValuePair<string,string>("SumExpVal" , "SumExpVal"),
                                                                    new KeyValuePair<string,string>("RErr"      , "RErr"),
                                                                    new KeyValuePair<string,string>("XBarErr"   , "XBarErr"),
                                                                    new KeyValuePair<string,string>("Com1Mk"    , "Com1Mk"),
                                                                    new KeyValuePair<string,string>("Com1"      , "Com1"),
                                                                    new KeyValuePair<string,string>("Com2Mk"    , "Com2Mk"),
                                                                    new KeyValuePair<string,string>("Com2"      , "Com2"),
                                                                    new KeyValuePair<string,string>("Rsv1"      , "Rsv1"),
                                                                    new KeyValuePair<string,string>("UpSeq"     , "UpSeq"),
                                                                    new KeyValuePair<string,string>("UpDTTM"    , "UpDTTM"),
                                                                    new KeyValuePair<string,string>("UpPC"      , "UpPC"),
                                                                    new KeyValuePair<string,string>("UpStaff"   , "UpStaff"),
                                                                    new KeyValuePair<string,string>("MakeDTTM"  , "MakeDTTM"),
                                                                    new KeyValuePair<string,string>("MakePC"    , "MakePC"),
                                                                    new KeyValuePair<string,string>("MakeStaff" , "MakeStaff"),               
                                          });
        }





        /// <summary>
        /// Builds a GLDatQcCom table of 17 columns, copying every field, audit columns included,
        /// from each record as it stands. It shares the AnaCD to TestDT key columns and the comment
        /// columns with GLDatQc but has no ItemCD, counts or statistics.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLDatQcCom[] databuff)
        {
            // The name matches the destination set in SetBulkCopyColumnMappingForGLDatQcCom.
            var tbl = new DataTable("GLDatQcCom");

            // AnaCD, AnaSeq, QCCD, QCCNC and TestDT are non-nullable here as in GLDatQc, with the
            // same maximum lengths.
            tbl.Columns.Add(new DataColumn("AnaCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("AnaSeq", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("QCCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("QCCNC", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("TestDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            // Can follows TestDT directly because this table has no ItemCD column. The positional
            // row arrays below depend on that order.
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Com1Mk", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("Com1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            tbl.Columns.Add(new DataColumn("Com2Mk", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("Com2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            // Audit columns allow DBNull, so null audit fields on a record pass through as nulls
            // in this overload.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // One row per record. An empty array yields an empty table, and a null one throws.
            foreach (var item in databuff)
            {
                // Values are read from the converted object e for every column.
                var e = item.ToMakeDBFieldSizeStringTbl();
                // Seventeen values by position: the ten data fields, then the record's seven audit
                // fields in the column order above.
                tbl.Rows.Add(new object[] { 
                          e.AnaCD, e.AnaSeq, e.QCCD, e.QCCNC, e.TestDT, e.Can, e.Com1Mk, e.Com1, e.Com2Mk, e.Com2, e.UpSeq, e.UpDTTM, e.UpPC, e.UpStaff, e.MakeDTTM, e.MakePC, e.MakeStaff
                });
            }

            return tbl;
        }

        /// <summary>
        /// Stamped GLDatQcCom builder. The ten data columns come from each record, while UpSeq is
        /// set to 0 and both the Up and Make triples receive updttm, uppc and upstaff.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLDatQcCom[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // Same table name and column set as the unstamped builder, so one mapping serves both.
            var tbl = new DataTable("GLDatQcCom");

            tbl.Columns.Add(new DataColumn("AnaCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("AnaSeq", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("QCCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("QCCNC", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("TestDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Com1Mk", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("Com1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            tbl.Columns.Add(new DataColumn("Com2Mk", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("Com2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // Rows follow the array order, and each record produces exactly one row.
            foreach (var item in databuff)
            {
                // Conversion runs once per record before its row is added.
                var e = item.ToMakeDBFieldSizeStringTbl();
                // The literal 0 and the three arguments fill positions 11 to 17, repeated for the
                // Up and Make groups. With uppc 2 and upstaff 9, both UpPC and MakePC are 2, and
                // both UpStaff and MakeStaff are 9.
                tbl.Rows.Add(new object[] { 
                          e.AnaCD, e.AnaSeq, e.QCCD, e.QCCNC, e.TestDT, e.Can, e.Com1Mk, e.Com1, e.Com2Mk, e.Com2, 0, updttm, uppc, upstaff, updttm, uppc, upstaff
                });
            }

            return tbl;
        }

        /// <summary>
        /// Extension wrapper that ignores databuff and applies the GLDatQcCom mapping to bulkcopy.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLDatQcCom[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Forwards to the static method so both call styles configure bulkcopy the same way.
            CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForGLDatQcCom(bulkcopy);
        }

        /// <summary>
        /// Sets GLDatQcCom as the destination and registers 17 same-name pairs matching the
        /// builders' columns.
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLDatQcCom(CLDbSqlBulkCopy bulkcopy)
        {
            // DestinationTableName is assigned before the column pairs, as in the other two
            // mapping methods.
            bulkcopy.DestinationTableName = "GLDatQcCom";
            // Each name must equal a DataTable column name from the GLDatQcCom builders. A column
            // renamed or added there without a matching pair here will not line up with the
            // destination.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                                                                    new KeyValuePair<string,string>("AnaCD"     , "AnaCD"),
                                                                    new KeyValuePair<string,string>("AnaSeq"    , "AnaSeq"),
                                                                    new KeyValuePair<string,string>("QCCD"      , "QCCD"),
                                                                    new KeyValuePair<string,string>("QCCNC"     , "QCCNC"),
                                                                    new KeyValuePair<string,string>("TestDT"    , "TestDT"),
                                                                    new KeyValuePair<string,string>("Can"       , "Can"),
                                                                    new KeyValuePair<string,string>("Com1Mk"    , "Com1Mk"),
                                                                    new KeyValuePair<string,string>("Com1"      , "Com1"),
                                                                    new KeyValuePair<string,string>("Com2Mk"    , "Com2Mk"),
                                                                    new KeyValuePair<string,string>("Com2"      , "Com2"),
                                                                    new KeyValuePair<string,string>("UpSeq"     , "UpSeq"),
                                                                    new KeyValuePair<string,string>("UpDTTM"    , "UpDTTM"),
                                                                    new KeyValuePair<string,string>("UpPC"      , "UpPC"),
                                                                    new KeyValuePair<string,string>("UpStaff"   , "UpStaff"),
                                                                    new KeyValuePair<string,string>("MakeDTTM"  , "MakeDTTM"),
                                                                    new KeyValuePair<string,string>("MakePC"    , "MakePC"),
                                                                    new KeyValuePair<string,string>("MakeStaff" , "MakeStaff"),               
                                          });
        }


    }
}
