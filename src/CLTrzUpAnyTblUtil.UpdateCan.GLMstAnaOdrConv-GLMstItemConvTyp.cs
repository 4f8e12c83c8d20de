/*
 * Writes the Can column of master-table rows, with one method per table. Each method builds a list
 * of named parameters from the key columns and Can value of the data object it is given. It adds
 * the current device ID and staff ID, read at the time of the call, and runs one parameterized
 * UPDATE through the caller's CLDataDBData. Every statement also advances UpSeq, wrapping from
 * 32767 back to 0, and stamps UpDTTM with the database's CURRENT_TIMESTAMP. The methods share no
 * state, need no particular call order, and return Execute's CLError unchanged.
 */
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;

using Talnovan.LRP.BC;

using Talnovan.LRP.CheckDigit;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// すべてのテーブル更新ユーティリティクラス（主に論理削除）
    /// </summary>
    /// <remarks>
    /// 'すべてのテーブル更新ユーティリティクラス（主に論理削除）
    /// </remarks>
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// テーブルGLMstAnaOdrConvの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstAnaOdrConv(CLDataDBData dbdata, CLDataGLMstAnaOdrConv tbl)
        {
            // The list holds one parameter per @ placeholder in the statement below, and each name
            // added here must match a placeholder in the SQL text. A null tbl throws
            // NullReferenceException on the first property read, before any SQL is sent. These
            // methods carry no access modifier, so they are private and can be called only from
            // inside CLTrzUpAnyTblUtil.
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // AnaCD, AnaSeq, ItemCD, MstKindCD and Priority together form the WHERE key, so only
            // rows equal on all five columns change. If several rows share that combination, every
            // one of them gets the new Can value.
            objList.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            objList.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            objList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            objList.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            // Priority is built with CreateParameter rather than CreateParameterW, as are the
            // Priority, Seq, ComCD, MstCD and Category keys elsewhere in this class. A new key
            // column of the same kind should follow the same split.
            objList.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            // Can is written exactly as the data object holds it. The method does not force any
            // particular value, so the caller decides what the row's Can becomes.
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            // The device ID and staff ID are read again on every call. Each updated row therefore
            // records the device and staff current at the moment of the update, not those current
            // when tbl was filled.
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // UpSeq counts updates and wraps. A row at 5 becomes 6, a row at 32767 becomes 0, and
            // any stored value above 32767 also drops to 0. UpDTTM takes the database server's
            // clock, not the client's. The CLError from Execute is returned as is, and this method
            // adds no check of how many rows changed.
            return dbdata.Execute("UPDATE GLMstAnaOdrConv SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority", objList);
        }
        /// <summary>
        /// テーブルGLMstCntの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstCnt(CLDataDBData dbdata, CLDataGLMstCnt tbl)
        {
            // The statement runs on whatever connection and transaction state dbdata carries.
            // Nothing here opens, commits or rolls back, so grouping several Can updates into one
            // unit is up to the caller.
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // The key is CntCategory plus CntID. Rows with the same CntID under a different
            // CntCategory are left unchanged.
            objList.Add(dbdata.CreateParameterW("@CntCategory", tbl.CntCategory));
            objList.Add(dbdata.CreateParameterW("@CntID", tbl.CntID));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The SET clause is identical in every method of this class. A change to the UpSeq
            // wrap or to the audit columns UpDTTM, UpPC or UpStaff has to be repeated in each
            // statement to keep all tables stamped the same way.
            return dbdata.Execute("UPDATE GLMstCnt SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE CntCategory = @CntCategory AND CntID = @CntID", objList);
        }
        /// <summary>
        /// テーブルGLMstComの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstCom(CLDataDBData dbdata, CLDataGLMstCom tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // ItemCD and ComCD are the key. ComCD, unlike ItemCD, is built with CreateParameter.
            objList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            objList.Add(dbdata.CreateParameter("@ComCD", tbl.ComCD));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstCom SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemCD = @ItemCD AND ComCD = @ComCD", objList);
        }
        /// <summary>
        /// テーブルGLMstComTypの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstComTyp(CLDataDBData dbdata, CLDataGLMstComTyp tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // The key is ItemCD alone, so every GLMstComTyp row holding that ItemCD is updated by
            // one call. The statement does not touch GLMstCom rows that share the ItemCD.
            objList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstComTyp SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemCD = @ItemCD", objList);
        }
        /// <summary>
        /// テーブルGLMstContの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstCont(CLDataDBData dbdata, CLDataGLMstCont tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // ContCD together with StartDT selects the row. Rows of the same ContCD with a
            // different StartDT keep their own Can value.
            objList.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            objList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstCont SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ContCD = @ContCD AND StartDT = @StartDT", objList);
        }
        /// <summary>
        /// テーブルGLMstContGrの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstContGr(CLDataDBData dbdata, CLDataGLMstContGr tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // The only key column is ContGrCD. This statement updates GLMstContGr alone.
            objList.Add(dbdata.CreateParameterW("@ContGrCD", tbl.ContGrCD));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstContGr SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ContGrCD = @ContGrCD", objList);
        }
        /// <summary>
        /// テーブルGLMstContItemの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstContItem(CLDataDBData dbdata, CLDataGLMstContItem tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // This method adds Seq to the ContCD and StartDT key used for GLMstCont. A call
            // therefore changes only the GLMstContItem row with that Seq, not every row under the
            // ContCD and StartDT pair. The statement for GLMstCont does not touch this table.
            objList.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            objList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            // Seq is built with CreateParameter, while ContCD and StartDT use CreateParameterW.
            objList.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstContItem SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ContCD = @ContCD AND StartDT = @StartDT AND Seq = @Seq", objList);
        }
        /// <summary>
        /// テーブルGLMstDispの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstDisp(CLDataDBData dbdata, CLDataGLMstDisp tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // The key is DispArea plus DispTyp. Both are needed to single out a row, because
            // either column alone would match every row sharing that value.
            objList.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
            objList.Add(dbdata.CreateParameterW("@DispTyp", tbl.DispTyp));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstDisp SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE DispArea = @DispArea AND DispTyp = @DispTyp", objList);
        }
        /// <summary>
        /// テーブルGLMstFacilitiesSetの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstFacilitiesSet(CLDataDBData dbdata, CLDataGLMstFacilitiesSet tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // FacilitiesSetCD plus FacilitiesCD is the key. Updating one FacilitiesCD leaves the
            // other FacilitiesCD rows under the same FacilitiesSetCD unchanged.
            objList.Add(dbdata.CreateParameterW("@FacilitiesSetCD", tbl.FacilitiesSetCD));
            objList.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstFacilitiesSet SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE FacilitiesSetCD = @FacilitiesSetCD AND FacilitiesCD = @FacilitiesCD", objList);
        }
        /// <summary>
        /// テーブルGLMstFieldの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstField(CLDataDBData dbdata, CLDataGLMstField tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // The key is FieldCD alone, so all GLMstField rows with that FieldCD change together.
            objList.Add(dbdata.CreateParameterW("@FieldCD", tbl.FieldCD));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstField SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE FieldCD = @FieldCD", objList);
        }
        /// <summary>
        /// テーブルGLMstFmyの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstFmy(CLDataDBData dbdata, CLDataGLMstFmy tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // The key has three columns: FmyCD, ItemCD and StartDT. A row of the same FmyCD and
            // ItemCD with another StartDT is not affected.
            objList.Add(dbdata.CreateParameterW("@FmyCD", tbl.FmyCD));
            objList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            objList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstFmy SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE FmyCD = @FmyCD AND ItemCD = @ItemCD AND StartDT = @StartDT", objList);
        }
        /// <summary>
        /// テーブルGLMstGrの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstGr(CLDataDBData dbdata, CLDataGLMstGr tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // MstCD and Category are built with CreateParameter, and GrCD with CreateParameterW.
            // The three together form the WHERE key.
            objList.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
            objList.Add(dbdata.CreateParameter("@Category", tbl.Category));
            objList.Add(dbdata.CreateParameterW("@GrCD", tbl.GrCD));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstGr SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE MstCD = @MstCD AND Category = @Category AND GrCD = @GrCD", objList);
        }
        /// <summary>
        /// テーブルGLMstGrItemの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstGrItem(CLDataDBData dbdata, CLDataGLMstGrItem tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // The key uses the same three columns as GLMstGr, plus CD. The GLMstGr statement
            // updates only GLMstGr, so its GLMstGrItem rows keep their own Can until this method
            // runs for each of them.
            objList.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
            objList.Add(dbdata.CreateParameter("@Category", tbl.Category));
            objList.Add(dbdata.CreateParameterW("@GrCD", tbl.GrCD));
            objList.Add(dbdata.CreateParameterW("@CD", tbl.CD));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstGrItem SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE MstCD = @MstCD AND Category = @Category AND GrCD = @GrCD AND CD = @CD", objList);
        }
        /// <summary>
        /// テーブルGLMstItemの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstItem(CLDataDBData dbdata, CLDataGLMstItem tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // ItemCD, MstKindCD and StartDT form the key. A call updates one StartDT row and
            // leaves the other StartDT rows for the same ItemCD and MstKindCD as they are.
            objList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            objList.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            objList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstItem SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND StartDT = @StartDT", objList);
        }
        /// <summary>
        /// テーブルGLMstItemChkDeltaの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstItemChkDelta(CLDataDBData dbdata, CLDataGLMstItemChkDelta tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // The key has five columns: ItemCD, MstKindCD, ChkTyp, Priority and StartDT. Priority
            // is the only one built with CreateParameter.
            objList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            objList.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            objList.Add(dbdata.CreateParameterW("@ChkTyp", tbl.ChkTyp));
            objList.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            objList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The statement updates only GLMstItemChkDelta. The same item's rows in GLMstItem and
            // the other check tables are updated by their own methods.
            return dbdata.Execute("UPDATE GLMstItemChkDelta SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND ChkTyp = @ChkTyp AND Priority = @Priority AND StartDT = @StartDT", objList);
        }
        /// <summary>
        /// テーブルGLMstItemChkPairの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstItemChkPair(CLDataDBData dbdata, CLDataGLMstItemChkPair tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // The key is ItemPairCD alone. The GLMstItemChkPairItem rows under that ItemPairCD are
            // not changed by this statement.
            objList.Add(dbdata.CreateParameterW("@ItemPairCD", tbl.ItemPairCD));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstItemChkPair SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemPairCD = @ItemPairCD", objList);
        }
        /// <summary>
        /// テーブルGLMstItemChkPairItemの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstItemChkPairItem(CLDataDBData dbdata, CLDataGLMstItemChkPairItem tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // ItemPairCD plus ItemDis picks one row within a pair, so the other ItemDis rows of
            // the same ItemPairCD keep their Can.
            objList.Add(dbdata.CreateParameterW("@ItemPairCD", tbl.ItemPairCD));
            objList.Add(dbdata.CreateParameterW("@ItemDis", tbl.ItemDis));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstItemChkPairItem SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemPairCD = @ItemPairCD AND ItemDis = @ItemDis", objList);
        }
        /// <summary>
        /// テーブルGLMstItemChkReexmの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstItemChkReexm(CLDataDBData dbdata, CLDataGLMstItemChkReexm tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // The key columns are the same as for GLMstItemChkDelta, but this method targets
            // GLMstItemChkReexm.
            objList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            objList.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            objList.Add(dbdata.CreateParameterW("@ChkTyp", tbl.ChkTyp));
            objList.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            objList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The WHERE clause names StartDT before Priority, while the list adds Priority first.
            // Conditions joined by AND select the same rows in any order, and each placeholder is
            // matched by its name.
            return dbdata.Execute("UPDATE GLMstItemChkReexm SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND ChkTyp = @ChkTyp AND StartDT = @StartDT AND Priority = @Priority", objList);
        }
        /// <summary>
        /// テーブルGLMstItemChkTATの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstItemChkTAT(CLDataDBData dbdata, CLDataGLMstItemChkTAT tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // The key has four columns: ItemCD, MstKindCD, Priority and StartDT. Unlike the Delta
            // and Reexm tables, there is no ChkTyp.
            objList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            objList.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            objList.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            objList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstItemChkTAT SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority AND StartDT = @StartDT", objList);
        }
        /// <summary>
        /// テーブルGLMstItemChkValの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstItemChkVal(CLDataDBData dbdata, CLDataGLMstItemChkVal tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // This uses the same four-column key as GLMstItemChkTAT, applied to GLMstItemChkVal. A
            // call updates only this table.
            objList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            objList.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            objList.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            objList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstItemChkVal SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority AND StartDT = @StartDT", objList);
        }
        /// <summary>
        /// テーブルGLMstItemConvの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstItemConv(CLDataDBData dbdata, CLDataGLMstItemConv tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // ItemConvTyp is part of the key here. A call changes only the row for one ItemConvTyp
            // at one StartDT, under the given ItemCD and MstKindCD.
            objList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            objList.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            objList.Add(dbdata.CreateParameterW("@ItemConvTyp", tbl.ItemConvTyp));
            objList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE GLMstItemConv SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND ItemConvTyp = @ItemConvTyp AND StartDT = @StartDT", objList);
        }
        /// <summary>
        /// テーブルGLMstItemConvTypの論理削除一レコード分
        /// </summary>
        /// <param name="dbdata"></param>
        /// <param name="tbl"></param>
        /// <returns></returns>
        static CLError UpdateCanRecordGLMstItemConvTyp(CLDataDBData dbdata, CLDataGLMstItemConvTyp tbl)
        {
            List<System.Data.IDbDataParameter> objList = new List<System.Data.IDbDataParameter>();
            // The key is ItemConvTyp alone. The statement does not touch the GLMstItemConv rows
            // that use this ItemConvTyp.
            objList.Add(dbdata.CreateParameterW("@ItemConvTyp", tbl.ItemConvTyp));
            objList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            objList.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            objList.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The result follows the same rule as the other methods. The CLError from Execute goes
            // straight back, and zero matched rows are not checked for here.
            return dbdata.Execute("UPDATE GLMstItemConvTyp SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemConvTyp = @ItemConvTyp", objList);
        }
    }
}
