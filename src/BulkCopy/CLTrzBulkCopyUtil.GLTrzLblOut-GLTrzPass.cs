/*
 * Turns arrays of records into in-memory DataTables and prepares a CLDbSqlBulkCopy with the
 * destination table name and column pairs for four tables: GLTrzLblOut, GLTrzLblOutDevice,
 * GLTrzOutTo and GLTrzPass. Each of the three record array types has two conversions. One copies
 * every field of each record into a row. The other replaces the seven Up/Make columns with caller
 * arguments and sets UpSeq to 0. Every row is built from the object returned by
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl for the element, not from the element
 * itself. A table's column names and its mapping pairs are written separately in each place, so a
 * column change must be made in the schema, the row array and the pair list together.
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
        /// SqlBulkCopy に、マッピングを設定する
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLTrzLblOut(CLDbSqlBulkCopy bulkcopy)
        {
            // Sets the destination to GLTrzLblOut and lists its column pairs; no conversion in
            // this class builds rows with these columns, so whatever source is written through
            // this bulk copy must supply columns under exactly these names.
            bulkcopy.DestinationTableName = "GLTrzLblOut";

            // Each pair uses the same name on both sides and nothing is renamed or computed, so
            // renaming a database column means changing both strings of its pair and the source
            // column name together.
            bulkcopy.SetBulkCopyColumnMapping
            (
                 new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string,string>("RID","RID")
                    ,new KeyValuePair<string,string>("ContTyp","ContTyp")
                    ,new KeyValuePair<string,string>("InContSeq","InContSeq")
                    ,new KeyValuePair<string,string>("Seq","Seq")                   
                    ,new KeyValuePair<string,string>("Can","Can")
                    ,new KeyValuePair<string,string>("ContCD","ContCD")
                    ,new KeyValuePair<string,string>("PContCD","PContCD")                    
                    ,new KeyValuePair<string,string>("ContFmt","ContFmt")                    
                    ,new KeyValuePair<string,string>("OutSTS","OutSTS")
                    ,new KeyValuePair<string,string>("FstLblOutDTTM","FstLblOutDTTM")
                    ,new KeyValuePair<string,string>("OutCnt","OutCnt")
                    ,new KeyValuePair<string,string>("BatOutFlg","BatOutFlg")
                    
                    ,new KeyValuePair<string,string>("DispArea","DispArea")
                    ,new KeyValuePair<string,string>("DispDT","DispDT")
                    ,new KeyValuePair<string,string>("DispSeq","DispSeq")
                    ,new KeyValuePair<string,string>("EndRec","EndRec")
                    ,new KeyValuePair<string,string>("SndDTTM","SndDTTM")
                    ,new KeyValuePair<string,string>("SndCnt","SndCnt")
                    ,new KeyValuePair<string,string>("Snd","Snd")                    
                    ,new KeyValuePair<string,string>("SndExDTTM","SndExDTTM")                    
                    ,new KeyValuePair<string,string>("SndExCnt","SndExCnt")
                    ,new KeyValuePair<string,string>("SndEx","SndEx")
                    ,new KeyValuePair<string,string>("NinBarCD","NinBarCD")
                    ,new KeyValuePair<string,string>("NinCom1","NinCom1")
                    ,new KeyValuePair<string,string>("NinCom2","NinCom2")
                    ,new KeyValuePair<string,string>("NinCom3","NinCom3")
                    ,new KeyValuePair<string,string>("NinCom4","NinCom4")
                    ,new KeyValuePair<string,string>("UpSeq","UpSeq")
                    ,new KeyValuePair<string,string>("UpDTTM","UpDTTM")
                    ,new KeyValuePair<string,string>("UpPC","UpPC")
                    ,new KeyValuePair<string,string>("UpStaff","UpStaff")
                    ,new KeyValuePair<string,string>("MakeDTTM","MakeDTTM")
                    ,new KeyValuePair<string,string>("MakePC","MakePC")
                    ,new KeyValuePair<string,string>("MakeStaff","MakeStaff")
                }
            );

        }


        /// <summary>
        /// CLDataGLTrzLblOutDevice を、DataTable に変換する
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLTrzLblOutDevice[] databuff)
        {
            // Builds an empty 26-column table named GLTrzLblOutDevice, then adds one row per
            // element of databuff in array order. An empty array returns the schema with zero
            // rows; a null array throws NullReferenceException at the foreach before any row is
            // added.
            System.Data.DataTable tbl = new System.Data.DataTable("GLTrzLblOutDevice");

            //structure
            tbl.Columns.Add(new System.Data.DataColumn("OutDT", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            // Only OutDT and OutSeq disallow nulls in this table, so a record whose OutDT or
            // OutSeq comes out null makes Rows.Add throw; every other column accepts null.
            tbl.Columns.Add(new System.Data.DataColumn("OutSeq", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("ExecID", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("DeviceID", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // MaxLength is enforced when the row is added: a two-character Priority or OutSTS
            // value in a column limited to 1 makes Rows.Add throw ArgumentException instead of
            // being cut.
            tbl.Columns.Add(new System.Data.DataColumn("Priority", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("OutSTS", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });

            // RID is the only Int64 column; the value in its slot of the row array is converted to
            // Int64 on add, and one that cannot be converted makes Rows.Add throw.
            tbl.Columns.Add(new System.Data.DataColumn("RID", typeof(System.Int64)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("ContCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new System.Data.DataColumn("ContTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("InContSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("Seq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("LblCnt", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("RefSheet", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });

            tbl.Columns.Add(new System.Data.DataColumn("OutDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            // The limits run 20 for NinBarCD and 32 for each NinCom column; for example a
            // 33-character NinCom3 string stops the whole conversion at that record with an
            // ArgumentException.
            tbl.Columns.Add(new System.Data.DataColumn("NinBarCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new System.Data.DataColumn("NinCom1", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new System.Data.DataColumn("NinCom2", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new System.Data.DataColumn("NinCom3", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new System.Data.DataColumn("NinCom4", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });

            // These seven audit columns end the schema; this overload copies them from each
            // record, while the overload taking updttm, uppc and upstaff fills them from its
            // arguments.
            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });


            // Reassigned on every pass of the loop, so it only refers to the current record inside
            // the loop body.
            CLDataGLTrzLblOutDevice single = null;

            //データ
            foreach (CLDataGLTrzLblOutDevice data in databuff)
            {
                // Every row value is read from the returned object, not from data, so what reaches
                // the table is whatever that call returns for each record.
                single = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

                // Rows.Add(object[]) fills columns by position, so the 26 values must stay in the
                // same order as the columns above. Swapping two same-typed fields such as NinCom1
                // and NinCom2 puts them in the wrong columns with no error, while a value that
                // cannot convert to its column type throws.
                tbl.Rows.Add(
                    new object[]{
                        single.OutDT, single.OutSeq, single.ExecID, single.DeviceID, single.Priority, single.OutSTS,
                        single.RID, single.ContCD, single.ContTyp, single.InContSeq, single.Seq, single.LblCnt, single.RefSheet,
                        single.OutDTTM, single.NinBarCD, single.NinCom1, single.NinCom2, single.NinCom3, single.NinCom4,
                        single.UpSeq, single.UpDTTM, single.UpPC, single.UpStaff, single.MakeDTTM, single.MakePC, single.MakeStaff
                        }
                 );
                    
            }

            // The table carries the column names that the pairs in
            // SetBulkCopyColumnMappingForGLTrzLblOutDevice refer to, so the two are used together
            // for one insert.
            return tbl;
        }


        /// <summary>
        /// CLDataGLTrzLblOutDevice を、DataTable に変換する
        /// </summary>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新装置</param>
        /// <param name="upstaff">更新担当者</param>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLTrzLblOutDevice[] databuff, System.DateTime updttm, int uppc, int upstaff)
        {
            // Builds the same 26-column schema as the one-argument overload, but the audit values
            // come from the arguments. Example: with uppc 3 and upstaff 12, every row gets UpSeq
            // 0, UpPC and MakePC 3, UpStaff and MakeStaff 12, and UpDTTM and MakeDTTM both equal
            // to updttm.
            System.Data.DataTable tbl = new System.Data.DataTable("GLTrzLblOutDevice");

            //structure
            tbl.Columns.Add(new System.Data.DataColumn("OutDT", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            // These definitions repeat those of the one-argument overload; both must change
            // together, or the two overloads produce tables that no longer match the same mapping.
            tbl.Columns.Add(new System.Data.DataColumn("OutSeq", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("ExecID", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("DeviceID", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("Priority", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("OutSTS", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });

            tbl.Columns.Add(new System.Data.DataColumn("RID", typeof(System.Int64)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("ContCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new System.Data.DataColumn("ContTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("InContSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("Seq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("LblCnt", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("RefSheet", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });

            tbl.Columns.Add(new System.Data.DataColumn("OutDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("NinBarCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new System.Data.DataColumn("NinCom1", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new System.Data.DataColumn("NinCom2", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new System.Data.DataColumn("NinCom3", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new System.Data.DataColumn("NinCom4", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });

            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });


            // Holds only the current record's returned object; its last value is not used after
            // the loop.
            CLDataGLTrzLblOutDevice single = null;

            //データ
            foreach (CLDataGLTrzLblOutDevice data in databuff)
            {
                // As in the other overload, the row is built from the returned object, so the
                // record's own string fields are never written directly.
                single = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

                // The first 19 values come from the record. The last seven are the literal 0 and
                // then the three arguments twice, in the order UpSeq, UpDTTM, UpPC, UpStaff,
                // MakeDTTM, MakePC, MakeStaff, so the record's own audit fields are ignored. The 0
                // is an int and matches the Int32 UpSeq column.
                tbl.Rows.Add(
                    new object[]{
                        single.OutDT, single.OutSeq, single.ExecID, single.DeviceID, single.Priority, single.OutSTS,
                        single.RID, single.ContCD, single.ContTyp, single.InContSeq, single.Seq, single.LblCnt, single.RefSheet,
                        single.OutDTTM, single.NinBarCD, single.NinCom1, single.NinCom2, single.NinCom3, single.NinCom4,
                        0, updttm, uppc, upstaff, updttm, uppc, upstaff
                        }
                 );
                    
            }

            // Each row carries the same audit values, since the arguments are read once per row
            // and never changed inside the loop.
            return tbl;
        }


        /// <summary>
        /// SqlBulkCopy に、マッピングを設定する
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLTrzLblOutDevice[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // databuff is not read; the extension form lets a caller holding a
            // CLDataGLTrzLblOutDevice array reach this table's mapping through the array's element
            // type, while the overloads for other element types reach theirs.
            SetBulkCopyColumnMappingForGLTrzLblOutDevice(bulkcopy);
        }


        /// <summary>
        /// SqlBulkCopy に、マッピングを設定する
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLTrzLblOutDevice(CLDbSqlBulkCopy bulkcopy)
        {
            // The destination name is the same as the DataTable name used by both
            // ToDataTableForBulkInsert overloads for CLDataGLTrzLblOutDevice.
            bulkcopy.DestinationTableName = "GLTrzLblOutDevice";

            // The 26 pairs match the 26 DataTable columns by name and order. A column added to the
            // table needs a pair here, and a pair added here needs a column in both conversion
            // overloads.
            bulkcopy.SetBulkCopyColumnMapping
            (
                 new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string,string>("OutDT","OutDT")
                    ,new KeyValuePair<string,string>("OutSeq","OutSeq")
                    ,new KeyValuePair<string,string>("ExecID","ExecID")
                    
                    ,new KeyValuePair<string,string>("DeviceID","DeviceID")
                    ,new KeyValuePair<string,string>("Priority","Priority")
                    ,new KeyValuePair<string,string>("OutSTS","OutSTS")

                    ,new KeyValuePair<string,string>("RID","RID")
                    ,new KeyValuePair<string,string>("ContCD","ContCD")
                    ,new KeyValuePair<string,string>("ContTyp","ContTyp")
                    ,new KeyValuePair<string,string>("InContSeq","InContSeq")
                    ,new KeyValuePair<string,string>("Seq","Seq")
                    ,new KeyValuePair<string,string>("LblCnt","LblCnt")
                    ,new KeyValuePair<string,string>("RefSheet","RefSheet")

                    ,new KeyValuePair<string,string>("OutDTTM","OutDTTM")
                    ,new KeyValuePair<string,string>("NinBarCD","NinBarCD")
                    ,new KeyValuePair<string,string>("NinCom1","NinCom1")
                    ,new KeyValuePair<string,string>("NinCom2","NinCom2")
                    ,new KeyValuePair<string,string>("NinCom3","NinCom3")
                    ,new KeyValuePair<string,string>("NinCom4","NinCom4")

                    ,new KeyValuePair<string,string>("UpSeq","UpSeq")
                    ,new KeyValuePair<string,string>("UpDTTM","UpDTTM")
                    ,new KeyValuePair<string,string>("UpPC","UpPC")
                    ,new KeyValuePair<string,string>("UpStaff","UpStaff")
                    ,new KeyValuePair<string,string>("MakeDTTM","MakeDTTM")
                    ,new KeyValuePair<string,string>("MakePC","MakePC")
                    ,new KeyValuePair<string,string>("MakeStaff","MakeStaff")
                }
            );

        }


        /// <summary>
        /// CLDataGLTrzOutTo を、DataTable に変換する
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLTrzOutTo[] databuff)
        {
            // Builds an 11-column table named GLTrzOutTo with one row per record. An empty array
            // gives zero rows, and a null array throws at the foreach.
            System.Data.DataTable tbl = new System.Data.DataTable("GLTrzOutTo");

            //structure
            tbl.Columns.Add(new System.Data.DataColumn("RID", typeof(System.Int64)) { AllowDBNull = false, AutoIncrement = false });
            // RID, OutTyp and OutCDKey disallow nulls and lead the row. An OutTyp of three
            // characters exceeds MaxLength 2, and an OutCDKey of 33 characters exceeds 32; either
            // makes Rows.Add throw.
            tbl.Columns.Add(new System.Data.DataColumn("OutTyp", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new System.Data.DataColumn("OutCDKey", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 });

            // Can is a nullable single-character column, so any value longer than one character
            // fails on add.
            tbl.Columns.Add(new System.Data.DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });

            // The same seven audit columns as the other tables; here they are copied from each
            // record.
            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });


            // Overwritten each iteration with the object returned for the current record.
            CLDataGLTrzOutTo single = null;

            //データ
            foreach (CLDataGLTrzOutTo data in databuff)
            {
                // Each of the row's 11 values is taken from this returned object.
                single = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

                // The 11 values line up by position with the columns: three key values, Can, then
                // the seven audit fields. Reordering either list without the other misplaces
                // values.
                tbl.Rows.Add(
                    new object[]{
                        single.RID, single.OutTyp, single.OutCDKey, single.Can,
                        single.UpSeq, single.UpDTTM, single.UpPC, single.UpStaff, single.MakeDTTM, single.MakePC, single.MakeStaff
                        }
                 );
                    
            }

            // Returns the filled table; its column names must match the pairs in
            // SetBulkCopyColumnMappingForGLTrzOutTo.
            return tbl;
        }


        /// <summary>
        /// CLDataGLTrzOutTo を、DataTable に変換する
        /// </summary>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新装置</param>
        /// <param name="upstaff">更新担当者</param>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLTrzOutTo[] databuff, System.DateTime updttm, int uppc, int upstaff)
        {
            // Builds the same schema as the one-argument GLTrzOutTo overload, with the audit
            // columns taken from the arguments rather than the records.
            System.Data.DataTable tbl = new System.Data.DataTable("GLTrzOutTo");

            //structure
            tbl.Columns.Add(new System.Data.DataColumn("RID", typeof(System.Int64)) { AllowDBNull = false, AutoIncrement = false });
            // Kept identical to the one-argument overload's definitions so that both tables fit
            // the same mapping.
            tbl.Columns.Add(new System.Data.DataColumn("OutTyp", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new System.Data.DataColumn("OutCDKey", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 });

            tbl.Columns.Add(new System.Data.DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });

            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });


            // Holds the current record's returned object only while its row is built.
            CLDataGLTrzOutTo single = null;

            //データ
            foreach (CLDataGLTrzOutTo data in databuff)
            {
                // Row values come from the returned object, never from data directly.
                single = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

                // The four record values are followed by UpSeq 0 and then updttm, uppc and upstaff
                // for the Up columns and again for the Make columns. For example, uppc 5 puts 5 in
                // both UpPC and MakePC of every row.
                tbl.Rows.Add(
                    new object[]{
                        single.RID, single.OutTyp, single.OutCDKey, single.Can,
                        0, updttm, uppc, upstaff,updttm, uppc, upstaff
                        }
                 );
                    
            }

            // All rows share one set of audit values taken from the arguments.
            return tbl;
        }


        /// <summary>
        /// SqlBulkCopy に、マッピングを設定する
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLTrzOutTo[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // databuff is only used to pick this overload by element type; the destination and
            // pairs come from SetBulkCopyColumnMappingForGLTrzOutTo.
            SetBulkCopyColumnMappingForGLTrzOutTo(bulkcopy);
        }


        /// <summary>
        /// SqlBulkCopy に、マッピングを設定する
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLTrzOutTo(CLDbSqlBulkCopy bulkcopy)
        {
            // The destination name matches the GLTrzOutTo DataTable name built by both conversion
            // overloads.
            bulkcopy.DestinationTableName = "GLTrzOutTo";

            // The 11 pairs mirror the 11 table columns one for one; adding a column to the table
            // means adding its pair here.
            bulkcopy.SetBulkCopyColumnMapping
            (
                 new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string,string>("RID","RID")
                    ,new KeyValuePair<string,string>("OutTyp","OutTyp")
                    ,new KeyValuePair<string,string>("OutCDKey","OutCDKey")
                    ,new KeyValuePair<string,string>("Can","Can")
                    ,new KeyValuePair<string,string>("UpSeq","UpSeq")
                    ,new KeyValuePair<string,string>("UpDTTM","UpDTTM")
                    ,new KeyValuePair<string,string>("UpPC","UpPC")
                    ,new KeyValuePair<string,string>("UpStaff","UpStaff")
                    ,new KeyValuePair<string,string>("MakeDTTM","MakeDTTM")
                    ,new KeyValuePair<string,string>("MakePC","MakePC")
                    ,new KeyValuePair<string,string>("MakeStaff","MakeStaff")
                }
            );

        }


        /// <summary>
        /// CLDataGLTrzPass を、DataTable に変換する
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLTrzPass[] databuff)
        {
            // Builds a 19-column table named GLTrzPass with one row per record. Its first four
            // columns are the ones that disallow nulls.
            System.Data.DataTable tbl = new System.Data.DataTable("GLTrzPass");

            //structure
            tbl.Columns.Add(new System.Data.DataColumn("LineCD", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            // PassTyp is limited to 3 characters and LineCD to 2; a longer value in either, or a
            // null in either or in RID or InContSeq, makes Rows.Add throw and ends the conversion
            // at that record.
            tbl.Columns.Add(new System.Data.DataColumn("PassTyp", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new System.Data.DataColumn("RID", typeof(System.Int64)) { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("InContSeq", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });

            tbl.Columns.Add(new System.Data.DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // AssyDT is an 8-character string, not a DateTime, so its value goes in as text and is
            // checked only for length.
            tbl.Columns.Add(new System.Data.DataColumn("AssyDT", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new System.Data.DataColumn("PassSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("SID", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            // RackID allows 10 characters, RackPos 4 and Area 2; each limit is checked separately,
            // so an 11-character RackID fails even if every other field fits.
            tbl.Columns.Add(new System.Data.DataColumn("RackID", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            tbl.Columns.Add(new System.Data.DataColumn("RackPos", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("Area", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            // Rsv1 has the widest limit in this file at 128 characters.
            tbl.Columns.Add(new System.Data.DataColumn("Rsv1", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });

            // The audit columns close the schema, as in the other tables.
            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });


            // Reassigned on each pass with the object returned for that record.
            CLDataGLTrzPass single = null;

            //データ
            foreach (CLDataGLTrzPass data in databuff)
            {
                // Every value placed in the row is read from this returned object.
                single = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

                // The 19 values are grouped 4, 8 and 7 to match the three column groups above; the
                // positions must stay aligned with the column order.
                tbl.Rows.Add(
                    new object[]{
                        single.LineCD, single.PassTyp, single.RID, single.InContSeq, 
                        single.Can, single.AssyDT, single.PassSeq, single.SID, single.RackID, single.RackPos, single.Area, single.Rsv1,
                        single.UpSeq, single.UpDTTM, single.UpPC, single.UpStaff, single.MakeDTTM, single.MakePC, single.MakeStaff
                        }
                 );
                    
            }

            // An empty input array returns this table with its schema and no rows.
            return tbl;
        }


        /// <summary>
        /// CLDataGLTrzPass を、DataTable に変換する
        /// </summary>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新装置</param>
        /// <param name="upstaff">更新担当者</param>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLTrzPass[] databuff, System.DateTime updttm, int uppc, int upstaff)
        {
            // Builds the same GLTrzPass schema, with UpSeq set to 0 and the Up and Make columns
            // taken from the arguments.
            System.Data.DataTable tbl = new System.Data.DataTable("GLTrzPass");

            //structure
            tbl.Columns.Add(new System.Data.DataColumn("LineCD", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            // These definitions duplicate the one-argument overload's and must stay identical to
            // them for both tables to fit one mapping.
            tbl.Columns.Add(new System.Data.DataColumn("PassTyp", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new System.Data.DataColumn("RID", typeof(System.Int64)) { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("InContSeq", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });

            tbl.Columns.Add(new System.Data.DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new System.Data.DataColumn("AssyDT", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new System.Data.DataColumn("PassSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("SID", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new System.Data.DataColumn("RackID", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            tbl.Columns.Add(new System.Data.DataColumn("RackPos", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new System.Data.DataColumn("Area", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new System.Data.DataColumn("Rsv1", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });

            tbl.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });


            // Holds only the current record's returned object.
            CLDataGLTrzPass single = null;

            //データ
            foreach (CLDataGLTrzPass data in databuff)
            {
                // The record itself is not read; its fields reach the row through this returned
                // object.
                single = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

                // The first 12 values come from the record. The last seven are 0, updttm, uppc,
                // upstaff, updttm, uppc and upstaff, so MakeDTTM always equals UpDTTM in rows
                // built here.
                tbl.Rows.Add(
                    new object[]{
                        single.LineCD, single.PassTyp, single.RID, single.InContSeq, 
                        single.Can, single.AssyDT, single.PassSeq, single.SID, single.RackID, single.RackPos, single.Area, single.Rsv1,
                        0, updttm, uppc, upstaff, updttm, uppc, upstaff
                        }
                 );
                    
            }

            // Returns the table; the caller pairs it with the GLTrzPass mapping on the same bulk
            // copy.
            return tbl;
        }


        /// <summary>
        /// SqlBulkCopy に、マッピングを設定する
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLTrzPass[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // databuff is not read; the destination and pairs are left to
            // SetBulkCopyColumnMappingForGLTrzPass, chosen here by the array's element type.
            SetBulkCopyColumnMappingForGLTrzPass(bulkcopy);
        }

    }
}
