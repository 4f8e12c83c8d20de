/*
 * Builds ADO.NET DataTables for bulk inserts into three tables, GLTrzEel, GLTrzFree and
 * GLTrzLblOut, from arrays of their record types. It also prepares a CLDbSqlBulkCopy by setting
 * its destination table and a same-name column mapping. Each record type has two builders. One
 * copies every field, audit columns included, from the records. The other keeps the data fields
 * but writes UpSeq 0 and the caller's time, PC and staff into both the Up and Make audit columns.
 * Every record first goes through CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl, and
 * its row is filled from the returned record. Column order, positional row values and mapping
 * pairs are kept in the same sequence, and each DataTable carries the table name that the mapping
 * sets as destination.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
    public static partial class CLTrzBulkCopyUtil
    {
        #region PublicMethod

        /// <summary>
        /// 
        /// GLTrzEelからDataTableを作成
        /// 
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLTrzEel[] databuff)
        {
            // Names the table GLTrzEel, the same string SetBulkCopyColumnMappingForGLTrzEel sets
            // as the destination, so the in-memory table and the mapping describe one target. An
            // empty input array yields this table with its nineteen columns and no rows; a null
            // array makes the foreach below throw NullReferenceException.
            var retbuff = new DataTable("GLTrzEel");

            // RID is one of only three non-null columns in this table, with ItemCD and PairItemCD;
            // a row whose RID arrives as DBNull makes Rows.Add throw NoNullAllowedException, and
            // the value must convert to Int64.
            retbuff.Columns.Add(new DataColumn("RID", typeof(long))
            {
                AllowDBNull = false,
                AutoIncrement = false,
            });
            // MaxLength is enforced by the DataTable itself: a six-character ItemCD is accepted,
            // while a seven-character one makes Rows.Add throw ArgumentException, so that row
            // never reaches the bulk copy.
            retbuff.Columns.Add(new DataColumn("ItemCD", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 6,
            });
            // PairItemCD mirrors ItemCD in type, length and non-null rule; the Pair columns
            // further down repeat the KindCD, Emg and Rslt widths of 3, 1 and 20.
            retbuff.Columns.Add(new DataColumn("PairItemCD", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 6,
            });
            // From here on every column accepts DBNull, so an absent value is stored as null
            // rather than rejected; only the length limits still apply.
            retbuff.Columns.Add(new DataColumn("Can", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("KindCD", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 3,
            });
            retbuff.Columns.Add(new DataColumn("Emg", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("Rslt", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 20,
            });
            retbuff.Columns.Add(new DataColumn("PairKindCD", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 3,
            });
            retbuff.Columns.Add(new DataColumn("PairEmg", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("PairRslt", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 20,
            });
            // Days is held as a string of at most four characters, not as a number, so it is
            // passed through as text and never parsed here.
            retbuff.Columns.Add(new DataColumn("Days", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 4,
            });
            retbuff.Columns.Add(new DataColumn("Judge", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // The seven audit columns start here and appear in this same order in every table of
            // this file, which lets both builder overloads fill them positionally as the last
            // seven values of each row.
            retbuff.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });

            // datawk is declared outside the loop but reassigned on every pass, so each row is
            // built only from the current record's result and nothing carries from one record to
            // the next.
            CLDataGLTrzEel datawk;
            // Rows are added in array order, one row per record, so the table's row order follows
            // the input array.
            foreach (var data in databuff)
            {
                // Each row is built from what ToMakeDBFieldSizeStringTbl returns for the record,
                // not from the record as received, so whatever that call does to the values
                // happens before the MaxLength and non-null checks of the columns above.
                datawk = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // Rows.Add takes the values by position, so their order must match the column
                // order above exactly. Nineteen values go into nineteen columns. Swapping two
                // strings of the same width would go unnoticed, while a string longer than its
                // target column's MaxLength throws.
                retbuff.Rows.Add(
                    datawk.RID,
                    datawk.ItemCD,
                    datawk.PairItemCD,
                    datawk.Can,
                    datawk.KindCD,
                    datawk.Emg,
                    datawk.Rslt,
                    datawk.PairKindCD,
                    datawk.PairEmg,
                    datawk.PairRslt,
                    datawk.Days,
                    datawk.Judge,
                    datawk.UpSeq,
                    datawk.UpDTTM,
                    datawk.UpPC,
                    datawk.UpStaff,
                    datawk.MakeDTTM,
                    datawk.MakePC,
                    datawk.MakeStaff);
            }

            // Every row added this way is in the Added state; nothing in this method writes to the
            // database.
            return retbuff;
        }
        /// <summary>
        /// 
        /// GLTrzEelからDataTableを作成
        /// 
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(
            this CLDataGLTrzEel[] databuff,
            DateTime updttm,
            int uppc,
            int upstaff)
        {
            // Builds the same nineteen-column GLTrzEel layout as the overload above; only the
            // audit values in the row loop differ, so a column change has to be made in both
            // builders and in the mapping.
            var retbuff = new DataTable("GLTrzEel");

            // The columns are declared again here rather than shared with the first overload, so
            // these null rules and widths are what govern rows stamped with caller-supplied audit
            // values.
            retbuff.Columns.Add(new DataColumn("RID", typeof(long))
            {
                AllowDBNull = false,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("ItemCD", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 6,
            });
            retbuff.Columns.Add(new DataColumn("PairItemCD", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 6,
            });
            retbuff.Columns.Add(new DataColumn("Can", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("KindCD", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 3,
            });
            retbuff.Columns.Add(new DataColumn("Emg", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("Rslt", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 20,
            });
            retbuff.Columns.Add(new DataColumn("PairKindCD", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 3,
            });
            retbuff.Columns.Add(new DataColumn("PairEmg", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("PairRslt", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 20,
            });
            retbuff.Columns.Add(new DataColumn("Days", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 4,
            });
            retbuff.Columns.Add(new DataColumn("Judge", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // UpDTTM and MakeDTTM both receive the single updttm argument in the loop below, so
            // every row from this overload has equal update and creation times.
            retbuff.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });

            CLDataGLTrzEel datawk;
            // Each record yields exactly one row, in array order; an empty array leaves the table
            // with columns only.
            foreach (var data in databuff)
            {
                // The data fields still come from the size helper's result; only the seven audit
                // fields are taken from the method's parameters.
                datawk = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // The first twelve values come from the record and the last seven are replaced.
                // UpSeq is 0, and the time, PC and staff arguments fill both the Up and the Make
                // columns. For uppc 3 and upstaff 12, a record with UpSeq 5 and MakePC 7 yields
                // UpSeq 0, UpPC 3, MakePC 3, UpStaff 12 and MakeStaff 12.
                retbuff.Rows.Add(
                    datawk.RID,
                    datawk.ItemCD,
                    datawk.PairItemCD,
                    datawk.Can,
                    datawk.KindCD,
                    datawk.Emg,
                    datawk.Rslt,
                    datawk.PairKindCD,
                    datawk.PairEmg,
                    datawk.PairRslt,
                    datawk.Days,
                    datawk.Judge,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff);
            }

            // The returned table holds the caller's audit stamp on every row regardless of what
            // the records carried.
            return retbuff;
        }
        /// <summary>
        /// 
        /// GLTrzEelのバルクコピー項目ﾏｯﾋﾟﾝｸﾞ作成
        /// 
        /// </summary>
        public static void SetBulkCopyColumnMapping(
            this CLDataGLTrzEel[] databuff,
            CLDbSqlBulkCopy bulkcopy)
        {
            // Which mapping is applied depends only on the array's element type, which picks this
            // overload; the destination and pairs are set by SetBulkCopyColumnMappingForGLTrzEel
            // from bulkcopy alone.
            SetBulkCopyColumnMappingForGLTrzEel(bulkcopy);
        }
        /// <summary>
        /// 
        /// GLTrzEelのバルクコピー項目ﾏｯﾋﾟﾝｸﾞ作成
        /// 
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLTrzEel(
            CLDbSqlBulkCopy bulkcopy)
        {

            // Setting the destination to GLTrzEel pairs this mapping with the DataTables named
            // GLTrzEel that both builders above produce.
            bulkcopy.DestinationTableName = "GLTrzEel";
            // Every pair uses the same name on both sides, and the list holds all nineteen
            // DataTable columns in their declared order; a column added to the builders needs a
            // matching pair here.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
                new KeyValuePair<string,string>("RID","RID"),
                new KeyValuePair<string,string>("ItemCD","ItemCD"),
                new KeyValuePair<string,string>("PairItemCD","PairItemCD"),
                new KeyValuePair<string,string>("Can","Can"),
                new KeyValuePair<string,string>("KindCD","KindCD"),
                new KeyValuePair<string,string>("Emg","Emg"),
                new KeyValuePair<string,string>("Rslt","Rslt"),
                new KeyValuePair<string,string>("PairKindCD","PairKindCD"),
                new KeyValuePair<string,string>("PairEmg","PairEmg"),
                new KeyValuePair<string,string>("PairRslt","PairRslt"),
                new KeyValuePair<string,string>("Days","Days"),
                new KeyValuePair<string,string>("Judge","Judge"),
                new KeyValuePair<string,string>("UpSeq","UpSeq"),
                new KeyValuePair<string,string>("UpDTTM","UpDTTM"),
                new KeyValuePair<string,string>("UpPC","UpPC"),
                new KeyValuePair<string,string>("UpStaff","UpStaff"),
                new KeyValuePair<string,string>("MakeDTTM","MakeDTTM"),
                new KeyValuePair<string,string>("MakePC","MakePC"),
                new KeyValuePair<string,string>("MakeStaff","MakeStaff")});

        }


        /// <summary>
        /// 
        /// GLTrzFreeからDataTableを作成
        /// 
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLTrzFree[] databuff)
        {
            // A GLTrzFree table holds seventeen columns; as with GLTrzEel, an empty array yields
            // only the schema and a null array throws in the foreach.
            var retbuff = new DataTable("GLTrzFree");

            // ID is declared non-null and auto-increment, the only auto-increment column in this
            // file, and the row loop still passes each record's ID into this first position.
            retbuff.Columns.Add(new DataColumn("ID", typeof(long))
            {
                AllowDBNull = false,
                AutoIncrement = true,
            });
            retbuff.Columns.Add(new DataColumn("MsgDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // ParamTyp allows three characters while Param1 to Param4 each allow sixty-four; a
            // 65-character Param1 makes Rows.Add throw ArgumentException.
            retbuff.Columns.Add(new DataColumn("ParamTyp", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 3,
            });
            retbuff.Columns.Add(new DataColumn("Param1", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 64,
            });
            retbuff.Columns.Add(new DataColumn("Param2", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 64,
            });
            retbuff.Columns.Add(new DataColumn("Param3", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 64,
            });
            retbuff.Columns.Add(new DataColumn("Param4", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 64,
            });
            // RID here accepts DBNull, unlike the non-null RID of the other two tables, so a
            // GLTrzFree row may carry no RID.
            retbuff.Columns.Add(new DataColumn("RID", typeof(long))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // MsgData is the only string column in this file with no MaxLength, so the DataTable
            // places no length limit on it.
            retbuff.Columns.Add(new DataColumn("MsgData", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("Snd", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // The audit block repeats the GLTrzEel layout, so both GLTrzFree builders end their
            // value lists with the same seven audit items.
            retbuff.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });

            CLDataGLTrzFree datawk;
            // One row per record in array order, mirroring the GLTrzEel loop.
            foreach (var data in databuff)
            {
                // The helper is called with a CLDataGLTrzFree and its result is assigned back to
                // that type, so it also accepts and returns this record type; the row uses its
                // result.
                datawk = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // Seventeen positional values, ID first, follow the column order exactly; a
                // reordering here would place values in the wrong columns or fail the type
                // conversion, for example a string landing in MsgDTTM.
                retbuff.Rows.Add(
                    datawk.ID,
                    datawk.MsgDTTM,
                    datawk.ParamTyp,
                    datawk.Param1,
                    datawk.Param2,
                    datawk.Param3,
                    datawk.Param4,
                    datawk.RID,
                    datawk.MsgData,
                    datawk.Snd,
                    datawk.UpSeq,
                    datawk.UpDTTM,
                    datawk.UpPC,
                    datawk.UpStaff,
                    datawk.MakeDTTM,
                    datawk.MakePC,
                    datawk.MakeStaff);
            }

            // The table is returned with all rows in the Added state and no database work done.
            return retbuff;
        }
        /// <summary>
        /// 
        /// GLTrzFreeからDataTableを作成
        /// 
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(
            this CLDataGLTrzFree[] databuff,
            DateTime updttm,
            int uppc,
            int upstaff)
        {
            // Same seventeen-column GLTrzFree schema as the first builder; only the seven audit
            // values in the loop differ, so both must change together.
            var retbuff = new DataTable("GLTrzFree");

            // ID keeps its auto-increment flag in this overload too and still receives each
            // record's own ID in the loop.
            retbuff.Columns.Add(new DataColumn("ID", typeof(long))
            {
                AllowDBNull = false,
                AutoIncrement = true,
            });
            retbuff.Columns.Add(new DataColumn("MsgDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("ParamTyp", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 3,
            });
            retbuff.Columns.Add(new DataColumn("Param1", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 64,
            });
            retbuff.Columns.Add(new DataColumn("Param2", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 64,
            });
            retbuff.Columns.Add(new DataColumn("Param3", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 64,
            });
            retbuff.Columns.Add(new DataColumn("Param4", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 64,
            });
            retbuff.Columns.Add(new DataColumn("RID", typeof(long))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MsgData", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("Snd", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });

            CLDataGLTrzFree datawk;
            // Each record yields one row in array order; an empty array returns columns only.
            foreach (var data in databuff)
            {
                // Data values come from the helper's result; the audit values come from the
                // parameters instead.
                datawk = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // The ten data values come from the record; UpSeq is set to 0 and updttm, uppc and
                // upstaff each fill two columns, Up and Make. With updttm T, every row gets UpDTTM
                // T and MakeDTTM T whatever the record held.
                retbuff.Rows.Add(
                    datawk.ID,
                    datawk.MsgDTTM,
                    datawk.ParamTyp,
                    datawk.Param1,
                    datawk.Param2,
                    datawk.Param3,
                    datawk.Param4,
                    datawk.RID,
                    datawk.MsgData,
                    datawk.Snd,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff);
            }

            // Every row of the returned table carries the same caller-supplied audit stamp.
            return retbuff;
        }
        /// <summary>
        /// 
        /// GLTrzFreeのバルクコピー項目ﾏｯﾋﾟﾝｸﾞ作成
        /// 
        /// </summary>
        public static void SetBulkCopyColumnMapping(
            this CLDataGLTrzFree[] databuff,
            CLDbSqlBulkCopy bulkcopy)
        {
            // Forwards to SetBulkCopyColumnMappingForGLTrzFree; the CLDataGLTrzFree[] element type
            // is what routes a call here instead of to the GLTrzEel version.
            SetBulkCopyColumnMappingForGLTrzFree(bulkcopy);
        }
        /// <summary>
        /// 
        /// GLTrzFreeのバルクコピー項目ﾏｯﾋﾟﾝｸﾞ作成
        /// 
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLTrzFree(
            CLDbSqlBulkCopy bulkcopy)
        {

            // GLTrzFree matches the name given to the DataTables built from CLDataGLTrzFree
            // arrays, tying the mapping to those tables.
            bulkcopy.DestinationTableName = "GLTrzFree";
            // Seventeen same-name pairs in the DataTable's column order, ID included, so the ID
            // column takes part in the mapping like any other column.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
                new KeyValuePair<string,string>("ID","ID"),
                new KeyValuePair<string,string>("MsgDTTM","MsgDTTM"),
                new KeyValuePair<string,string>("ParamTyp","ParamTyp"),
                new KeyValuePair<string,string>("Param1","Param1"),
                new KeyValuePair<string,string>("Param2","Param2"),
                new KeyValuePair<string,string>("Param3","Param3"),
                new KeyValuePair<string,string>("Param4","Param4"),
                new KeyValuePair<string,string>("RID","RID"),
                new KeyValuePair<string,string>("MsgData","MsgData"),
                new KeyValuePair<string,string>("Snd","Snd"),
                new KeyValuePair<string,string>("UpSeq","UpSeq"),
                new KeyValuePair<string,string>("UpDTTM","UpDTTM"),
                new KeyValuePair<string,string>("UpPC","UpPC"),
                new KeyValuePair<string,string>("UpStaff","UpStaff"),
                new KeyValuePair<string,string>("MakeDTTM","MakeDTTM"),
                new KeyValuePair<string,string>("MakePC","MakePC"),
                new KeyValuePair<string,string>("MakeStaff","MakeStaff")});

        }



        /// <summary>
        /// 
        /// GLTrzLblOutからDataTableを作成
        /// 
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLTrzLblOut[] databuff)
        {
            // GLTrzLblOut is the widest table in this file, with thirty-four columns; empty and
            // null arrays behave as for the other tables.
            var retbuff = new DataTable("GLTrzLblOut");

            // RID, ContTyp, InContSeq and Seq are the four non-null columns of this table; DBNull
            // in any of them makes Rows.Add throw NoNullAllowedException.
            retbuff.Columns.Add(new DataColumn("RID", typeof(long))
            {
                AllowDBNull = false,
                AutoIncrement = false,
            });
            // ContTyp allows a single character, a width shared by Can, ContFmt, OutSTS,
            // BatOutFlg, EndRec, Snd and SndEx below; a two-character value in any of them throws.
            retbuff.Columns.Add(new DataColumn("ContTyp", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // InContSeq and Seq are non-null ints, so every record must supply both with values
            // convertible to Int32.
            retbuff.Columns.Add(new DataColumn("InContSeq", typeof(int))
            {
                AllowDBNull = false,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("Seq", typeof(int))
            {
                AllowDBNull = false,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("Can", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("ContCD", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 3,
            });
            retbuff.Columns.Add(new DataColumn("PContCD", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 3,
            });
            retbuff.Columns.Add(new DataColumn("ContFmt", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("OutSTS", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // FstLblOutDTTM, like SndDTTM and SndExDTTM further down, is a DateTime column that
            // accepts DBNull.
            retbuff.Columns.Add(new DataColumn("FstLblOutDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("OutCnt", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("BatOutFlg", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("DispArea", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 4,
            });
            // DispDT is a string of up to eight characters, not a DateTime, so no date conversion
            // happens when it is added.
            retbuff.Columns.Add(new DataColumn("DispDT", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 8,
            });
            retbuff.Columns.Add(new DataColumn("DispSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("EndRec", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // SndDTTM, SndCnt and Snd form a group that SndExDTTM, SndExCnt and SndEx repeat with
            // the same types and widths.
            retbuff.Columns.Add(new DataColumn("SndDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("SndCnt", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("Snd", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("SndExDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("SndExCnt", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("SndEx", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            // NinBarCD allows twenty characters and NinCom1 to NinCom4 thirty-two each; a
            // 33-character NinCom value makes Rows.Add throw ArgumentException.
            retbuff.Columns.Add(new DataColumn("NinBarCD", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 20,
            });
            retbuff.Columns.Add(new DataColumn("NinCom1", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 32,
            });
            retbuff.Columns.Add(new DataColumn("NinCom2", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 32,
            });
            retbuff.Columns.Add(new DataColumn("NinCom3", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 32,
            });
            retbuff.Columns.Add(new DataColumn("NinCom4", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 32,
            });
            // The audit columns occupy positions twenty-eight to thirty-four, matching the last
            // seven values of each row in both builders.
            retbuff.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });

            CLDataGLTrzLblOut datawk;
            // One row per record in array order.
            foreach (var data in databuff)
            {
                // The row is filled from the helper's result for this record, so its output must
                // satisfy the widths and non-null rules declared above.
                datawk = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // Thirty-four positional values in column order; a value missing or out of place
                // shifts every later one, which can surface as a conversion error or a length
                // violation on a one-character column.
                retbuff.Rows.Add(
                    datawk.RID,
                    datawk.ContTyp,
                    datawk.InContSeq,
                    datawk.Seq,
                    datawk.Can,
                    datawk.ContCD,
                    datawk.PContCD,
                    datawk.ContFmt,
                    datawk.OutSTS,
                    datawk.FstLblOutDTTM,
                    datawk.OutCnt,
                    datawk.BatOutFlg,
                    datawk.DispArea,
                    datawk.DispDT,
                    datawk.DispSeq,
                    datawk.EndRec,
                    datawk.SndDTTM,
                    datawk.SndCnt,
                    datawk.Snd,
                    datawk.SndExDTTM,
                    datawk.SndExCnt,
                    datawk.SndEx,
                    datawk.NinBarCD,
                    datawk.NinCom1,
                    datawk.NinCom2,
                    datawk.NinCom3,
                    datawk.NinCom4,
                    datawk.UpSeq,
                    datawk.UpDTTM,
                    datawk.UpPC,
                    datawk.UpStaff,
                    datawk.MakeDTTM,
                    datawk.MakePC,
                    datawk.MakeStaff);
            }

            // The returned rows are all in the Added state; writing them out is left to the bulk
            // copy.
            return retbuff;
        }
        /// <summary>
        /// 
        /// GLTrzLblOutからDataTableを作成
        /// 
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(
            this CLDataGLTrzLblOut[] databuff,
            DateTime updttm,
            int uppc,
            int upstaff)
        {
            // Same thirty-four-column GLTrzLblOut schema as the first builder; only the audit
            // values in the loop differ, so schema edits belong in both.
            var retbuff = new DataTable("GLTrzLblOut");

            retbuff.Columns.Add(new DataColumn("RID", typeof(long))
            {
                AllowDBNull = false,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("ContTyp", typeof(string))
            {
                AllowDBNull = false,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("InContSeq", typeof(int))
            {
                AllowDBNull = false,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("Seq", typeof(int))
            {
                AllowDBNull = false,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("Can", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("ContCD", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 3,
            });
            retbuff.Columns.Add(new DataColumn("PContCD", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 3,
            });
            retbuff.Columns.Add(new DataColumn("ContFmt", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("OutSTS", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("FstLblOutDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("OutCnt", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("BatOutFlg", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("DispArea", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 4,
            });
            retbuff.Columns.Add(new DataColumn("DispDT", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 8,
            });
            retbuff.Columns.Add(new DataColumn("DispSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("EndRec", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("SndDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("SndCnt", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("Snd", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("SndExDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("SndExCnt", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("SndEx", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 1,
            });
            retbuff.Columns.Add(new DataColumn("NinBarCD", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 20,
            });
            retbuff.Columns.Add(new DataColumn("NinCom1", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 32,
            });
            retbuff.Columns.Add(new DataColumn("NinCom2", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 32,
            });
            retbuff.Columns.Add(new DataColumn("NinCom3", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 32,
            });
            retbuff.Columns.Add(new DataColumn("NinCom4", typeof(string))
            {
                AllowDBNull = true,
                AutoIncrement = false,
                MaxLength = 32,
            });
            retbuff.Columns.Add(new DataColumn("UpSeq", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            // Both UpDTTM and MakeDTTM receive updttm in this overload, so a row's update and
            // creation times are always equal.
            retbuff.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("UpPC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("UpStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakePC", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });
            retbuff.Columns.Add(new DataColumn("MakeStaff", typeof(int))
            {
                AllowDBNull = true,
                AutoIncrement = false,
            });

            CLDataGLTrzLblOut datawk;
            // Each record yields one row in array order.
            foreach (var data in databuff)
            {
                // Data values come from the helper's result; the audit values are replaced below.
                datawk = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // The first twenty-seven values come from the record, and the remaining seven are
                // UpSeq 0 plus the caller's time, PC and staff, each written to both the Up and
                // Make columns. A record with OutCnt 2 and UpSeq 9 yields a row with OutCnt 2 but
                // UpSeq 0.
                retbuff.Rows.Add(
                    datawk.RID,
                    datawk.ContTyp,
                    datawk.InContSeq,
                    datawk.Seq,
                    datawk.Can,
                    datawk.ContCD,
                    datawk.PContCD,
                    datawk.ContFmt,
                    datawk.OutSTS,
                    datawk.FstLblOutDTTM,
                    datawk.OutCnt,
                    datawk.BatOutFlg,
                    datawk.DispArea,
                    datawk.DispDT,
                    datawk.DispSeq,
                    datawk.EndRec,
                    datawk.SndDTTM,
                    datawk.SndCnt,
                    datawk.Snd,
                    datawk.SndExDTTM,
                    datawk.SndExCnt,
                    datawk.SndEx,
                    datawk.NinBarCD,
                    datawk.NinCom1,
                    datawk.NinCom2,
                    datawk.NinCom3,
                    datawk.NinCom4,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff);
            }

            // Every row of the returned table shares the caller's audit stamp.
            return retbuff;
        }
        /// <summary>
        /// 
        /// GLTrzLblOutのバルクコピー項目ﾏｯﾋﾟﾝｸﾞ作成
        /// 
        /// </summary>
        public static void SetBulkCopyColumnMapping(
            this CLDataGLTrzLblOut[] databuff,
            CLDbSqlBulkCopy bulkcopy)
        {
            // Forwards to SetBulkCopyColumnMappingForGLTrzLblOut, chosen by the
            // CLDataGLTrzLblOut[] element type; the destination name and column pairs are set by
            // that method, not here.
            SetBulkCopyColumnMappingForGLTrzLblOut(bulkcopy);
        }
        #endregion
    }
}
