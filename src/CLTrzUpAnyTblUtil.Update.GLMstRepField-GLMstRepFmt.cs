/*
 * Two static helpers write one in-memory record back to its table, GLMstRepField or GLMstRepFmt,
 * as a parameterized UPDATE and return the CLError that dbdata.Execute gives back. Each helper
 * picks one of two paths. When the record reports the UPDATED state and its diff list names at
 * least one field, it builds the SET clause from only the changed columns it recognizes. In every
 * other case it runs a fixed statement that rewrites every non-key column. Both paths find the row
 * by key columns that never appear in SET, and both append the same audit assignments for UpSeq,
 * UpDTTM, UpPC and UpStaff.
 */
using System.Collections.Generic;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using System.Data;
using System;
using System.Linq;
using System.Text;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// UP... CLASS (共通) - Base
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// RepTyp, RepCD, RepSeq, SectTyp, NM and NMIndex are bound only for the WHERE clause, so
        /// this method cannot move a row to a new key; the values tbl holds now must already
        /// identify the stored row. The result is whatever dbdata.Execute returns for the chosen
        /// statement, with no further checks here.
        /// </summary>
        private static CLError UpdateRecordGLMstRepField(CLDataDBData dbdata, CLDataGLMstRepField tbl)
        {
            // One list serves both paths. The partial path adds parameters only inside the block
            // that returns, so the full path below always starts from an empty list and no
            // parameter is bound twice.
            List<IDbDataParameter> parameters = new List<IDbDataParameter>();

            // Any state other than UPDATED skips the diff entirely and goes to the full statement,
            // which writes every column whether or not it changed.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // ToLookup keyed on the name itself turns the diff into a set: a name reported
                // twice becomes one key, so a column is never assigned twice, and Count is the
                // number of distinct names. Matching uses the default string comparer, so diff
                // entries must equal the names tested below exactly, case included; a name with no
                // block below, such as a key column, is ignored.
                ILookup<string, string> changedFields = tbl.GetDiffFieldNames().ToLookup(it => it);
                // An empty diff does not end the call as a no-op; control falls out of both ifs
                // and the full update below rewrites every column plus the audit fields.
                if (changedFields.Count > 0)
                {
                    StringBuilder sbSql = new StringBuilder();
                    sbSql.Append("UPDATE GLMstRepField SET ");

                    // Stays true until the first assignment is written, so a comma goes before
                    // every assignment but the first. Example: with only Can and TextLen changed
                    // the clause reads "Can = @Can, TextLen = @TextLen" and then ", UpSeq = ...".
                    bool bIsNothingAppendsBefore = true;

                    // The six key parameters are bound whatever changed, because the WHERE clause
                    // appended at the end always references all of them.
                    parameters.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
                    parameters.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
                    parameters.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
                    parameters.Add(dbdata.CreateParameter("@SectTyp", tbl.SectTyp));
                    parameters.Add(dbdata.CreateParameterW("@NM", tbl.NM));
                    parameters.Add(dbdata.CreateParameter("@NMIndex", tbl.NMIndex));
                    // Each block binds its parameter only when it also writes the matching
                    // placeholder, which keeps the parameter list and the SQL in step; the order
                    // of the blocks, not the diff, fixes the column order in the clause.
                    if (changedFields.Contains("Can"))
                    {
                        // Each column uses the same factory here, CreateParameterW or
                        // CreateParameter, as in the full-update list below, so a value is bound
                        // the same way on either path; change both lists together when touching a
                        // column.
                        parameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));

                        // Skipped for the first assignment, because the SET keyword already ends
                        // with a space.
                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("Can = @Can");
                    }
                    if (changedFields.Contains("ItemGr"))
                    {
                        parameters.Add(dbdata.CreateParameter("@ItemGr", tbl.ItemGr));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("ItemGr = @ItemGr");
                    }
                    if (changedFields.Contains("DataSource"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@DataSource", tbl.DataSource));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("DataSource = @DataSource");
                    }
                    if (changedFields.Contains("DataFmt"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@DataFmt", tbl.DataFmt));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("DataFmt = @DataFmt");
                    }
                    if (changedFields.Contains("DataFmtEx"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@DataFmtEx", tbl.DataFmtEx));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("DataFmtEx = @DataFmtEx");
                    }
                    // The diff name, the column and the parameter are all spelled DataFmEx2; the
                    // diff must report exactly this string, or the column is left out of a partial
                    // update.
                    if (changedFields.Contains("DataFmEx2"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@DataFmEx2", tbl.DataFmEx2));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("DataFmEx2 = @DataFmEx2");
                    }
                    // Any subset of names, in any order within the diff, yields assignments in
                    // this fixed block order. Example: a diff listing FontSize and then TextLen
                    // writes "TextLen = @TextLen, FontSize = @FontSize".
                    if (changedFields.Contains("TextLen"))
                    {
                        parameters.Add(dbdata.CreateParameter("@TextLen", tbl.TextLen));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("TextLen = @TextLen");
                    }
                    if (changedFields.Contains("FieldTyp"))
                    {
                        parameters.Add(dbdata.CreateParameter("@FieldTyp", tbl.FieldTyp));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("FieldTyp = @FieldTyp");
                    }
                    if (changedFields.Contains("FieldNM"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@FieldNM", tbl.FieldNM));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("FieldNM = @FieldNM");
                    }
                    // FieldLeft, FieldTop, FieldWidth and FieldHeight are tested separately, so a
                    // change to one of them writes only that column and leaves the other three as
                    // stored.
                    if (changedFields.Contains("FieldLeft"))
                    {
                        parameters.Add(dbdata.CreateParameter("@FieldLeft", tbl.FieldLeft));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("FieldLeft = @FieldLeft");
                    }
                    if (changedFields.Contains("FieldTop"))
                    {
                        parameters.Add(dbdata.CreateParameter("@FieldTop", tbl.FieldTop));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("FieldTop = @FieldTop");
                    }
                    if (changedFields.Contains("FieldWidth"))
                    {
                        parameters.Add(dbdata.CreateParameter("@FieldWidth", tbl.FieldWidth));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("FieldWidth = @FieldWidth");
                    }
                    if (changedFields.Contains("FieldHeight"))
                    {
                        parameters.Add(dbdata.CreateParameter("@FieldHeight", tbl.FieldHeight));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("FieldHeight = @FieldHeight");
                    }
                    if (changedFields.Contains("MarginLeft"))
                    {
                        parameters.Add(dbdata.CreateParameter("@MarginLeft", tbl.MarginLeft));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("MarginLeft = @MarginLeft");
                    }
                    if (changedFields.Contains("MarginRight"))
                    {
                        parameters.Add(dbdata.CreateParameter("@MarginRight", tbl.MarginRight));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("MarginRight = @MarginRight");
                    }
                    if (changedFields.Contains("MarginTop"))
                    {
                        parameters.Add(dbdata.CreateParameter("@MarginTop", tbl.MarginTop));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("MarginTop = @MarginTop");
                    }
                    if (changedFields.Contains("MarginBottom"))
                    {
                        parameters.Add(dbdata.CreateParameter("@MarginBottom", tbl.MarginBottom));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("MarginBottom = @MarginBottom");
                    }
                    if (changedFields.Contains("Text"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@Text", tbl.Text));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("Text = @Text");
                    }
                    if (changedFields.Contains("Fmt"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@Fmt", tbl.Fmt));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("Fmt = @Fmt");
                    }
                    if (changedFields.Contains("Align"))
                    {
                        parameters.Add(dbdata.CreateParameter("@Align", tbl.Align));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("Align = @Align");
                    }
                    if (changedFields.Contains("Anchor"))
                    {
                        parameters.Add(dbdata.CreateParameter("@Anchor", tbl.Anchor));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("Anchor = @Anchor");
                    }
                    if (changedFields.Contains("WordWrap"))
                    {
                        parameters.Add(dbdata.CreateParameter("@WordWrap", tbl.WordWrap));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("WordWrap = @WordWrap");
                    }
                    if (changedFields.Contains("ForeColID"))
                    {
                        parameters.Add(dbdata.CreateParameter("@ForeColID", tbl.ForeColID));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("ForeColID = @ForeColID");
                    }
                    if (changedFields.Contains("BackColID"))
                    {
                        parameters.Add(dbdata.CreateParameter("@BackColID", tbl.BackColID));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("BackColID = @BackColID");
                    }
                    if (changedFields.Contains("BackStyle"))
                    {
                        parameters.Add(dbdata.CreateParameter("@BackStyle", tbl.BackStyle));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("BackStyle = @BackStyle");
                    }
                    if (changedFields.Contains("BorderCol"))
                    {
                        parameters.Add(dbdata.CreateParameter("@BorderCol", tbl.BorderCol));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("BorderCol = @BorderCol");
                    }
                    if (changedFields.Contains("BorderStyle"))
                    {
                        parameters.Add(dbdata.CreateParameter("@BorderStyle", tbl.BorderStyle));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("BorderStyle = @BorderStyle");
                    }
                    if (changedFields.Contains("LineSlant"))
                    {
                        parameters.Add(dbdata.CreateParameter("@LineSlant", tbl.LineSlant));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("LineSlant = @LineSlant");
                    }
                    if (changedFields.Contains("LineWidth"))
                    {
                        parameters.Add(dbdata.CreateParameter("@LineWidth", tbl.LineWidth));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("LineWidth = @LineWidth");
                    }
                    // The font columns are tested one by one, so changing only FontBold writes
                    // FontBold alone and leaves the stored font name, size and italic flag
                    // untouched.
                    if (changedFields.Contains("FontNM"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@FontNM", tbl.FontNM));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("FontNM = @FontNM");
                    }
                    if (changedFields.Contains("FontSize"))
                    {
                        parameters.Add(dbdata.CreateParameter("@FontSize", tbl.FontSize));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("FontSize = @FontSize");
                    }
                    if (changedFields.Contains("FontBold"))
                    {
                        parameters.Add(dbdata.CreateParameter("@FontBold", tbl.FontBold));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("FontBold = @FontBold");
                    }
                    if (changedFields.Contains("FontItalic"))
                    {
                        parameters.Add(dbdata.CreateParameter("@FontItalic", tbl.FontItalic));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("FontItalic = @FontItalic");
                    }
                    if (changedFields.Contains("ImgFilePath"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@ImgFilePath", tbl.ImgFilePath));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("ImgFilePath = @ImgFilePath");
                    }
                    if (changedFields.Contains("ImgAlign"))
                    {
                        parameters.Add(dbdata.CreateParameter("@ImgAlign", tbl.ImgAlign));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("ImgAlign = @ImgAlign");
                    }
                    // Calculated, CanGrow and CanShrink go through CreateParameterW while the
                    // nearby ChkBox and Visible use CreateParameter; the full list below pairs
                    // them the same way, and the two lists must keep matching.
                    if (changedFields.Contains("Calculated"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@Calculated", tbl.Calculated));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("Calculated = @Calculated");
                    }
                    if (changedFields.Contains("CanGrow"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@CanGrow", tbl.CanGrow));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("CanGrow = @CanGrow");
                    }
                    if (changedFields.Contains("CanShrink"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@CanShrink", tbl.CanShrink));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("CanShrink = @CanShrink");
                    }
                    if (changedFields.Contains("ChkBox"))
                    {
                        parameters.Add(dbdata.CreateParameter("@ChkBox", tbl.ChkBox));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("ChkBox = @ChkBox");
                    }
                    if (changedFields.Contains("ForcePageBreak"))
                    {
                        parameters.Add(dbdata.CreateParameter("@ForcePageBreak", tbl.ForcePageBreak));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("ForcePageBreak = @ForcePageBreak");
                    }
                    if (changedFields.Contains("Subreport"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@Subreport", tbl.Subreport));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("Subreport = @Subreport");
                    }
                    if (changedFields.Contains("Visible"))
                    {
                        parameters.Add(dbdata.CreateParameter("@Visible", tbl.Visible));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("Visible = @Visible");
                    }
                    if (changedFields.Contains("BarTyp"))
                    {
                        parameters.Add(dbdata.CreateParameter("@BarTyp", tbl.BarTyp));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("BarTyp = @BarTyp");
                    }
                    if (changedFields.Contains("BarHeight"))
                    {
                        parameters.Add(dbdata.CreateParameter("@BarHeight", tbl.BarHeight));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("BarHeight = @BarHeight");
                    }
                    if (changedFields.Contains("BarWidth"))
                    {
                        parameters.Add(dbdata.CreateParameter("@BarWidth", tbl.BarWidth));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("BarWidth = @BarWidth");
                    }
                    if (changedFields.Contains("BarRate"))
                    {
                        parameters.Add(dbdata.CreateParameter("@BarRate", tbl.BarRate));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("BarRate = @BarRate");
                    }
                    if (changedFields.Contains("VerticalAlign"))
                    {
                        parameters.Add(dbdata.CreateParameter("@VerticalAlign", tbl.VerticalAlign));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("VerticalAlign = @VerticalAlign");
                    }
                    if (changedFields.Contains("FreeFmt"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@FreeFmt", tbl.FreeFmt));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("FreeFmt = @FreeFmt");
                    }
                    // Rsv is the last optional block; the audit assignments that follow are
                    // written whether or not any block above matched.
                    if (changedFields.Contains("Rsv"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@Rsv", tbl.Rsv));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("Rsv = @Rsv");
                    }

                    //=== uptime, upsftの更新　==============================
                    if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                    // The audit assignments are always written. If the diff held only names with
                    // no block above, the flag is still true here, so no comma is emitted. The
                    // statement then becomes "UPDATE GLMstRepField SET UpSeq = ..." and touches
                    // only the audit columns, which is still valid SQL.
                    bIsNothingAppendsBefore = false;
                    // Computed in the database from the stored value: 5 becomes 6, 32766 becomes
                    // 32767, and 32767 or anything above it becomes 0, so this statement never
                    // leaves the counter above 32767.
                    sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                    bIsNothingAppendsBefore = false;
                    // CURRENT_TIMESTAMP takes the database server's clock, so no parameter is
                    // bound and the value does not depend on the client's time.
                    sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device ID is read from the CLAPF singleton at the moment of this call
                    // and bound just before its placeholder is written.
                    parameters.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                    bIsNothingAppendsBefore = false;
                    sbSql.Append("UpPC = @UpPC");
                    // The staff ID comes from CLTrzCmdIO.GetCurrentStaffID() at call time, so the
                    // row records the staff current when the update runs.
                    parameters.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                    bIsNothingAppendsBefore = false;
                    sbSql.Append("UpStaff = @UpStaff");

                    // The leading space separates WHERE from the last assignment, which is always
                    // UpStaff; this clause uses the six key parameters bound at the start.
                    sbSql.Append(" WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq AND SectTyp = @SectTyp AND NM = @NM AND NMIndex = @NMIndex");
                    // The CLError from Execute is returned unchanged; nothing else runs after it
                    // on this path.
                    return dbdata.Execute(sbSql.ToString(), parameters);
                }
            }
            // Reached when the state is not UPDATED or the diff is empty. Every key and non-key
            // column is bound here, one parameter for each placeholder in the statement below.
            parameters.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            parameters.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            parameters.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
            parameters.Add(dbdata.CreateParameter("@SectTyp", tbl.SectTyp));
            parameters.Add(dbdata.CreateParameterW("@NM", tbl.NM));
            parameters.Add(dbdata.CreateParameter("@NMIndex", tbl.NMIndex));
            parameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parameters.Add(dbdata.CreateParameter("@ItemGr", tbl.ItemGr));
            parameters.Add(dbdata.CreateParameterW("@DataSource", tbl.DataSource));
            parameters.Add(dbdata.CreateParameterW("@DataFmt", tbl.DataFmt));
            parameters.Add(dbdata.CreateParameterW("@DataFmtEx", tbl.DataFmtEx));
            parameters.Add(dbdata.CreateParameterW("@DataFmEx2", tbl.DataFmEx2));
            parameters.Add(dbdata.CreateParameter("@TextLen", tbl.TextLen));
            parameters.Add(dbdata.CreateParameter("@FieldTyp", tbl.FieldTyp));
            parameters.Add(dbdata.CreateParameterW("@FieldNM", tbl.FieldNM));
            parameters.Add(dbdata.CreateParameter("@FieldLeft", tbl.FieldLeft));
            parameters.Add(dbdata.CreateParameter("@FieldTop", tbl.FieldTop));
            parameters.Add(dbdata.CreateParameter("@FieldWidth", tbl.FieldWidth));
            parameters.Add(dbdata.CreateParameter("@FieldHeight", tbl.FieldHeight));
            parameters.Add(dbdata.CreateParameter("@MarginLeft", tbl.MarginLeft));
            parameters.Add(dbdata.CreateParameter("@MarginRight", tbl.MarginRight));
            parameters.Add(dbdata.CreateParameter("@MarginTop", tbl.MarginTop));
            parameters.Add(dbdata.CreateParameter("@MarginBottom", tbl.MarginBottom));
            parameters.Add(dbdata.CreateParameterW("@Text", tbl.Text));
            parameters.Add(dbdata.CreateParameterW("@Fmt", tbl.Fmt));
            parameters.Add(dbdata.CreateParameter("@Align", tbl.Align));
            parameters.Add(dbdata.CreateParameter("@Anchor", tbl.Anchor));
            parameters.Add(dbdata.CreateParameter("@WordWrap", tbl.WordWrap));
            parameters.Add(dbdata.CreateParameter("@ForeColID", tbl.ForeColID));
            parameters.Add(dbdata.CreateParameter("@BackColID", tbl.BackColID));
            parameters.Add(dbdata.CreateParameter("@BackStyle", tbl.BackStyle));
            parameters.Add(dbdata.CreateParameter("@BorderCol", tbl.BorderCol));
            parameters.Add(dbdata.CreateParameter("@BorderStyle", tbl.BorderStyle));
            parameters.Add(dbdata.CreateParameter("@LineSlant", tbl.LineSlant));
            parameters.Add(dbdata.CreateParameter("@LineWidth", tbl.LineWidth));
            parameters.Add(dbdata.CreateParameterW("@FontNM", tbl.FontNM));
            parameters.Add(dbdata.CreateParameter("@FontSize", tbl.FontSize));
            parameters.Add(dbdata.CreateParameter("@FontBold", tbl.FontBold));
            parameters.Add(dbdata.CreateParameter("@FontItalic", tbl.FontItalic));
            parameters.Add(dbdata.CreateParameterW("@ImgFilePath", tbl.ImgFilePath));
            parameters.Add(dbdata.CreateParameter("@ImgAlign", tbl.ImgAlign));
            parameters.Add(dbdata.CreateParameterW("@Calculated", tbl.Calculated));
            parameters.Add(dbdata.CreateParameterW("@CanGrow", tbl.CanGrow));
            parameters.Add(dbdata.CreateParameterW("@CanShrink", tbl.CanShrink));
            parameters.Add(dbdata.CreateParameter("@ChkBox", tbl.ChkBox));
            parameters.Add(dbdata.CreateParameter("@ForcePageBreak", tbl.ForcePageBreak));
            parameters.Add(dbdata.CreateParameterW("@Subreport", tbl.Subreport));
            parameters.Add(dbdata.CreateParameter("@Visible", tbl.Visible));
            parameters.Add(dbdata.CreateParameter("@BarTyp", tbl.BarTyp));
            parameters.Add(dbdata.CreateParameter("@BarHeight", tbl.BarHeight));
            parameters.Add(dbdata.CreateParameter("@BarWidth", tbl.BarWidth));
            parameters.Add(dbdata.CreateParameter("@BarRate", tbl.BarRate));
            parameters.Add(dbdata.CreateParameter("@VerticalAlign", tbl.VerticalAlign));
            parameters.Add(dbdata.CreateParameterW("@FreeFmt", tbl.FreeFmt));
            parameters.Add(dbdata.CreateParameterW("@Rsv", tbl.Rsv));
            // The same audit values as the partial path, read again for this call.
            parameters.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parameters.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The fixed statement overwrites every non-key column with tbl's current value, even
            // ones that did not change, then applies the same UpSeq wraparound and
            // CURRENT_TIMESTAMP as the partial path; its WHERE clause is identical, so both paths
            // address the same row.
            return dbdata.Execute("UPDATE GLMstRepField SET Can = @Can, ItemGr = @ItemGr, DataSource = @DataSource, DataFmt = @DataFmt, DataFmtEx = @DataFmtEx, DataFmEx2 = @DataFmEx2, TextLen = @TextLen, FieldTyp = @FieldTyp, FieldNM = @FieldNM, FieldLeft = @FieldLeft, FieldTop = @FieldTop, FieldWidth = @FieldWidth, FieldHeight = @FieldHeight, MarginLeft = @MarginLeft, MarginRight = @MarginRight, MarginTop = @MarginTop, MarginBottom = @MarginBottom, Text = @Text, Fmt = @Fmt, Align = @Align, Anchor = @Anchor, WordWrap = @WordWrap, ForeColID = @ForeColID, BackColID = @BackColID, BackStyle = @BackStyle, BorderCol = @BorderCol, BorderStyle = @BorderStyle, LineSlant = @LineSlant, LineWidth = @LineWidth, FontNM = @FontNM, FontSize = @FontSize, FontBold = @FontBold, FontItalic = @FontItalic, ImgFilePath = @ImgFilePath, ImgAlign = @ImgAlign, Calculated = @Calculated, CanGrow = @CanGrow, CanShrink = @CanShrink, ChkBox = @ChkBox, ForcePageBreak = @ForcePageBreak, Subreport = @Subreport, Visible = @Visible, BarTyp = @BarTyp, BarHeight = @BarHeight, BarWidth = @BarWidth, BarRate = @BarRate, VerticalAlign = @VerticalAlign, FreeFmt = @FreeFmt, Rsv = @Rsv, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq AND SectTyp = @SectTyp AND NM = @NM AND NMIndex = @NMIndex", parameters);
        }

        /// <summary>
        /// Same two-path scheme for GLMstRepFmt. Its row is addressed by Category, ParamID and Seq,
        /// which are never written, and six columns, Can through Rsv1, can be set selectively.
        /// </summary>
        private static CLError UpdateRecordGLMstRepFmt(CLDataDBData dbdata, CLDataGLMstRepFmt tbl)
        {
            // The list is empty on entry to the full path for the same reason as in the field
            // table: the partial path adds parameters only inside the block that returns.
            List<IDbDataParameter> parameters = new List<IDbDataParameter>();

            // Only UPDATED enables the selective statement; every other state falls through to the
            // full rewrite.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // The lookup collapses duplicate names and matches case-sensitively, so a diff
                // entry must equal one of the six names tested below to produce an assignment.
                ILookup<string, string> changedFields = tbl.GetDiffFieldNames().ToLookup(it => it);
                // With no distinct changed names the method still writes, because it falls through
                // to the full update below.
                if (changedFields.Count > 0)
                {
                    StringBuilder sbSql = new StringBuilder();
                    sbSql.Append("UPDATE GLMstRepFmt SET ");

                    // Controls the ", " separator as in the field table. Example: with Style and
                    // Description changed, the clause begins "Style = @Style, Description =
                    // @Description".
                    bool bIsNothingAppendsBefore = true;

                    // The three key parameters are always bound, because the closing WHERE clause
                    // uses all of them.
                    parameters.Add(dbdata.CreateParameterW("@Category", tbl.Category));
                    parameters.Add(dbdata.CreateParameterW("@ParamID", tbl.ParamID));
                    parameters.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
                    // The binding and the placeholder are added together, so no parameter is bound
                    // without being used.
                    if (changedFields.Contains("Can"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("Can = @Can");
                    }
                    if (changedFields.Contains("Style"))
                    {
                        parameters.Add(dbdata.CreateParameter("@Style", tbl.Style));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("Style = @Style");
                    }
                    // Setting, ParamNM and Description use CreateParameterW on both paths, while
                    // Style uses CreateParameter on both; keep these pairings the same in the two
                    // lists.
                    if (changedFields.Contains("Setting"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("Setting = @Setting");
                    }
                    if (changedFields.Contains("ParamNM"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@ParamNM", tbl.ParamNM));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("ParamNM = @ParamNM");
                    }
                    if (changedFields.Contains("Description"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@Description", tbl.Description));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("Description = @Description");
                    }
                    // Rsv1 is the last optional block; the audit assignments after it are appended
                    // whichever blocks matched.
                    if (changedFields.Contains("Rsv1"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));

                        if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                        bIsNothingAppendsBefore = false;
                        sbSql.Append("Rsv1 = @Rsv1");
                    }

                    //=== uptime, upsftの更新　==============================
                    if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                    // If no block matched, the flag is still true and no comma is written. The SET
                    // clause then starts directly with UpSeq, so the statement stays valid and
                    // updates only the audit columns.
                    bIsNothingAppendsBefore = false;
                    // Same wraparound as the field table: 32766 becomes 32767, and 32767 becomes
                    // 0.
                    sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                    bIsNothingAppendsBefore = false;
                    // The value comes from the database clock, so no parameter is needed.
                    sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device and staff IDs are read when this call runs and are bound next to
                    // their placeholders.
                    parameters.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                    bIsNothingAppendsBefore = false;
                    sbSql.Append("UpPC = @UpPC");
                    parameters.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (bIsNothingAppendsBefore == false) sbSql.Append(", ");
                    bIsNothingAppendsBefore = false;
                    sbSql.Append("UpStaff = @UpStaff");

                    // The WHERE clause uses exactly the three key parameters bound at the start;
                    // the leading space keeps it apart from the UpStaff assignment.
                    sbSql.Append(" WHERE Category = @Category AND ParamID = @ParamID AND Seq = @Seq");
                    // Returns Execute's CLError unchanged.
                    return dbdata.Execute(sbSql.ToString(), parameters);
                }
            }
            // Reached when the state is not UPDATED or the diff is empty. All nine record values
            // are bound, plus the two audit values.
            parameters.Add(dbdata.CreateParameterW("@Category", tbl.Category));
            parameters.Add(dbdata.CreateParameterW("@ParamID", tbl.ParamID));
            parameters.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            parameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parameters.Add(dbdata.CreateParameter("@Style", tbl.Style));
            parameters.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));
            parameters.Add(dbdata.CreateParameterW("@ParamNM", tbl.ParamNM));
            parameters.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            parameters.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
            parameters.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parameters.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Rewrites all six non-key columns with tbl's current values and sets the four audit
            // columns. It finds the row with the same three-key WHERE clause as the partial path.
            return dbdata.Execute("UPDATE GLMstRepFmt SET Can = @Can, Style = @Style, Setting = @Setting, ParamNM = @ParamNM, Description = @Description, Rsv1 = @Rsv1, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE Category = @Category AND ParamID = @ParamID AND Seq = @Seq", parameters);
        }
    }
}
