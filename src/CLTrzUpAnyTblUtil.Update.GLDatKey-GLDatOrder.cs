/*
 * Writes one in-memory record back to its row in GLDatKey or GLDatOrder by building and running a
 * parameterised SQL UPDATE. Each method either assembles a partial SET clause in a StringBuilder
 * from the record's changed field names or uses one fixed statement that names every data column.
 * The values travel as named parameters in a list that goes, with the SQL text, to dbdata.Execute,
 * and the CLError it gives back is returned as is. Every statement also advances UpSeq and stamps
 * UpDTTM, UpPC and UpStaff. Key columns appear only in the WHERE clause and are never written.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        #region テーブル情報
        // GLDatKey
        private static CLError UpdateRecordGLDatKey(CLDataDBData dbdata, CLDataGLDatKey tbl)
        {
            // Writes one edited GLDatKey row, keyed by OtherSYS and HisCD. When the record is in
            // the UPDATED state and reports changed fields, only those columns go into SET. In
            // every other case (any other state, or no changed fields) control falls through to
            // the full update at the end, which rewrites every data column. Both paths stamp
            // UpSeq, UpDTTM, UpPC and UpStaff the same way.
            List<IDbDataParameter> prms = new List<IDbDataParameter>();

            // Only records in the UPDATED state can use the partial path. Any other state goes
            // straight to the full statement below.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // GetDiffFieldNames is turned into a lookup keyed by the name itself, so each
                // column check below is a keyed Contains test. ToLookup groups duplicates instead
                // of throwing on them, so a name reported twice still adds its column once. Count
                // is the number of distinct names.
                ILookup<string, string> diffInfos = tbl.GetDiffFieldNames().ToLookup(it => it);
                // An empty diff list skips the partial path. The full statement then runs even
                // though no column differs, so UpSeq and the stamps still change.
                if (diffInfos.Count > 0)
                {
                    // The partial SET list is assembled piece by piece here and turned into one
                    // string only when it is passed to Execute.
                    StringBuilder buff = new StringBuilder();
                    buff.Append("UPDATE GLDatKey SET ");

                    // first stays true until an assignment has been appended, and each later
                    // assignment is preceded by a comma. For example, if only GuiHisCD and RID
                    // differ, the text becomes "GuiHisCD = @GuiHisCD, RID = @RID, UpSeq = ..."
                    // with no leading comma.
                    bool first = true;
                    // Both key parameters are added before any column check because the WHERE
                    // clause always refers to them, whichever columns changed.
                    prms.Add(dbdata.CreateParameterW("@OtherSYS", tbl.OtherSYS));
                    prms.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));

                    // Names are matched case-sensitively against these exact strings, and the SET
                    // order follows the order of these checks, not the order GetDiffFieldNames
                    // returns. A diff name that matches none of them, including the key columns,
                    // adds nothing to the statement.
                    if (diffInfos.Contains("Can"))
                    {
                        // Each column uses the same parameter factory on both paths: Can and
                        // GuiHisCD use CreateParameterW, and RID uses CreateParameter. A new
                        // column should keep one factory on both paths.
                        prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));

                        // For Can, first is always still true, so this guard never adds a comma.
                        // It keeps every column block the same shape, so blocks can be reordered
                        // or added without special cases.
                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("Can = @Can");
                    }
                    if (diffInfos.Contains("GuiHisCD"))
                    {
                        prms.Add(dbdata.CreateParameterW("@GuiHisCD", tbl.GuiHisCD));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("GuiHisCD = @GuiHisCD");
                    }
                    // This RID is an ordinary data column of GLDatKey. It is written only when
                    // reported as changed and is not part of the key.
                    if (diffInfos.Contains("RID"))
                    {
                        prms.Add(dbdata.CreateParameter("@RID", tbl.RID));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("RID = @RID");
                    }

                    // If no reported name matched a known column, first is still true at this
                    // point. The UpSeq assignment then opens the SET list without a comma, so the
                    // statement stays well formed and still updates the four stamp columns.
                    if (!first)
                    {
                        buff.Append(", ");
                    }
                    first = false;
                    // UpSeq is computed by the database from its stored value. 5 becomes 6, 32766
                    // becomes 32767, and 32767 or anything larger becomes 0, so the counter stays
                    // within 0 to 32767.
                    buff.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!first)
                    {
                        buff.Append(", ");
                    }
                    first = false;
                    // The timestamp comes from the database server's clock at execution time, not
                    // from the client, and needs no parameter.
                    buff.Append("UpDTTM = CURRENT_TIMESTAMP");

                    // The device ID is read from the CLAPF singleton on every call. Its parameter
                    // is added only now, after the column parameters, because its assignment comes
                    // last in the SET list.
                    prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!first)
                    {
                        buff.Append(", ");
                    }
                    first = false;
                    buff.Append("UpPC = @UpPC");

                    // The staff ID is fetched at the moment the statement is built, so it reflects
                    // whoever is current at that time, not whoever loaded the record.
                    prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!first)
                    {
                        buff.Append(", ");
                    }
                    first = false;
                    buff.Append("UpStaff = @UpStaff");

                    // The WHERE clause is appended after all SET pieces. It needs both key
                    // parameters, which were added at the start of this branch.
                    buff.Append(" WHERE OtherSYS = @OtherSYS AND HisCD = @HisCD");

                    // The partial path ends here. The CLError from Execute goes straight back to
                    // the caller, and the full statement below is not reached.
                    return dbdata.Execute(buff.ToString(), prms);
                }
            }

            {
                // prms is always empty on entry here: the partial branch either returned or added
                // nothing because Count was 0. The full parameter set can therefore be added
                // without duplicating names.
                prms.Add(dbdata.CreateParameterW("@OtherSYS", tbl.OtherSYS));
                prms.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));
                // Every data column is bound from the record's current property values, whether or
                // not it changed. Unchanged columns are written back with the values the record
                // already holds.
                prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                prms.Add(dbdata.CreateParameterW("@GuiHisCD", tbl.GuiHisCD));
                prms.Add(dbdata.CreateParameter("@RID", tbl.RID));

                // UpPC and UpStaff are computed from the same sources as on the partial path, so
                // both paths stamp a row the same way.
                prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                // The column list here must match the checks in the partial branch. A column added
                // to only one path would be written on that path and skipped on the other.
                return dbdata.Execute("UPDATE GLDatKey SET Can = @Can, GuiHisCD = @GuiHisCD, RID = @RID, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE OtherSYS = @OtherSYS AND HisCD = @HisCD", prms);
            }
        }

        // GLDatOrder
        private static CLError UpdateRecordGLDatOrder(CLDataDBData dbdata, CLDataGLDatOrder tbl)
        {
            // Writes one edited GLDatOrder row, keyed by RID alone. Like the GLDatKey method, it
            // writes only changed columns when the record is in the UPDATED state and reports
            // differences. Otherwise it falls through to a statement that rewrites every data
            // column. The same UpSeq, UpDTTM, UpPC and UpStaff stamps are applied on both paths.
            List<IDbDataParameter> prms = new List<IDbDataParameter>();

            // Only records in the UPDATED state can use the partial path. Any other state uses the
            // full statement below.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // Same lookup as for GLDatKey. Duplicate names collapse to one key, and Count
                // counts distinct names.
                ILookup<string, string> diffInfos = tbl.GetDiffFieldNames().ToLookup(it => it);
                // With no reported differences, control falls to the full statement, which
                // rewrites all data columns and advances UpSeq.
                if (diffInfos.Count > 0)
                {
                    StringBuilder buff = new StringBuilder();
                    buff.Append("UPDATE GLDatOrder SET ");

                    bool first = true;
                    // RID is the only key here, so it is the only parameter added before the
                    // column checks. Every other column, HisCD included, is optional in the SET
                    // list.
                    prms.Add(dbdata.CreateParameter("@RID", tbl.RID));

                    // For Can, first is always still true, so no comma is added. Every later block
                    // may be the first one appended if the earlier checks found nothing.
                    if (diffInfos.Contains("Can"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("Can = @Can");
                    }
                    // RDTYMD is bound with CreateParameterW on both paths. As with every block,
                    // the string in Contains, the column name in SQL and the parameter name must
                    // all match.
                    if (diffInfos.Contains("RDTYMD"))
                    {
                        prms.Add(dbdata.CreateParameterW("@RDTYMD", tbl.RDTYMD));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("RDTYMD = @RDTYMD");
                    }
                    if (diffInfos.Contains("Reserve"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Reserve", tbl.Reserve));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("Reserve = @Reserve");
                    }
                    if (diffInfos.Contains("OdrStyle"))
                    {
                        prms.Add(dbdata.CreateParameterW("@OdrStyle", tbl.OdrStyle));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("OdrStyle = @OdrStyle");
                    }
                    if (diffInfos.Contains("OdrHours"))
                    {
                        prms.Add(dbdata.CreateParameterW("@OdrHours", tbl.OdrHours));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("OdrHours = @OdrHours");
                    }
                    if (diffInfos.Contains("Emg"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("Emg = @Emg");
                    }
                    // In GLDatOrder, HisCD is an ordinary data column and can be rewritten, unlike
                    // in GLDatKey, where it is part of the WHERE key and is never set.
                    if (diffInfos.Contains("HisCD"))
                    {
                        prms.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("HisCD = @HisCD");
                    }
                    if (diffInfos.Contains("GuiHisCD"))
                    {
                        prms.Add(dbdata.CreateParameterW("@GuiHisCD", tbl.GuiHisCD));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("GuiHisCD = @GuiHisCD");
                    }
                    if (diffInfos.Contains("OdrDT"))
                    {
                        prms.Add(dbdata.CreateParameterW("@OdrDT", tbl.OdrDT));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("OdrDT = @OdrDT");
                    }
                    if (diffInfos.Contains("RcptDTTM"))
                    {
                        // RcptDTTM uses CreateParameter rather than CreateParameterW, and the full
                        // statement makes the same choice. The two paths should keep the same
                        // factory for this column.
                        prms.Add(dbdata.CreateParameter("@RcptDTTM", tbl.RcptDTTM));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("RcptDTTM = @RcptDTTM");
                    }
                    // PickOdrDTTMFlg and PickOdrDTTM are checked separately. A change reported for
                    // one writes only that column, so any pairing between them depends on what
                    // GetDiffFieldNames reports.
                    if (diffInfos.Contains("PickOdrDTTMFlg"))
                    {
                        prms.Add(dbdata.CreateParameterW("@PickOdrDTTMFlg", tbl.PickOdrDTTMFlg));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("PickOdrDTTMFlg = @PickOdrDTTMFlg");
                    }
                    if (diffInfos.Contains("PickOdrDTTM"))
                    {
                        prms.Add(dbdata.CreateParameter("@PickOdrDTTM", tbl.PickOdrDTTM));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("PickOdrDTTM = @PickOdrDTTM");
                    }
                    if (diffInfos.Contains("PastSort"))
                    {
                        prms.Add(dbdata.CreateParameter("@PastSort", tbl.PastSort));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("PastSort = @PastSort");
                    }
                    // PPID and PPIDSeq are independent checks, each bound with CreateParameter.
                    // Either can be written without the other.
                    if (diffInfos.Contains("PPID"))
                    {
                        prms.Add(dbdata.CreateParameter("@PPID", tbl.PPID));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("PPID = @PPID");
                    }
                    if (diffInfos.Contains("PPIDSeq"))
                    {
                        prms.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("PPIDSeq = @PPIDSeq");
                    }
                    if (diffInfos.Contains("FacilitiesCD"))
                    {
                        prms.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("FacilitiesCD = @FacilitiesCD");
                    }
                    if (diffInfos.Contains("PIDTyp"))
                    {
                        prms.Add(dbdata.CreateParameterW("@PIDTyp", tbl.PIDTyp));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("PIDTyp = @PIDTyp");
                    }
                    if (diffInfos.Contains("PID"))
                    {
                        prms.Add(dbdata.CreateParameterW("@PID", tbl.PID));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("PID = @PID");
                    }
                    if (diffInfos.Contains("NicTyp"))
                    {
                        prms.Add(dbdata.CreateParameterW("@NicTyp", tbl.NicTyp));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("NicTyp = @NicTyp");
                    }
                    // Each name column and its kana column are separate entries. A changed PNM
                    // writes only PNM unless PNMKana is also reported.
                    if (diffInfos.Contains("PNMKana"))
                    {
                        prms.Add(dbdata.CreateParameterW("@PNMKana", tbl.PNMKana));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("PNMKana = @PNMKana");
                    }
                    if (diffInfos.Contains("PNM"))
                    {
                        prms.Add(dbdata.CreateParameterW("@PNM", tbl.PNM));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("PNM = @PNM");
                    }
                    if (diffInfos.Contains("RealPNMKana"))
                    {
                        prms.Add(dbdata.CreateParameterW("@RealPNMKana", tbl.RealPNMKana));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("RealPNMKana = @RealPNMKana");
                    }
                    if (diffInfos.Contains("RealPNM"))
                    {
                        prms.Add(dbdata.CreateParameterW("@RealPNM", tbl.RealPNM));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("RealPNM = @RealPNM");
                    }
                    if (diffInfos.Contains("Sex"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Sex", tbl.Sex));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("Sex = @Sex");
                    }
                    if (diffInfos.Contains("BirthDT"))
                    {
                        prms.Add(dbdata.CreateParameterW("@BirthDT", tbl.BirthDT));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("BirthDT = @BirthDT");
                    }
                    if (diffInfos.Contains("Age"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Age", tbl.Age));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("Age = @Age");
                    }
                    if (diffInfos.Contains("Infection"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Infection", tbl.Infection));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("Infection = @Infection");
                    }
                    // The diff name and parameter name are plain InOut, but the SQL column is
                    // written as [InOut]. The brackets are the SQL Server identifier delimiters,
                    // and both statements use them.
                    if (diffInfos.Contains("InOut"))
                    {
                        prms.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        // Only the column side is bracketed. The parameter marker stays @InOut to
                        // match the parameter added above.
                        buff.Append("[InOut] = @InOut");
                    }
                    if (diffInfos.Contains("DeptCD"))
                    {
                        prms.Add(dbdata.CreateParameterW("@DeptCD", tbl.DeptCD));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("DeptCD = @DeptCD");
                    }
                    if (diffInfos.Contains("DeptANM"))
                    {
                        prms.Add(dbdata.CreateParameterW("@DeptANM", tbl.DeptANM));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("DeptANM = @DeptANM");
                    }
                    if (diffInfos.Contains("WardCD"))
                    {
                        prms.Add(dbdata.CreateParameterW("@WardCD", tbl.WardCD));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("WardCD = @WardCD");
                    }
                    if (diffInfos.Contains("WardANM"))
                    {
                        prms.Add(dbdata.CreateParameterW("@WardANM", tbl.WardANM));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("WardANM = @WardANM");
                    }
                    if (diffInfos.Contains("RoomCD"))
                    {
                        prms.Add(dbdata.CreateParameterW("@RoomCD", tbl.RoomCD));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("RoomCD = @RoomCD");
                    }
                    if (diffInfos.Contains("RoomANM"))
                    {
                        prms.Add(dbdata.CreateParameterW("@RoomANM", tbl.RoomANM));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("RoomANM = @RoomANM");
                    }
                    if (diffInfos.Contains("BedCD"))
                    {
                        prms.Add(dbdata.CreateParameterW("@BedCD", tbl.BedCD));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("BedCD = @BedCD");
                    }
                    if (diffInfos.Contains("BedANM"))
                    {
                        prms.Add(dbdata.CreateParameterW("@BedANM", tbl.BedANM));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("BedANM = @BedANM");
                    }
                    // DocID is bound with CreateParameter, like RID and the other non-W columns,
                    // on both paths.
                    if (diffInfos.Contains("DocID"))
                    {
                        prms.Add(dbdata.CreateParameter("@DocID", tbl.DocID));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("DocID = @DocID");
                    }
                    if (diffInfos.Contains("DocNMKana"))
                    {
                        prms.Add(dbdata.CreateParameterW("@DocNMKana", tbl.DocNMKana));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("DocNMKana = @DocNMKana");
                    }
                    if (diffInfos.Contains("DocNM"))
                    {
                        prms.Add(dbdata.CreateParameterW("@DocNM", tbl.DocNM));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("DocNM = @DocNM");
                    }
                    if (diffInfos.Contains("DialyTyp"))
                    {
                        prms.Add(dbdata.CreateParameterW("@DialyTyp", tbl.DialyTyp));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("DialyTyp = @DialyTyp");
                    }
                    if (diffInfos.Contains("OpeTyp"))
                    {
                        prms.Add(dbdata.CreateParameterW("@OpeTyp", tbl.OpeTyp));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("OpeTyp = @OpeTyp");
                    }
                    if (diffInfos.Contains("PostNO"))
                    {
                        prms.Add(dbdata.CreateParameterW("@PostNO", tbl.PostNO));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("PostNO = @PostNO");
                    }
                    if (diffInfos.Contains("AddressCD"))
                    {
                        prms.Add(dbdata.CreateParameterW("@AddressCD", tbl.AddressCD));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("AddressCD = @AddressCD");
                    }
                    if (diffInfos.Contains("Address"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Address", tbl.Address));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("Address = @Address");
                    }
                    if (diffInfos.Contains("Insurance"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Insurance", tbl.Insurance));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("Insurance = @Insurance");
                    }
                    if (diffInfos.Contains("HisEx"))
                    {
                        prms.Add(dbdata.CreateParameterW("@HisEx", tbl.HisEx));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("HisEx = @HisEx");
                    }
                    if (diffInfos.Contains("Rsv1"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("Rsv1 = @Rsv1");
                    }
                    // Snd is the last data column checked. After it, first is false if any known
                    // column matched and true otherwise, which decides whether the stamp list
                    // opens with a comma.
                    if (diffInfos.Contains("Snd"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));

                        if (!first)
                        {
                            buff.Append(", ");
                        }
                        first = false;
                        buff.Append("Snd = @Snd");
                    }

                    // If no reported name matched a known column, the statement still updates
                    // UpSeq, UpDTTM, UpPC and UpStaff for the row with this RID, much like
                    // GLDatKey.
                    if (!first)
                    {
                        buff.Append(", ");
                    }
                    first = false;
                    // The wrap is the same as in GLDatKey: at 32767 or above the stored value
                    // becomes 0, otherwise it rises by one.
                    buff.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!first)
                    {
                        buff.Append(", ");
                    }
                    first = false;
                    buff.Append("UpDTTM = CURRENT_TIMESTAMP");

                    // The device ID and staff ID are read fresh for each call, as on the GLDatKey
                    // path.
                    prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!first)
                    {
                        buff.Append(", ");
                    }
                    first = false;
                    buff.Append("UpPC = @UpPC");

                    prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!first)
                    {
                        buff.Append(", ");
                    }
                    first = false;
                    buff.Append("UpStaff = @UpStaff");

                    // Only RID selects the row. The RID parameter was added before any column
                    // check, so it is always present, however many columns changed.
                    buff.Append(" WHERE RID = @RID");

                    // The result of Execute is returned directly, and the full statement below is
                    // not reached once the partial statement has run.
                    return dbdata.Execute(buff.ToString(), prms);
                }
            }

            {
                // prms is empty on reaching this block, since the partial branch either returned
                // or added no parameters. RID is added first, followed by every data column in the
                // order the SQL text lists them.
                prms.Add(dbdata.CreateParameter("@RID", tbl.RID));
                prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                prms.Add(dbdata.CreateParameterW("@RDTYMD", tbl.RDTYMD));
                prms.Add(dbdata.CreateParameterW("@Reserve", tbl.Reserve));
                prms.Add(dbdata.CreateParameterW("@OdrStyle", tbl.OdrStyle));
                prms.Add(dbdata.CreateParameterW("@OdrHours", tbl.OdrHours));
                prms.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
                prms.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));
                prms.Add(dbdata.CreateParameterW("@GuiHisCD", tbl.GuiHisCD));
                prms.Add(dbdata.CreateParameterW("@OdrDT", tbl.OdrDT));
                // RcptDTTM, PickOdrDTTM, PastSort, PPID, PPIDSeq and DocID use CreateParameter
                // here, matching their partial-path blocks. The other data columns use
                // CreateParameterW.
                prms.Add(dbdata.CreateParameter("@RcptDTTM", tbl.RcptDTTM));
                prms.Add(dbdata.CreateParameterW("@PickOdrDTTMFlg", tbl.PickOdrDTTMFlg));
                prms.Add(dbdata.CreateParameter("@PickOdrDTTM", tbl.PickOdrDTTM));
                prms.Add(dbdata.CreateParameter("@PastSort", tbl.PastSort));
                prms.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
                prms.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
                prms.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
                prms.Add(dbdata.CreateParameterW("@PIDTyp", tbl.PIDTyp));
                prms.Add(dbdata.CreateParameterW("@PID", tbl.PID));
                prms.Add(dbdata.CreateParameterW("@NicTyp", tbl.NicTyp));
                prms.Add(dbdata.CreateParameterW("@PNMKana", tbl.PNMKana));
                prms.Add(dbdata.CreateParameterW("@PNM", tbl.PNM));
                prms.Add(dbdata.CreateParameterW("@RealPNMKana", tbl.RealPNMKana));
                prms.Add(dbdata.CreateParameterW("@RealPNM", tbl.RealPNM));
                prms.Add(dbdata.CreateParameterW("@Sex", tbl.Sex));
                prms.Add(dbdata.CreateParameterW("@BirthDT", tbl.BirthDT));
                prms.Add(dbdata.CreateParameterW("@Age", tbl.Age));
                prms.Add(dbdata.CreateParameterW("@Infection", tbl.Infection));
                // The parameter name has no brackets, even though the SQL text below writes the
                // column as [InOut].
                prms.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
                prms.Add(dbdata.CreateParameterW("@DeptCD", tbl.DeptCD));
                prms.Add(dbdata.CreateParameterW("@DeptANM", tbl.DeptANM));
                prms.Add(dbdata.CreateParameterW("@WardCD", tbl.WardCD));
                prms.Add(dbdata.CreateParameterW("@WardANM", tbl.WardANM));
                prms.Add(dbdata.CreateParameterW("@RoomCD", tbl.RoomCD));
                prms.Add(dbdata.CreateParameterW("@RoomANM", tbl.RoomANM));
                prms.Add(dbdata.CreateParameterW("@BedCD", tbl.BedCD));
                prms.Add(dbdata.CreateParameterW("@BedANM", tbl.BedANM));
                prms.Add(dbdata.CreateParameter("@DocID", tbl.DocID));
                prms.Add(dbdata.CreateParameterW("@DocNMKana", tbl.DocNMKana));
                prms.Add(dbdata.CreateParameterW("@DocNM", tbl.DocNM));
                prms.Add(dbdata.CreateParameterW("@DialyTyp", tbl.DialyTyp));
                prms.Add(dbdata.CreateParameterW("@OpeTyp", tbl.OpeTyp));
                prms.Add(dbdata.CreateParameterW("@PostNO", tbl.PostNO));
                prms.Add(dbdata.CreateParameterW("@AddressCD", tbl.AddressCD));
                prms.Add(dbdata.CreateParameterW("@Address", tbl.Address));
                prms.Add(dbdata.CreateParameterW("@Insurance", tbl.Insurance));
                prms.Add(dbdata.CreateParameterW("@HisEx", tbl.HisEx));
                prms.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
                prms.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));

                // The stamp parameters are added last. Their values come from the same CLAPF and
                // CLTrzCmdIO sources as on the partial path.
                prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                // This text must name every column that has a partial-path check, in any order,
                // and must reference only parameters added above. RID appears only in WHERE, so
                // the row's key is never changed by this statement.
                return dbdata.Execute("UPDATE GLDatOrder SET Can = @Can, RDTYMD = @RDTYMD, Reserve = @Reserve, OdrStyle = @OdrStyle, OdrHours = @OdrHours, Emg = @Emg, HisCD = @HisCD, GuiHisCD = @GuiHisCD, OdrDT = @OdrDT, RcptDTTM = @RcptDTTM, PickOdrDTTMFlg = @PickOdrDTTMFlg, PickOdrDTTM = @PickOdrDTTM, PastSort = @PastSort, PPID = @PPID, PPIDSeq = @PPIDSeq, FacilitiesCD = @FacilitiesCD, PIDTyp = @PIDTyp, PID = @PID, NicTyp = @NicTyp, PNMKana = @PNMKana, PNM = @PNM, RealPNMKana = @RealPNMKana, RealPNM = @RealPNM, Sex = @Sex, BirthDT = @BirthDT, Age = @Age, Infection = @Infection, [InOut] = @InOut, DeptCD = @DeptCD, DeptANM = @DeptANM, WardCD = @WardCD, WardANM = @WardANM, RoomCD = @RoomCD, RoomANM = @RoomANM, BedCD = @BedCD, BedANM = @BedANM, DocID = @DocID, DocNMKana = @DocNMKana, DocNM = @DocNM, DialyTyp = @DialyTyp, OpeTyp = @OpeTyp, PostNO = @PostNO, AddressCD = @AddressCD, Address = @Address, Insurance = @Insurance, HisEx = @HisEx, Rsv1 = @Rsv1, Snd = @Snd, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID", prms);
            }
        }
        #endregion
    }
}
