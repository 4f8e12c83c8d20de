/*
 * Turns arrays of GLTrzRep and GLTrzRepImage records into in-memory DataTables and sets up a
 * CLDbSqlBulkCopy with a destination table and same-name column mappings for GLTrzPass, GLTrzRep
 * and GLTrzRepImage. Each conversion declares the column names, CLR types, nullability and string
 * lengths in code. It passes every record through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl before adding its values to a row by
 * position. The overloads that take a time, PC and staff value overwrite the update and create
 * audit columns of every row instead of reading them from the records. A caller pairs a table
 * builder with the mapping method for the same table, so DataTable column names and mapping names
 * must stay identical.
 */
using Talnovan.LRP.DB;
using System;
using System.Collections.Generic;
using System.Data;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// バルクコピー処理用コンバート関数群クラス
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        /// <summary>
        /// Points the bulk copy at GLTrzPass and registers 19 column mappings, each of which pairs
        /// a column with the same name on both sides; whatever source feeds this bulk copy must
        /// expose exactly these column names.
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLTrzPass(CLDbSqlBulkCopy bulkcopy)
        {
            // The destination is a fixed table name, so the string must match the database table
            // exactly.
            bulkcopy.DestinationTableName = "GLTrzPass";

            // Each pair names a column with the same text on both sides, so nothing is renamed on
            // the way to the server; a column added to GLTrzPass is only copied once a pair for it
            // is added here.
            KeyValuePair<string, string>[] columnmap = new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("LineCD", "LineCD"),
                new KeyValuePair<string, string>("PassTyp", "PassTyp"),
                new KeyValuePair<string, string>("RID", "RID"),
                new KeyValuePair<string, string>("InContSeq", "InContSeq"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("AssyDT", "AssyDT"),
                new KeyValuePair<string, string>("PassSeq", "PassSeq"),
                new KeyValuePair<string, string>("SID", "SID"),
                new KeyValuePair<string, string>("RackID", "RackID"),
                new KeyValuePair<string, string>("RackPos", "RackPos"),
                new KeyValuePair<string, string>("Area", "Area"),
                new KeyValuePair<string, string>("Rsv1", "Rsv1"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            };
            // The whole list is handed to the bulk copy object in one call, after the destination
            // table is already set.
            bulkcopy.SetBulkCopyColumnMapping(columnmap);
        }

        /// <summary>
        /// Builds a GLTrzRep DataTable with 42 typed columns and one row per record, copying every
        /// field, including the audit fields, from the record as returned by the size-check helper.
        /// An empty array yields the full column set with zero rows. Because this is an extension
        /// method it can be called on a null array, and the foreach then throws
        /// NullReferenceException.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLTrzRep[] databuff)
        {
            // The table is named after the destination table, and its column names are the ones
            // that SetBulkCopyColumnMappingForGLTrzRep maps.
            DataTable dattbl_databuff = new DataTable("GLTrzRep");
            // The first six columns (RID through Rev) have AllowDBNull false, so a record that
            // leaves any of them null is refused by the DataTable when the row is added, before
            // anything is sent to the server.
            dattbl_databuff.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("RepTyp", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("RepCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            dattbl_databuff.Columns.Add(new DataColumn("InfTyp", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("InfCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            dattbl_databuff.Columns.Add(new DataColumn("Rev", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // From here on every column accepts DBNull; for string columns MaxLength is enforced
            // by the DataTable, so, for example, a two-character Can value makes Rows.Add throw
            // instead of being cut to one character.
            dattbl_databuff.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("ArrFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("OutSTS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("RepMD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("RepReqDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("RepDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("RepStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("PastSort", typeof(long)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("SortPID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            dattbl_databuff.Columns.Add(new DataColumn("DocCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            dattbl_databuff.Columns.Add(new DataColumn("RsltUpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("ArrDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("URL", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            // XMLImage is the only binary column; it receives the record's XML text after it is
            // compressed by CLDBGZipUtil, not the text itself.
            dattbl_databuff.Columns.Add(new DataColumn("XMLImage", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("ForceKey", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            dattbl_databuff.Columns.Add(new DataColumn("Snd", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("SndDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("RepFstArrDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("PID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            dattbl_databuff.Columns.Add(new DataColumn("InOut", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("ManageSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("OutCnt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("FstRepOutDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("ForceOutFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("OutBatNO", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("OutDuplex", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("OutPage", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("OutPos", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("OutColumn", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // In this overload, UpSeq and the update and create audit columns below take whatever
            // the records already hold.
            dattbl_databuff.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // Reused on each pass to hold the result of the size-check helper, which is what goes
            // into the row instead of the loop variable.
            CLDataGLTrzRep dat_string;
            foreach (CLDataGLTrzRep dat in databuff)
            {
                // Every record goes through the helper first, so the row values come from its
                // return value, and any change the helper makes to string fields is what reaches
                // the table.
                dat_string = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(dat);
                // Values are matched to columns purely by position, so this argument list must
                // follow the column declarations above one for one; a value of the wrong type or a
                // string over a column's MaxLength makes Rows.Add throw for that row.
                dattbl_databuff.Rows.Add(
                    dat_string.RID,
                    dat_string.RepTyp,
                    dat_string.RepCD,
                    dat_string.InfTyp,
                    dat_string.InfCD,
                    dat_string.Rev,
                    dat_string.Can,
                    dat_string.ArrFlg,
                    dat_string.OutSTS,
                    dat_string.RepMD,
                    dat_string.RepReqDTTM,
                    dat_string.RepDTTM,
                    dat_string.RepStaff,
                    dat_string.PastSort,
                    dat_string.SortPID,
                    dat_string.DocCD,
                    dat_string.RsltUpDTTM,
                    dat_string.ArrDTTM,
                    dat_string.URL,
                    CLDBGZipUtil.Instance.TextToGZipImage(dat_string.XML),
                    dat_string.ForceKey,
                    dat_string.Snd,
                    dat_string.SndDTTM,
                    dat_string.RepFstArrDTTM,
                    dat_string.PID,
                    dat_string.InOut,
                    dat_string.ManageSeq,
                    dat_string.OutCnt,
                    dat_string.FstRepOutDTTM,
                    dat_string.ForceOutFlg,
                    dat_string.OutBatNO,
                    dat_string.OutDuplex,
                    dat_string.OutPage,
                    dat_string.OutPos,
                    dat_string.OutColumn,
                    dat_string.UpSeq,
                    dat_string.UpDTTM,
                    dat_string.UpPC,
                    dat_string.UpStaff,
                    dat_string.MakeDTTM,
                    dat_string.MakePC,
                    dat_string.MakeStaff);
            }
            // The caller gets the filled table; nothing has been written to the database yet.
            return dattbl_databuff;
        }

        /// <summary>
        /// Same GLTrzRep table as the overload above, but stamps every row's audit columns from the
        /// arguments. UpSeq is set to 0 and both the update and create time, PC and staff are set
        /// to updttm, uppc and upstaff, so the records' own values for those six fields and UpSeq
        /// are ignored.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLTrzRep[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The column list is a second copy of the one in the other GLTrzRep overload; a change
            // to a column's name, type or length has to be made in both and in the mapping.
            DataTable dattbl_databuff = new DataTable("GLTrzRep");
            dattbl_databuff.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("RepTyp", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("RepCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            dattbl_databuff.Columns.Add(new DataColumn("InfTyp", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("InfCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            dattbl_databuff.Columns.Add(new DataColumn("Rev", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("ArrFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("OutSTS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("RepMD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("RepReqDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("RepDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("RepStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("PastSort", typeof(long)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("SortPID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            dattbl_databuff.Columns.Add(new DataColumn("DocCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            dattbl_databuff.Columns.Add(new DataColumn("RsltUpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("ArrDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("URL", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            dattbl_databuff.Columns.Add(new DataColumn("XMLImage", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("ForceKey", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            dattbl_databuff.Columns.Add(new DataColumn("Snd", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("SndDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("RepFstArrDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("PID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            dattbl_databuff.Columns.Add(new DataColumn("InOut", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("ManageSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("OutCnt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("FstRepOutDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("ForceOutFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("OutBatNO", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("OutDuplex", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("OutPage", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("OutPos", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("OutColumn", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // Declared like the other overload, but filled from the method arguments rather than
            // from the records.
            dattbl_databuff.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            CLDataGLTrzRep dat_string;
            foreach (CLDataGLTrzRep dat in databuff)
            {
                // Size checking still applies to every record even though the audit fields are
                // overwritten afterwards.
                dat_string = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(dat);
                // For updttm t, uppc 5 and upstaff 12, each row gets UpSeq 0, UpDTTM t, UpPC 5,
                // UpStaff 12, MakeDTTM t, MakePC 5, MakeStaff 12, whatever the record held; the
                // first 35 values still come from the record in column order.
                dattbl_databuff.Rows.Add(
                    dat_string.RID,
                    dat_string.RepTyp,
                    dat_string.RepCD,
                    dat_string.InfTyp,
                    dat_string.InfCD,
                    dat_string.Rev,
                    dat_string.Can,
                    dat_string.ArrFlg,
                    dat_string.OutSTS,
                    dat_string.RepMD,
                    dat_string.RepReqDTTM,
                    dat_string.RepDTTM,
                    dat_string.RepStaff,
                    dat_string.PastSort,
                    dat_string.SortPID,
                    dat_string.DocCD,
                    dat_string.RsltUpDTTM,
                    dat_string.ArrDTTM,
                    dat_string.URL,
                    CLDBGZipUtil.Instance.TextToGZipImage(dat_string.XML),
                    dat_string.ForceKey,
                    dat_string.Snd,
                    dat_string.SndDTTM,
                    dat_string.RepFstArrDTTM,
                    dat_string.PID,
                    dat_string.InOut,
                    dat_string.ManageSeq,
                    dat_string.OutCnt,
                    dat_string.FstRepOutDTTM,
                    dat_string.ForceOutFlg,
                    dat_string.OutBatNO,
                    dat_string.OutDuplex,
                    dat_string.OutPage,
                    dat_string.OutPos,
                    dat_string.OutColumn,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff);
            }
            // Every row in the returned table carries the same audit stamp.
            return dattbl_databuff;
        }

        /// <summary>
        /// Lets a caller that holds a GLTrzRep array write
        /// databuff.SetBulkCopyColumnMapping(bulkcopy); the array's element type picks this
        /// overload, and the work is done by the static GLTrzRep mapping method.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLTrzRep[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The array's contents play no part; the mapping is the same for any GLTrzRep array,
            // empty or not.
            CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForGLTrzRep(bulkcopy);
        }

        /// <summary>
        /// Points the bulk copy at GLTrzRep and maps all 42 columns built by the two GLTrzRep table
        /// builders to same-named destination columns.
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLTrzRep(CLDbSqlBulkCopy bulkcopy)
        {
            // Must name the same table whose columns the GLTrzRep DataTables imitate.
            bulkcopy.DestinationTableName = "GLTrzRep";

            // The 42 entries cover the DataTable columns one for one, including XMLImage, which
            // holds the compressed XML rather than the record's text.
            KeyValuePair<string, string>[] columnmap = new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("RID", "RID"),
                new KeyValuePair<string, string>("RepTyp", "RepTyp"),
                new KeyValuePair<string, string>("RepCD", "RepCD"),
                new KeyValuePair<string, string>("InfTyp", "InfTyp"),
                new KeyValuePair<string, string>("InfCD", "InfCD"),
                new KeyValuePair<string, string>("Rev", "Rev"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("ArrFlg", "ArrFlg"),
                new KeyValuePair<string, string>("OutSTS", "OutSTS"),
                new KeyValuePair<string, string>("RepMD", "RepMD"),
                new KeyValuePair<string, string>("RepReqDTTM", "RepReqDTTM"),
                new KeyValuePair<string, string>("RepDTTM", "RepDTTM"),
                new KeyValuePair<string, string>("RepStaff", "RepStaff"),
                new KeyValuePair<string, string>("PastSort", "PastSort"),
                new KeyValuePair<string, string>("SortPID", "SortPID"),
                new KeyValuePair<string, string>("DocCD", "DocCD"),
                new KeyValuePair<string, string>("RsltUpDTTM", "RsltUpDTTM"),
                new KeyValuePair<string, string>("ArrDTTM", "ArrDTTM"),
                new KeyValuePair<string, string>("URL", "URL"),
                new KeyValuePair<string, string>("XMLImage", "XMLImage"),
                new KeyValuePair<string, string>("ForceKey", "ForceKey"),
                new KeyValuePair<string, string>("Snd", "Snd"),
                new KeyValuePair<string, string>("SndDTTM", "SndDTTM"),
                new KeyValuePair<string, string>("RepFstArrDTTM", "RepFstArrDTTM"),
                new KeyValuePair<string, string>("PID", "PID"),
                new KeyValuePair<string, string>("InOut", "InOut"),
                new KeyValuePair<string, string>("ManageSeq", "ManageSeq"),
                new KeyValuePair<string, string>("OutCnt", "OutCnt"),
                new KeyValuePair<string, string>("FstRepOutDTTM", "FstRepOutDTTM"),
                new KeyValuePair<string, string>("ForceOutFlg", "ForceOutFlg"),
                new KeyValuePair<string, string>("OutBatNO", "OutBatNO"),
                new KeyValuePair<string, string>("OutDuplex", "OutDuplex"),
                new KeyValuePair<string, string>("OutPage", "OutPage"),
                new KeyValuePair<string, string>("OutPos", "OutPos"),
                new KeyValuePair<string, string>("OutColumn", "OutColumn"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            };
            // Applies the full GLTrzRep mapping to the bulk copy object in one call.
            bulkcopy.SetBulkCopyColumnMapping(columnmap);
        }

        /// <summary>
        /// Builds a GLTrzRepImage DataTable with 16 columns and one row per record, copying every
        /// field, audit fields included, from the size-checked record. Unlike GLTrzRep it has no
        /// binary column and nothing is compressed. An empty array gives zero rows; a null array
        /// makes the foreach throw.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLTrzRepImage[] databuff)
        {
            // Named after the destination table that SetBulkCopyColumnMappingForGLTrzRepImage
            // targets.
            DataTable dattbl_databuff = new DataTable("GLTrzRepImage");
            // RID, RepTyp, RepCD, Rev and ImageSeq are the five columns with AllowDBNull false, so
            // a null in any of them stops Rows.Add for that record.
            dattbl_databuff.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("RepTyp", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("RepCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            dattbl_databuff.Columns.Add(new DataColumn("Rev", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // ImageSeq is non-nullable here, so every image row must carry one.
            dattbl_databuff.Columns.Add(new DataColumn("ImageSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // ImageRID is a 14-character string column, so a longer value makes Rows.Add throw.
            dattbl_databuff.Columns.Add(new DataColumn("ImageRID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            dattbl_databuff.Columns.Add(new DataColumn("ImageItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            dattbl_databuff.Columns.Add(new DataColumn("ImageItemSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // Holds the helper's result for the current record and is reused on each pass.
            CLDataGLTrzRepImage dat_string;
            foreach (CLDataGLTrzRepImage dat in databuff)
            {
                // Each image record goes through the size-check helper before its values are read.
                dat_string = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(dat);
                // Positional again: the sixteen values must stay in the same order as the sixteen
                // columns declared above.
                dattbl_databuff.Rows.Add(
                    dat_string.RID,
                    dat_string.RepTyp,
                    dat_string.RepCD,
                    dat_string.Rev,
                    dat_string.ImageSeq,
                    dat_string.Can,
                    dat_string.ImageRID,
                    dat_string.ImageItemCD,
                    dat_string.ImageItemSeq,
                    dat_string.UpSeq,
                    dat_string.UpDTTM,
                    dat_string.UpPC,
                    dat_string.UpStaff,
                    dat_string.MakeDTTM,
                    dat_string.MakePC,
                    dat_string.MakeStaff);
            }
            // Returns the table for the caller to hand to a bulk copy set up for GLTrzRepImage.
            return dattbl_databuff;
        }

        /// <summary>
        /// Same GLTrzRepImage table, but UpSeq is forced to 0 and both the update and create time,
        /// PC and staff come from the arguments for every row, so the records' own audit values
        /// never reach the table.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLTrzRepImage[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // Second copy of the GLTrzRepImage column list; keep it identical to the first
            // overload and to the mapping.
            DataTable dattbl_databuff = new DataTable("GLTrzRepImage");
            dattbl_databuff.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("RepTyp", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("RepCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            dattbl_databuff.Columns.Add(new DataColumn("Rev", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("ImageSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dattbl_databuff.Columns.Add(new DataColumn("ImageRID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            dattbl_databuff.Columns.Add(new DataColumn("ImageItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            dattbl_databuff.Columns.Add(new DataColumn("ImageItemSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // These seven columns are filled from constants and arguments below, not from the
            // records.
            dattbl_databuff.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dattbl_databuff.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            CLDataGLTrzRepImage dat_string;
            foreach (CLDataGLTrzRepImage dat in databuff)
            {
                // The helper still runs on every record even though only the first nine fields are
                // read from its result.
                dat_string = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(dat);
                // For updttm t, uppc 3 and upstaff 7, each row ends with 0, t, 3, 7, t, 3, 7,
                // filling UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC and MakeStaff in that
                // order.
                dattbl_databuff.Rows.Add(
                    dat_string.RID,
                    dat_string.RepTyp,
                    dat_string.RepCD,
                    dat_string.Rev,
                    dat_string.ImageSeq,
                    dat_string.Can,
                    dat_string.ImageRID,
                    dat_string.ImageItemCD,
                    dat_string.ImageItemSeq,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff);
            }
            // All rows returned share the same audit stamp.
            return dattbl_databuff;
        }

        /// <summary>
        /// Extension form for GLTrzRepImage arrays; the element type picks this overload, and the
        /// call goes on to the static GLTrzRepImage mapping method.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLTrzRepImage[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The mapping does not depend on the array's contents.
            CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForGLTrzRepImage(bulkcopy);
        }

        /// <summary>
        /// Points the bulk copy at GLTrzRepImage and maps the 16 columns built by the GLTrzRepImage
        /// table builders to same-named destination columns.
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLTrzRepImage(CLDbSqlBulkCopy bulkcopy)
        {
            // Must match the table name the GLTrzRepImage DataTables are named after.
            bulkcopy.DestinationTableName = "GLTrzRepImage";

            // Sixteen same-name pairs, one per DataTable column; a column added to the builders
            // needs a pair here too, or it is not mapped.
            KeyValuePair<string, string>[] columnmap = new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("RID", "RID"),
                new KeyValuePair<string, string>("RepTyp", "RepTyp"),
                new KeyValuePair<string, string>("RepCD", "RepCD"),
                new KeyValuePair<string, string>("Rev", "Rev"),
                new KeyValuePair<string, string>("ImageSeq", "ImageSeq"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("ImageRID", "ImageRID"),
                new KeyValuePair<string, string>("ImageItemCD", "ImageItemCD"),
                new KeyValuePair<string, string>("ImageItemSeq", "ImageItemSeq"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            };
            // Applies the GLTrzRepImage mapping in a single call, after the destination table is
            // set.
            bulkcopy.SetBulkCopyColumnMapping(columnmap);
        }
    }
}
