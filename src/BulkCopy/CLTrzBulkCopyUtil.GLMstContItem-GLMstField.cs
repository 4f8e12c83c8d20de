/*
 * Turns arrays of CLDataGLMstContItem, CLDataGLMstDisp, CLDataGLMstFacilitiesSet and
 * CLDataGLMstField records into DataTables for a bulk insert, and points a CLDbSqlBulkCopy at the
 * GLMstContItem, GLMstDisp, GLMstFacilitiesSet and GLMstField tables. Each record type has two
 * ToDataTableForBulkInsert extension overloads that build identical columns. One copies the UpSeq,
 * Up* and Make* audit values from each record; the other fills them from caller arguments and sets
 * UpSeq to 0. Every record first goes through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl, and the object it returns supplies the
 * row values in column order. The mapping methods set the destination table and pair each column
 * with a destination column of the same name, so names in the builders and the mapping lists must
 * stay identical.
 */
using System.Data;
using System.Collections.Generic;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
    public static partial class CLTrzBulkCopyUtil
    {
        #region GLMstContItem

        #region GLMstContItem用のDataTableを作成する

        /// <summary>
        /// GLMstContItem用のDataTableを作成する
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstContItem[] databuff)
        {
            // The table name is the same literal that SetBulkCopyColumnMappingForGLMstContItem
            // assigns to DestinationTableName, so renaming the destination means editing both
            // places.
            DataTable ret = new DataTable("GLMstContItem");

            // ContCD refuses null and, as a string column with MaxLength 3, makes Rows.Add throw
            // for a longer value. A four-character code such as "ABCD" therefore fails while the
            // DataTable is being filled, before any bulk copy starts.
            ret.Columns.Add(
                new DataColumn("ContCD", typeof(string))
                {
                    AllowDBNull = false,
                    AutoIncrement = false,
                    MaxLength = 3
                }
            );
            // StartDT is held as text, not DateTime, and is limited to 8 characters. Like ContCD,
            // every row must supply a value.
            ret.Columns.Add(
                new DataColumn("StartDT", typeof(string))
                {
                    AllowDBNull = false,
                    AutoIncrement = false,
                    MaxLength = 8
                }
            );
            // EndDT is the first column that accepts null, so a record without an end value still
            // loads. The 8-character limit still applies when a value is given.
            ret.Columns.Add(
                new DataColumn("EndDT", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 8
                }
            );
            // Seq is an int column, so no MaxLength is set; DataTable applies MaxLength only to
            // string columns. Null is refused, as for the three leading key-like columns above.
            ret.Columns.Add(
                new DataColumn("Seq", typeof(int))
                {
                    AllowDBNull = false,
                    AutoIncrement = false
                }
            );
            // Can accepts null and at most one character; a two-character value makes Rows.Add
            // throw.
            ret.Columns.Add(
                new DataColumn("Can", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 1
                }
            );
            // CntL here and CntH below are nullable ints; a value that cannot be converted to int
            // makes Rows.Add throw.
            ret.Columns.Add(
                new DataColumn("CntL", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("CntH", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            // PickVol is this table's only decimal column, so its fractional part is kept in the
            // DataTable.
            ret.Columns.Add(
                new DataColumn("PickVol", typeof(decimal))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            // From UpSeq on come seven audit columns: UpSeq, then UpDTTM, UpPC, UpStaff for the
            // update and MakeDTTM, MakePC, MakeStaff for creation. All of them accept null here.
            ret.Columns.Add(
                new DataColumn("UpSeq", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpDTTM", typeof(System.DateTime))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpPC", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpStaff", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakeDTTM", typeof(System.DateTime))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakePC", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakeStaff", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );

            // tmp is reassigned for every record, so nothing from one iteration reaches the next.
            CLDataGLMstContItem tmp;
            // An empty array yields a table with all fifteen columns and no rows; a null array
            // throws NullReferenceException when the foreach starts.
            foreach (CLDataGLMstContItem curdata in databuff)
            {
                // Row values are read from the object returned here, not from curdata, so whatever
                // ToMakeDBFieldSizeStringTbl returns is exactly what the table receives.
                tmp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(curdata);
                // Rows.Add with an object array fills columns by position, so these fifteen values
                // must follow the order of the Columns.Add calls. Swapping two entries would put
                // values under the wrong column or fail a type, null or length check.
                ret.Rows.Add(
                    new object[] 
                        {
                            tmp.ContCD, 
                            tmp.StartDT, 
                            tmp.EndDT, 
                            tmp.Seq, 
                            tmp.Can, 
                            tmp.CntL, 
                            tmp.CntH,
                            tmp.PickVol,
                            tmp.UpSeq, 
                            tmp.UpDTTM, 
                            tmp.UpPC,
                            tmp.UpStaff, 
                            tmp.MakeDTTM, 
                            tmp.MakePC,
                            tmp.MakeStaff
                        }
                );
            }

            // The table carries no column mapping of its own; the destination table and mappings
            // are set separately on the CLDbSqlBulkCopy by
            // SetBulkCopyColumnMappingForGLMstContItem.
            return ret;
        }

        /// <summary>
        /// GLMstContItem用のDataTableを作成する
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(
            this CLDataGLMstContItem[] databuff,
            System.DateTime updttm,
            int uppc,
            int upstaff
        )
        {
            // Builds the same fifteen columns as the overload above. A change to any column name,
            // type, nullability or length has to be made in both overloads and in the mapping
            // list.
            DataTable ret = new DataTable("GLMstContItem");

            ret.Columns.Add(
                new DataColumn("ContCD", typeof(string))
                {
                    AllowDBNull = false,
                    AutoIncrement = false,
                    MaxLength = 3
                }
            );
            ret.Columns.Add(
                new DataColumn("StartDT", typeof(string))
                {
                    AllowDBNull = false,
                    AutoIncrement = false,
                    MaxLength = 8
                }
            );
            ret.Columns.Add(
                new DataColumn("EndDT", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 8
                }
            );
            ret.Columns.Add(
                new DataColumn("Seq", typeof(int))
                {
                    AllowDBNull = false,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("Can", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 1
                }
            );
            ret.Columns.Add(
                new DataColumn("CntL", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("CntH", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("PickVol", typeof(decimal))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpSeq", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            // In this overload UpDTTM and MakeDTTM both receive updttm, so each row's creation and
            // update times are equal.
            ret.Columns.Add(
                new DataColumn("UpDTTM", typeof(System.DateTime))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpPC", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpStaff", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakeDTTM", typeof(System.DateTime))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakePC", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakeStaff", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );

            CLDataGLMstContItem tmp;
            // As in the overload above, an empty array gives an empty table with all columns and a
            // null array throws at the foreach.
            foreach (CLDataGLMstContItem curdata in databuff)
            {
                // Only the first eight values come from this converted object; the seven audit
                // values come from the arguments instead.
                tmp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(curdata);
                // The last seven values ignore the record's own audit fields: UpSeq is always 0,
                // and updttm, uppc and upstaff are written twice, first to UpDTTM, UpPC, UpStaff
                // and then to MakeDTTM, MakePC, MakeStaff. With uppc 5 and upstaff 120, every row
                // gets UpPC 5, UpStaff 120, MakePC 5 and MakeStaff 120.
                ret.Rows.Add(
                    new object[] 
                        {
                            tmp.ContCD, 
                            tmp.StartDT, 
                            tmp.EndDT, 
                            tmp.Seq, 
                            tmp.Can, 
                            tmp.CntL, 
                            tmp.CntH,
                            tmp.PickVol,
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

            // Every row of the returned table shares the single audit stamp taken from the
            // arguments.
            return ret;
        }
        #endregion

        #region GLMstContItem用のBulkCopyの列マッピングを設定する (データの内容からチェックする)

        /// <summary>
        /// GLMstContItem用のBulkCopyの列マッピングを設定する (データの内容からチェックする)
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstContItem[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Only bulkcopy is passed on; the array's element type selects this overload, and the
            // mapping is the same whatever the records contain.
            SetBulkCopyColumnMappingForGLMstContItem(bulkcopy);
        }
        #endregion

        #region GLMstContItem用のBulkCopyの列マッピングを設定する(スキーマ名GLMstContItemでマップ)

        /// <summary>
        /// GLMstContItem用のBulkCopyの列マッピングを設定する(スキーマ名GLMstContItemでマップ)
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLMstContItem(CLDbSqlBulkCopy bulkcopy)
        {
            // The destination is the same name the GLMstContItem builders give their DataTable.
            bulkcopy.DestinationTableName = "GLMstContItem";
            // Each pair names the same column on both sides, so which side is read as source does
            // not change the result. The fifteen pairs match the fifteen builder columns; a column
            // added to the builders needs a pair here as well.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] 
                {
                    new KeyValuePair<string,string>("ContCD","ContCD")
                    , new KeyValuePair<string,string>("StartDT","StartDT")
                    , new KeyValuePair<string,string>("EndDT","EndDT")
                    , new KeyValuePair<string,string>("Seq","Seq")
                    , new KeyValuePair<string,string>("Can","Can")
                    , new KeyValuePair<string,string>("CntL","CntL")
                    , new KeyValuePair<string,string>("CntH","CntH")
                    , new KeyValuePair<string,string>("PickVol","PickVol")
                    , new KeyValuePair<string,string>("UpSeq","UpSeq")
                    , new KeyValuePair<string,string>("UpDTTM","UpDTTM")
                    , new KeyValuePair<string,string>("UpPC","UpPC")
                    , new KeyValuePair<string,string>("UpStaff","UpStaff")
                    , new KeyValuePair<string,string>("MakeDTTM","MakeDTTM")
                    , new KeyValuePair<string,string>("MakePC","MakePC")
                    , new KeyValuePair<string,string>("MakeStaff","MakeStaff")
                }
            );
        }
        #endregion
        #endregion
        #region GLMstDisp

        #region GLMstDisp用のDataTableを作成する

        /// <summary>
        /// GLMstDisp用のDataTableを作成する
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstDisp[] databuff)
        {
            // Same literal as the DestinationTableName set in
            // SetBulkCopyColumnMappingForGLMstDisp.
            DataTable ret = new DataTable("GLMstDisp");

            // DispArea here and DispTyp below are the non-null leading columns, limited to 4 and 2
            // characters; a null or longer value makes Rows.Add throw.
            ret.Columns.Add(
                new DataColumn("DispArea", typeof(string))
                {
                    AllowDBNull = false,
                    AutoIncrement = false,
                    MaxLength = 4
                }
            );
            ret.Columns.Add(
                new DataColumn("DispTyp", typeof(string))
                {
                    AllowDBNull = false,
                    AutoIncrement = false,
                    MaxLength = 2
                }
            );
            // Can accepts null and at most one character, the same as in the other three tables
            // here.
            ret.Columns.Add(
                new DataColumn("Can", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 1
                }
            );
            // DispANM and DispFNM are optional text limited to 14 and 32 characters; for example,
            // a 15-character DispANM makes Rows.Add throw.
            ret.Columns.Add(
                new DataColumn("DispANM", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 14
                }
            );
            ret.Columns.Add(
                new DataColumn("DispFNM", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 32
                }
            );
            // ContCD1 has the same 3-character limit as ContCD in GLMstContItem but, unlike it,
            // accepts null.
            ret.Columns.Add(
                new DataColumn("ContCD1", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 3
                }
            );
            ret.Columns.Add(
                new DataColumn("Lbl", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 1
                }
            );
            // LblDeviceID is the only non-audit int column in this table and may be null.
            ret.Columns.Add(
                new DataColumn("LblDeviceID", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            // The seven audit columns follow with the same names, types and order as in the other
            // tables built here.
            ret.Columns.Add(
                new DataColumn("UpSeq", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpDTTM", typeof(System.DateTime))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpPC", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpStaff", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakeDTTM", typeof(System.DateTime))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakePC", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakeStaff", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );

            // tmp is reassigned per record and holds no state across iterations.
            CLDataGLMstDisp tmp;
            // An empty array gives fifteen columns and no rows; a null array throws
            // NullReferenceException at the foreach.
            foreach (CLDataGLMstDisp curdata in databuff)
            {
                // The row is built from the returned object, so any change that
                // ToMakeDBFieldSizeStringTbl makes to a value is what gets stored.
                tmp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(curdata);
                // Values are placed by position, so the order must match the Columns.Add calls:
                // eight data values, then the seven audit values from the record.
                ret.Rows.Add(
                    new object[] 
                        {
                            tmp.DispArea, 
                            tmp.DispTyp, 
                            tmp.Can, 
                            tmp.DispANM, 
                            tmp.DispFNM, 
                            tmp.ContCD1, 
                            tmp.Lbl,
                            tmp.LblDeviceID,
                            tmp.UpSeq, 
                            tmp.UpDTTM, 
                            tmp.UpPC,
                            tmp.UpStaff, 
                            tmp.MakeDTTM, 
                            tmp.MakePC,
                            tmp.MakeStaff
                        }
                );
            }

            // The table is returned without mappings; SetBulkCopyColumnMappingForGLMstDisp
            // supplies them on the CLDbSqlBulkCopy.
            return ret;
        }
        /// <summary>
        /// GLMstDisp用のDataTableを作成する
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(
            this CLDataGLMstDisp[] databuff,
            System.DateTime updttm,
            int uppc,
            int upstaff
        )
        {
            // Repeats the column schema of the overload above exactly; edit both, and the mapping
            // list, together.
            DataTable ret = new DataTable("GLMstDisp");

            ret.Columns.Add(
                new DataColumn("DispArea", typeof(string))
                {
                    AllowDBNull = false,
                    AutoIncrement = false,
                    MaxLength = 4
                }
            );
            ret.Columns.Add(
                new DataColumn("DispTyp", typeof(string))
                {
                    AllowDBNull = false,
                    AutoIncrement = false,
                    MaxLength = 2
                }
            );
            ret.Columns.Add(
                new DataColumn("Can", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 1
                }
            );
            ret.Columns.Add(
                new DataColumn("DispANM", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 14
                }
            );
            ret.Columns.Add(
                new DataColumn("DispFNM", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 32
                }
            );
            ret.Columns.Add(
                new DataColumn("ContCD1", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 3
                }
            );
            ret.Columns.Add(
                new DataColumn("Lbl", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 1
                }
            );
            ret.Columns.Add(
                new DataColumn("LblDeviceID", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpSeq", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpDTTM", typeof(System.DateTime))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpPC", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpStaff", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakeDTTM", typeof(System.DateTime))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakePC", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakeStaff", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );

            // tmp is reassigned per record, as in the overload above.
            CLDataGLMstDisp tmp;
            // Empty input gives an empty table with all fifteen columns; null input throws at the
            // foreach.
            foreach (CLDataGLMstDisp curdata in databuff)
            {
                // Only the eight data values are read from this converted object.
                tmp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(curdata);
                // The record's UpSeq and audit fields are not read: UpSeq becomes 0, and the three
                // arguments fill both the Up* and the Make* columns. With uppc 2 and upstaff 37,
                // each row gets UpPC 2, MakePC 2, UpStaff 37 and MakeStaff 37, plus updttm in both
                // time columns.
                ret.Rows.Add(
                    new object[] 
                        {
                            tmp.DispArea, 
                            tmp.DispTyp, 
                            tmp.Can, 
                            tmp.DispANM, 
                            tmp.DispFNM, 
                            tmp.ContCD1, 
                            tmp.Lbl,
                            tmp.LblDeviceID,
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

            // All rows in the returned table carry the identical audit stamp.
            return ret;
        }

        #endregion

        #region GLMstDisp用のBulkCopyの列マッピングを設定する (データの内容からチェックする)

        /// <summary>
        /// GLMstDisp用のBulkCopyの列マッピングを設定する (データの内容からチェックする)
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstDisp[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Only bulkcopy is forwarded; the array's type only chooses this overload.
            SetBulkCopyColumnMappingForGLMstDisp(bulkcopy);
        }
        #endregion

        #region GLMstDisp用のBulkCopyの列マッピングを設定する(スキーマ名GLMstDispでマップ)

        /// <summary>
        /// GLMstDisp用のBulkCopyの列マッピングを設定する(スキーマ名GLMstDispでマップ)
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLMstDisp(CLDbSqlBulkCopy bulkcopy)
        {
            // Matches the name the GLMstDisp builders give their DataTable.
            bulkcopy.DestinationTableName = "GLMstDisp";
            // Each column maps to the destination column of the same name, so the list must name
            // exactly the fifteen columns the builders add, spelled the same way.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] 
                {
                    new KeyValuePair<string,string>("DispArea","DispArea")
                    , new KeyValuePair<string,string>("DispTyp","DispTyp")
                    , new KeyValuePair<string,string>("Can","Can")
                    , new KeyValuePair<string,string>("DispANM","DispANM")
                    , new KeyValuePair<string,string>("DispFNM","DispFNM")
                    , new KeyValuePair<string,string>("ContCD1","ContCD1")
                    , new KeyValuePair<string,string>("Lbl","Lbl")
                    , new KeyValuePair<string,string>("LblDeviceID","LblDeviceID")
                    , new KeyValuePair<string,string>("UpSeq","UpSeq")
                    , new KeyValuePair<string,string>("UpDTTM","UpDTTM")
                    , new KeyValuePair<string,string>("UpPC","UpPC")
                    , new KeyValuePair<string,string>("UpStaff","UpStaff")
                    , new KeyValuePair<string,string>("MakeDTTM","MakeDTTM")
                    , new KeyValuePair<string,string>("MakePC","MakePC")
                    , new KeyValuePair<string,string>("MakeStaff","MakeStaff")
                }
            );
        }
        #endregion
        #endregion
        #region GLMstFacilitiesSet

        #region GLMstFacilitiesSet用のDataTableを作成する

        /// <summary>
        /// GLMstFacilitiesSet用のDataTableを作成する
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstFacilitiesSet[] databuff)
        {
            // Same literal as the DestinationTableName set for GLMstFacilitiesSet in its mapping
            // method.
            DataTable ret = new DataTable("GLMstFacilitiesSet");

            // FacilitiesSetCD here and FacilitiesCD below are the two non-null columns, limited to
            // 6 and 10 characters; a null or longer value makes Rows.Add throw.
            ret.Columns.Add(
                new DataColumn("FacilitiesSetCD", typeof(string))
                {
                    AllowDBNull = false,
                    AutoIncrement = false,
                    MaxLength = 6
                }
            );
            ret.Columns.Add(
                new DataColumn("FacilitiesCD", typeof(string))
                {
                    AllowDBNull = false,
                    AutoIncrement = false,
                    MaxLength = 10
                }
            );
            // Can accepts null and a single character at most.
            ret.Columns.Add(
                new DataColumn("Can", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 1
                }
            );
            // FacilitiesSetNM is optional text of up to 64 characters.
            ret.Columns.Add(
                new DataColumn("FacilitiesSetNM", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 64
                }
            );
            // SetCD has the same 6-character limit as FacilitiesSetCD but accepts null.
            ret.Columns.Add(
                new DataColumn("SetCD", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 6
                }
            );
            // The seven audit columns start here, making twelve columns in all for this table.
            ret.Columns.Add(
                new DataColumn("UpSeq", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpDTTM", typeof(System.DateTime))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpPC", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpStaff", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakeDTTM", typeof(System.DateTime))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakePC", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakeStaff", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );

            // tmp is reassigned per record and keeps nothing between iterations.
            CLDataGLMstFacilitiesSet tmp;
            // An empty array gives twelve columns and no rows; a null array throws at the foreach.
            foreach (CLDataGLMstFacilitiesSet curdata in databuff)
            {
                // Values for the row come from the returned object, not from curdata itself.
                tmp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(curdata);
                // The twelve values are positional and must keep the Columns.Add order: five data
                // values, then seven audit values from the record.
                ret.Rows.Add(
                    new object[] 
                        {
                            tmp.FacilitiesSetCD, 
                            tmp.FacilitiesCD, 
                            tmp.Can, 
                            tmp.FacilitiesSetNM, 
                            tmp.SetCD, 
                            tmp.UpSeq, 
                            tmp.UpDTTM, 
                            tmp.UpPC,
                            tmp.UpStaff, 
                            tmp.MakeDTTM, 
                            tmp.MakePC,
                            tmp.MakeStaff
                        }
                );
            }

            // Mappings for this table are applied separately by
            // SetBulkCopyColumnMappingForGLMstFacilitiesSet.
            return ret;
        }
        /// <summary>
        /// GLMstFacilitiesSet用のDataTableを作成する
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(
            this CLDataGLMstFacilitiesSet[] databuff,
            System.DateTime updttm,
            int uppc,
            int upstaff
        )
        {
            // Same twelve-column schema as the overload above; both overloads and the mapping list
            // must change together.
            DataTable ret = new DataTable("GLMstFacilitiesSet");

            ret.Columns.Add(
                new DataColumn("FacilitiesSetCD", typeof(string))
                {
                    AllowDBNull = false,
                    AutoIncrement = false,
                    MaxLength = 6
                }
            );
            ret.Columns.Add(
                new DataColumn("FacilitiesCD", typeof(string))
                {
                    AllowDBNull = false,
                    AutoIncrement = false,
                    MaxLength = 10
                }
            );
            ret.Columns.Add(
                new DataColumn("Can", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 1
                }
            );
            ret.Columns.Add(
                new DataColumn("FacilitiesSetNM", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 64
                }
            );
            ret.Columns.Add(
                new DataColumn("SetCD", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 6
                }
            );
            ret.Columns.Add(
                new DataColumn("UpSeq", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpDTTM", typeof(System.DateTime))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpPC", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpStaff", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakeDTTM", typeof(System.DateTime))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakePC", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakeStaff", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );

            // tmp is reassigned per record, as in the other builders.
            CLDataGLMstFacilitiesSet tmp;
            // Empty input gives an empty twelve-column table; null input throws at the foreach.
            foreach (CLDataGLMstFacilitiesSet curdata in databuff)
            {
                // Only the five data values are read from the converted object here.
                tmp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(curdata);
                // After the five data values, UpSeq is 0 and updttm, uppc, upstaff fill first the
                // Up* columns and then the Make* columns. With uppc 3 and upstaff 8, every row has
                // UpPC 3, UpStaff 8, MakePC 3 and MakeStaff 8.
                ret.Rows.Add(
                    new object[] 
                        {
                            tmp.FacilitiesSetCD, 
                            tmp.FacilitiesCD, 
                            tmp.Can, 
                            tmp.FacilitiesSetNM, 
                            tmp.SetCD, 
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

            // Every row carries the same audit stamp from the arguments.
            return ret;
        }

        #endregion

        #region GLMstFacilitiesSet用のBulkCopyの列マッピングを設定する (データの内容からチェックする)

        /// <summary>
        /// GLMstFacilitiesSet用のBulkCopyの列マッピングを設定する (データの内容からチェックする)
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstFacilitiesSet[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Only bulkcopy is forwarded; the array's element type decides which overload is
            // called.
            SetBulkCopyColumnMappingForGLMstFacilitiesSet(bulkcopy);
        }
        #endregion

        #region GLMstFacilitiesSet用のBulkCopyの列マッピングを設定する(スキーマ名GLMstFacilitiesSetでマップ)

        /// <summary>
        /// GLMstFacilitiesSet用のBulkCopyの列マッピングを設定する(スキーマ名GLMstFacilitiesSetでマップ)
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLMstFacilitiesSet(CLDbSqlBulkCopy bulkcopy)
        {
            // Matches the name the GLMstFacilitiesSet builders give their DataTable.
            bulkcopy.DestinationTableName = "GLMstFacilitiesSet";
            // Twelve same-name pairs, one per builder column; a column added to the builders needs
            // a matching pair here.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] 
                {
                    new KeyValuePair<string,string>("FacilitiesSetCD","FacilitiesSetCD")
                    , new KeyValuePair<string,string>("FacilitiesCD","FacilitiesCD")
                    , new KeyValuePair<string,string>("Can","Can")
                    , new KeyValuePair<string,string>("FacilitiesSetNM","FacilitiesSetNM")
                    , new KeyValuePair<string,string>("SetCD","SetCD")
                    , new KeyValuePair<string,string>("UpSeq","UpSeq")
                    , new KeyValuePair<string,string>("UpDTTM","UpDTTM")
                    , new KeyValuePair<string,string>("UpPC","UpPC")
                    , new KeyValuePair<string,string>("UpStaff","UpStaff")
                    , new KeyValuePair<string,string>("MakeDTTM","MakeDTTM")
                    , new KeyValuePair<string,string>("MakePC","MakePC")
                    , new KeyValuePair<string,string>("MakeStaff","MakeStaff")
                }
            );
        }
        #endregion
        #endregion
        #region GLMstField

        #region GLMstField用のDataTableを作成する

        /// <summary>
        /// GLMstField用のDataTableを作成する
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstField[] databuff)
        {
            // Same literal as the DestinationTableName set in
            // SetBulkCopyColumnMappingForGLMstField.
            DataTable ret = new DataTable("GLMstField");

            // FieldCD is this table's only non-null column and is limited to 4 characters; a null
            // or five-character value makes Rows.Add throw.
            ret.Columns.Add(
                new DataColumn("FieldCD", typeof(string))
                {
                    AllowDBNull = false,
                    AutoIncrement = false,
                    MaxLength = 4
                }
            );
            // Can accepts null and at most one character.
            ret.Columns.Add(
                new DataColumn("Can", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 1
                }
            );
            // FieldANM, FieldPNM and FieldFNM below are optional text with limits of 10, 32 and 64
            // characters; for example, an 11-character FieldANM makes Rows.Add throw.
            ret.Columns.Add(
                new DataColumn("FieldANM", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 10
                }
            );
            ret.Columns.Add(
                new DataColumn("FieldPNM", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 32
                }
            );
            ret.Columns.Add(
                new DataColumn("FieldFNM", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 64
                }
            );
            // The seven audit columns follow, giving twelve columns in this table.
            ret.Columns.Add(
                new DataColumn("UpSeq", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpDTTM", typeof(System.DateTime))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpPC", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpStaff", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakeDTTM", typeof(System.DateTime))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakePC", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakeStaff", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );

            // tmp is reassigned for each record.
            CLDataGLMstField tmp;
            // An empty array yields twelve columns and no rows; a null array throws
            // NullReferenceException at the foreach.
            foreach (CLDataGLMstField curdata in databuff)
            {
                // The row uses the object returned here, so its values, not curdata's, are what
                // the table holds.
                tmp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(curdata);
                // Values are positional: five data values, then seven audit values from the
                // record, in the Columns.Add order.
                ret.Rows.Add(
                    new object[] 
                        {
                            tmp.FieldCD, 
                            tmp.Can, 
                            tmp.FieldANM, 
                            tmp.FieldPNM, 
                            tmp.FieldFNM, 
                            tmp.UpSeq, 
                            tmp.UpDTTM, 
                            tmp.UpPC,
                            tmp.UpStaff, 
                            tmp.MakeDTTM, 
                            tmp.MakePC,
                            tmp.MakeStaff
                        }
                );
            }

            // The destination and mappings are set separately by
            // SetBulkCopyColumnMappingForGLMstField.
            return ret;
        }
        /// <summary>
        /// GLMstField用のDataTableを作成する
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(
            this CLDataGLMstField[] databuff,
            System.DateTime updttm,
            int uppc,
            int upstaff
        )
        {
            // Identical twelve-column schema to the overload above; keep both overloads and the
            // mapping list in step.
            DataTable ret = new DataTable("GLMstField");

            ret.Columns.Add(
                new DataColumn("FieldCD", typeof(string))
                {
                    AllowDBNull = false,
                    AutoIncrement = false,
                    MaxLength = 4
                }
            );
            ret.Columns.Add(
                new DataColumn("Can", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 1
                }
            );
            ret.Columns.Add(
                new DataColumn("FieldANM", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 10
                }
            );
            ret.Columns.Add(
                new DataColumn("FieldPNM", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 32
                }
            );
            ret.Columns.Add(
                new DataColumn("FieldFNM", typeof(string))
                {
                    AllowDBNull = true,
                    AutoIncrement = false,
                    MaxLength = 64
                }
            );
            ret.Columns.Add(
                new DataColumn("UpSeq", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpDTTM", typeof(System.DateTime))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpPC", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("UpStaff", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakeDTTM", typeof(System.DateTime))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakePC", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );
            ret.Columns.Add(
                new DataColumn("MakeStaff", typeof(int))
                {
                    AllowDBNull = true,
                    AutoIncrement = false
                }
            );

            // tmp is reassigned per record, as in the overload above.
            CLDataGLMstField tmp;
            // Empty input gives an empty twelve-column table; null input throws at the foreach.
            foreach (CLDataGLMstField curdata in databuff)
            {
                // Only the five data values come from this converted object.
                tmp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(curdata);
                // UpSeq is written as 0 and the three arguments are written twice, to the Up*
                // columns and then the Make* columns, so creation and update audit values match in
                // every row.
                ret.Rows.Add(
                    new object[] 
                        {
                            tmp.FieldCD, 
                            tmp.Can, 
                            tmp.FieldANM, 
                            tmp.FieldPNM, 
                            tmp.FieldFNM, 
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

            // All rows share the one audit stamp passed in.
            return ret;
        }
        #endregion

        #region GLMstField用のBulkCopyの列マッピングを設定する (データの内容からチェックする)
        /// <summary>
        /// GLMstField用のBulkCopyの列マッピングを設定する (データの内容からチェックする)
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstField[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Only bulkcopy is forwarded; the array serves to pick this overload.
            SetBulkCopyColumnMappingForGLMstField(bulkcopy);
        }
        #endregion

        #region GLMstField用のBulkCopyの列マッピングを設定する(スキーマ名GLMstFieldでマップ)


        /// <summary>
        /// GLMstField用のBulkCopyの列マッピングを設定する(スキーマ名GLMstFieldでマップ)
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLMstField(CLDbSqlBulkCopy bulkcopy)
        {
            // Matches the name the GLMstField builders give their DataTable.
            bulkcopy.DestinationTableName = "GLMstField";
            // Twelve pairs, each mapping a column to the destination column of the same name, one
            // for every column the GLMstField builders add.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] 
                {
                    new KeyValuePair<string,string>("FieldCD","FieldCD")
                    , new KeyValuePair<string,string>("Can","Can")
                    , new KeyValuePair<string,string>("FieldANM","FieldANM")
                    , new KeyValuePair<string,string>("FieldPNM","FieldPNM")
                    , new KeyValuePair<string,string>("FieldFNM","FieldFNM")
                    , new KeyValuePair<string,string>("UpSeq","UpSeq")
                    , new KeyValuePair<string,string>("UpDTTM","UpDTTM")
                    , new KeyValuePair<string,string>("UpPC","UpPC")
                    , new KeyValuePair<string,string>("UpStaff","UpStaff")
                    , new KeyValuePair<string,string>("MakeDTTM","MakeDTTM")
                    , new KeyValuePair<string,string>("MakePC","MakePC")
                    , new KeyValuePair<string,string>("MakeStaff","MakeStaff")
                }
            );
        }
        #endregion
        #endregion
    }
}
