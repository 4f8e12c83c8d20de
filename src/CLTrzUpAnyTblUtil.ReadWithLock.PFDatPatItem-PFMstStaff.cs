/*
 * Reads single rows from a set of database tables under an exclusive lock, with one private static
 * method per table and no state shared between calls. Each method copies the key fields of a data
 * object into named query parameters and runs a SELECT with the XLOCK hint through a table object
 * created for that call. It returns the first row found, or null when nothing matches. A null
 * result from the reader counts as a failure and is rethrown as the table object's last recorded
 * error. The using block disposes the table object on every exit path, including the throw.
 */
#region using
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.DB;
using System.Data.SqlClient;
#endregion

namespace Talnovan.LRP.Trz
{
	/// <summary>
	/// 更新可能テーブルクラス
	/// </summary>
	internal partial class CLTrzUpAnyTblUtil
	{
        /// <summary>
        /// Locks and returns the PFDatPatItem row whose PPID, PPIDSeq and Seq all equal those of
        /// tbl, or null if none does; every method below follows the same steps with its own table
        /// and key columns.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFDatPatItem(CLDataPFDatPatItem tbl)
        {
            // The using block disposes the table object even when the null check below throws, so
            // the error is fetched inside the block, before disposal.
            using (var tblCL = new CLTablePFDatPatItem()) {
                // Parameter names must match the placeholders in the SQL text exactly, and each
                // key field of tbl supplies one value.
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameter("@PPID", tbl.PPID));
                parameters.Add(tblCL.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
                parameters.Add(tblCL.CreateParameter("@Seq", tbl.Seq));
                // WITH(XLOCK) makes SQL Server take exclusive locks on the rows it reads and hold
                // them until the enclosing transaction ends; outside a transaction they are
                // released when the statement finishes, so the lock only guards a later write made
                // in the same transaction.
                var recs = tblCL.ExecuteReader("SELECT * FROM PFDatPatItem WITH(XLOCK) WHERE " +
                            "PPID = @PPID AND PPIDSeq = @PPIDSeq AND Seq = @Seq",
                            parameters);
                // A null array, unlike an empty one, means the query itself failed; throwing the
                // stored error instead of returning null lets callers tell a failure from a
                // missing row.
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                // Example: a key that matches one row gives recs.Length 1 and returns that row; a
                // key with no match gives length 0 and returns null.
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Locks the PFMstApp rows whose AppID equals tbl.AppID; if several rows shared it, all
        /// would be read and locked, but only the first is returned.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstApp(CLDataPFMstApp tbl)
        {
            using (var tblCL = new CLTablePFMstApp()) {
                var parameters = new List<IDbDataParameter>();
                // Unlike PFDatPatItem, this key is built with CreateParameterW; in this file each
                // key column always uses the same factory, e.g. AppID always uses CreateParameterW
                // and MenuID always CreateParameter.
                parameters.Add(tblCL.CreateParameterW("@AppID", tbl.AppID));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstApp WITH(XLOCK) WHERE " +
                            "AppID = @AppID",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Key of three columns, AppID, ParamID1 and ParamID2, all bound with CreateParameterW; a
        /// row is returned only when all three match.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstAppSetting(CLDataPFMstAppSetting tbl)
        {
            using (var tblCL = new CLTablePFMstAppSetting()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameterW("@AppID", tbl.AppID));
                parameters.Add(tblCL.CreateParameterW("@ParamID1", tbl.ParamID1));
                parameters.Add(tblCL.CreateParameterW("@ParamID2", tbl.ParamID2));
                // The two string literals join as "... WITH(XLOCK) WHERE AppID = ..."; the
                // trailing space after WHERE keeps the words apart.
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstAppSetting WITH(XLOCK) WHERE " +
                            "AppID = @AppID AND ParamID1 = @ParamID1 AND ParamID2 = @ParamID2",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Single-column lookup on UID; the result is the first locked row or null.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstAuthUser(CLDataPFMstAuthUser tbl)
        {
            using (var tblCL = new CLTablePFMstAuthUser()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameterW("@UID", tbl.UID));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstAuthUser WITH(XLOCK) WHERE " +
                            "UID = @UID",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Key of FacilitiesCD, DepTyp and DepCD; the parameters are added in the same order as the
        /// WHERE clause names them, although they are matched by name.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstDep(CLDataPFMstDep tbl)
        {
            using (var tblCL = new CLTablePFMstDep()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
                parameters.Add(tblCL.CreateParameterW("@DepTyp", tbl.DepTyp));
                parameters.Add(tblCL.CreateParameterW("@DepCD", tbl.DepCD));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstDep WITH(XLOCK) WHERE " +
                            "FacilitiesCD = @FacilitiesCD AND DepTyp = @DepTyp AND DepCD = @DepCD",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Locks by FacilitiesCD alone; the same column is bound with CreateParameterW here, in
        /// PFMstDep and in PFMstFacilitiesGr.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstFacilities(CLDataPFMstFacilities tbl)
        {
            using (var tblCL = new CLTablePFMstFacilities()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstFacilities WITH(XLOCK) WHERE " +
                            "FacilitiesCD = @FacilitiesCD",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Two-column key, FacilitiesGrCD then FacilitiesCD, so a given FacilitiesCD is read here
        /// only together with one group code.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstFacilitiesGr(CLDataPFMstFacilitiesGr tbl)
        {
            using (var tblCL = new CLTablePFMstFacilitiesGr()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameterW("@FacilitiesGrCD", tbl.FacilitiesGrCD));
                parameters.Add(tblCL.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstFacilitiesGr WITH(XLOCK) WHERE " +
                            "FacilitiesGrCD = @FacilitiesGrCD AND FacilitiesCD = @FacilitiesCD",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// The widest key in this file, five columns; MstCD and KeyIntCD use CreateParameter while
        /// ConvTyp, KeyCharCD and StartDT use CreateParameterW.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstGeneralConv(CLDataPFMstGeneralConv tbl)
        {
            using (var tblCL = new CLTablePFMstGeneralConv()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameter("@MstCD", tbl.MstCD));
                parameters.Add(tblCL.CreateParameterW("@ConvTyp", tbl.ConvTyp));
                parameters.Add(tblCL.CreateParameterW("@KeyCharCD", tbl.KeyCharCD));
                parameters.Add(tblCL.CreateParameter("@KeyIntCD", tbl.KeyIntCD));
                // StartDT is compared with equality, so the caller must supply the exact stored
                // value; a different start value selects no row and the method returns null.
                parameters.Add(tblCL.CreateParameterW("@StartDT", tbl.StartDT));
                // The SQL text is split over three literals, and the trailing space in "... =
                // @KeyCharCD " keeps it apart from the following "AND KeyIntCD ...".
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstGeneralConv WITH(XLOCK) WHERE " +
                            "MstCD = @MstCD AND ConvTyp = @ConvTyp AND KeyCharCD = @KeyCharCD " +
                            "AND KeyIntCD = @KeyIntCD AND StartDT = @StartDT",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Uses the first two key columns of PFMstGeneralConv, MstCD and ConvTyp, with the same
        /// parameter factories as that method.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstGeneralConvTyp(CLDataPFMstGeneralConvTyp tbl)
        {
            using (var tblCL = new CLTablePFMstGeneralConvTyp()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameter("@MstCD", tbl.MstCD));
                parameters.Add(tblCL.CreateParameterW("@ConvTyp", tbl.ConvTyp));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstGeneralConvTyp WITH(XLOCK) WHERE " +
                            "MstCD = @MstCD AND ConvTyp = @ConvTyp",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Locks by ChID alone, bound with CreateParameter.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstJnlMng(CLDataPFMstJnlMng tbl)
        {
            using (var tblCL = new CLTablePFMstJnlMng()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameter("@ChID", tbl.ChID));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstJnlMng WITH(XLOCK) WHERE " +
                            "ChID = @ChID",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Five-column key, MenuID and MenuPos0 to MenuPos3, all bound with CreateParameter; every
        /// position must match for a row to be returned.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstMenu(CLDataPFMstMenu tbl)
        {
            using (var tblCL = new CLTablePFMstMenu()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameter("@MenuID", tbl.MenuID));
                parameters.Add(tblCL.CreateParameter("@MenuPos0", tbl.MenuPos0));
                parameters.Add(tblCL.CreateParameter("@MenuPos1", tbl.MenuPos1));
                parameters.Add(tblCL.CreateParameter("@MenuPos2", tbl.MenuPos2));
                parameters.Add(tblCL.CreateParameter("@MenuPos3", tbl.MenuPos3));
                // Each MenuPos placeholder pairs with the parameter of the same name added above,
                // so adding or dropping a position means changing both the list and the SQL text.
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstMenu WITH(XLOCK) WHERE " +
                            "MenuID = @MenuID AND MenuPos0 = @MenuPos0 AND MenuPos1 = @MenuPos1 " +
                            "AND MenuPos2 = @MenuPos2 AND MenuPos3 = @MenuPos3",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Locks by MenuID alone, the first key column of PFMstMenu, with the same CreateParameter
        /// factory.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstMenuBase(CLDataPFMstMenuBase tbl)
        {
            using (var tblCL = new CLTablePFMstMenuBase()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameter("@MenuID", tbl.MenuID));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstMenuBase WITH(XLOCK) WHERE " +
                            "MenuID = @MenuID",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Key of MsgCD and AppID, both bound with CreateParameterW; the same MsgCD under another
        /// AppID selects a different row.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstMsg(CLDataPFMstMsg tbl)
        {
            using (var tblCL = new CLTablePFMstMsg()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameterW("@MsgCD", tbl.MsgCD));
                parameters.Add(tblCL.CreateParameterW("@AppID", tbl.AppID));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstMsg WITH(XLOCK) WHERE " +
                            "MsgCD = @MsgCD AND AppID = @AppID",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Single-column lookup on NationalityCD; null means no row has that code.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstNationality(CLDataPFMstNationality tbl)
        {
            using (var tblCL = new CLTablePFMstNationality()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameterW("@NationalityCD", tbl.NationalityCD));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstNationality WITH(XLOCK) WHERE " +
                            "NationalityCD = @NationalityCD",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Single-column lookup on OccupationCD, bound with CreateParameterW.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstOccupation(CLDataPFMstOccupation tbl)
        {
            using (var tblCL = new CLTablePFMstOccupation()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameterW("@OccupationCD", tbl.OccupationCD));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstOccupation WITH(XLOCK) WHERE " +
                            "OccupationCD = @OccupationCD",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Single-column lookup on OnlProtocolCD; a failed query throws the table object's last
        /// error instead of returning null.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstOnlProtocol(CLDataPFMstOnlProtocol tbl)
        {
            using (var tblCL = new CLTablePFMstOnlProtocol()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameterW("@OnlProtocolCD", tbl.OnlProtocolCD));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstOnlProtocol WITH(XLOCK) WHERE " +
                            "OnlProtocolCD = @OnlProtocolCD",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Locks by OpxCD alone.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstOpx(CLDataPFMstOpx tbl)
        {
            using (var tblCL = new CLTablePFMstOpx()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameterW("@OpxCD", tbl.OpxCD));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstOpx WITH(XLOCK) WHERE " +
                            "OpxCD = @OpxCD",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Locks by OpxExCD alone; PFMstOpxExCom below pairs the same column with Priority.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstOpxEx(CLDataPFMstOpxEx tbl)
        {
            using (var tblCL = new CLTablePFMstOpxEx()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameterW("@OpxExCD", tbl.OpxExCD));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstOpxEx WITH(XLOCK) WHERE " +
                            "OpxExCD = @OpxExCD",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Two-column key: OpxExCD with CreateParameterW and Priority with CreateParameter.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstOpxExCom(CLDataPFMstOpxExCom tbl)
        {
            using (var tblCL = new CLTablePFMstOpxExCom()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameterW("@OpxExCD", tbl.OpxExCD));
                // Priority is part of the key, so each OpxExCD and Priority pair selects its own
                // row.
                parameters.Add(tblCL.CreateParameter("@Priority", tbl.Priority));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstOpxExCom WITH(XLOCK) WHERE " +
                            "OpxExCD = @OpxExCD AND Priority = @Priority",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Key of PatItemCD and StartDT, both bound with CreateParameterW, as StartDT also is in
        /// PFMstGeneralConv.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstPatItem(CLDataPFMstPatItem tbl)
        {
            using (var tblCL = new CLTablePFMstPatItem()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameterW("@PatItemCD", tbl.PatItemCD));
                parameters.Add(tblCL.CreateParameterW("@StartDT", tbl.StartDT));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstPatItem WITH(XLOCK) WHERE " +
                            "PatItemCD = @PatItemCD AND StartDT = @StartDT",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Key of RsltGrCD with CreateParameter and InpKey with CreateParameterW.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstPatItemRsltGr(CLDataPFMstPatItemRsltGr tbl)
        {
            using (var tblCL = new CLTablePFMstPatItemRsltGr()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameter("@RsltGrCD", tbl.RsltGrCD));
                parameters.Add(tblCL.CreateParameterW("@InpKey", tbl.InpKey));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstPatItemRsltGr WITH(XLOCK) WHERE " +
                            "RsltGrCD = @RsltGrCD AND InpKey = @InpKey",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Single-column lookup on RaceCD; like every method here, it returns only recs[0] even
        /// when more rows are read.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstRace(CLDataPFMstRace tbl)
        {
            using (var tblCL = new CLTablePFMstRace()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameterW("@RaceCD", tbl.RaceCD));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstRace WITH(XLOCK) WHERE " +
                            "RaceCD = @RaceCD",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Locks the PFMstStaff row by StaffID, bound with CreateParameter; the table object is
        /// disposed when the using block exits, whichever path returns or throws.
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFMstStaff(CLDataPFMstStaff tbl)
        {
            using (var tblCL = new CLTablePFMstStaff()) {
                var parameters = new List<IDbDataParameter>();
                parameters.Add(tblCL.CreateParameter("@StaffID", tbl.StaffID));
                var recs = tblCL.ExecuteReader("SELECT * FROM PFMstStaff WITH(XLOCK) WHERE " +
                            "StaffID = @StaffID",
                            parameters);
                if (recs == null) {
                    throw tblCL.GetLastError();
                }
                if (recs.Length > 0) {
                    return recs[0];
                } else {
                    return null;
                }
            }
        }
	}
}
