/*
 * Appends journal XML elements for five table records (SndTbl, SysDef, SysDefDevice,
 * SysDefDeviceApp, SysDefEnv), and reads single rows under an exclusive lock from seven other
 * tables. Each WriteAnyTblJnlXml* method chooses its fields by the mode string: "2" writes the key
 * plus the fields used for updates, "3" writes the key plus fields for deletion, and any other
 * mode writes every field. In that last branch, the SysDef family also appends UpDTTM, UpPC and
 * UpStaff when mode.IsDBDEF() is true. Each ReadRecordWithLock* method takes only the key
 * properties from its argument, runs a SELECT with the SQL Server XLOCK hint, and returns the
 * first matching row or null.
 */
using System;
using System.Collections.Generic;
using Log = Talnovan.LRP.Log.CLStbLogIF;
using DO   = Talnovan.LRP.DB;
using Talnovan.LRP.STB;
using Talnovan.LRP.Core;
using Talnovan.LRP.BC;

namespace Talnovan.LRP.Trz
{
    partial class CLTrzUpAnyTblUtil
    {

        /// <summary>
        /// Writes one SndTbl record into node. SndDate, OtherSYS, MsgTyp and MsgSeq are written in
        /// all three branches. Unlike the SysDef writers, this method writes no Can or UpSeq
        /// element, and it has no IsDBDEF audit fields.
        /// </summary>
        private static void WriteAnyTblJnlXmlSndTbl(CLStbXmlElement node, string mode, DO.CLDataSndTbl tbl)
        {
            switch (mode)
            {
                // Modes "2" and "3" write the same four elements in the same order. They are
                // separate copies, so an edit to one branch does not reach the other.
                case "2":   //アップ用
                    node.AddChildNode(new CLStbXmlElement("SndDate", tbl.SndDate));
                    node.AddChildNode(new CLStbXmlElement("OtherSYS", tbl.OtherSYS));
                    node.AddChildNode(new CLStbXmlElement("MsgTyp", tbl.MsgTyp));
                    node.AddChildNode(new CLStbXmlElement("MsgSeq", tbl.MsgSeq.StbCnvToString()));
                    break;
                case "3":   //削除用
                    node.AddChildNode(new CLStbXmlElement("SndDate", tbl.SndDate));
                    node.AddChildNode(new CLStbXmlElement("OtherSYS", tbl.OtherSYS));
                    node.AddChildNode(new CLStbXmlElement("MsgTyp", tbl.MsgTyp));
                    node.AddChildNode(new CLStbXmlElement("MsgSeq", tbl.MsgSeq.StbCnvToString()));
                    break;
                // A C# string switch sends every value that isn't "2" or "3" here, including null.
                // For example, mode "1" produces 14 elements, or 16 when both byte arrays are
                // present.
                default:    //全項目
                    node.AddChildNode(new CLStbXmlElement("SndDate", tbl.SndDate));
                    node.AddChildNode(new CLStbXmlElement("OtherSYS", tbl.OtherSYS));
                    node.AddChildNode(new CLStbXmlElement("MsgTyp", tbl.MsgTyp));
                    node.AddChildNode(new CLStbXmlElement("MsgSeq", tbl.MsgSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("OutputFlg", tbl.OutputFlg.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("HisCD", tbl.HisCD));
                    node.AddChildNode(new CLStbXmlElement("SndCH", tbl.SndCH.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SndDateTime", tbl.SndDateTime.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("MakeDateTime", tbl.MakeDateTime.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("Com", tbl.Com));
                    node.AddChildNode(new CLStbXmlElement("MsgSize", tbl.MsgSize.StbCnvToString()));
                    // A null MsgData adds no element at all rather than an empty one, so anything
                    // reading the journal must treat a missing MsgData as null. When present, the
                    // bytes are Base64-encoded; for example, 3 bytes become 4 characters.
                    if (tbl.MsgData != null)
                    {
                        node.AddChildNode(new CLStbXmlElement("MsgData", Convert.ToBase64String(tbl.MsgData)));
                    }
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SYS", tbl.SYS.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Syori", tbl.Syori));
                    // SyoriMsg follows the same rule as MsgData: the element is omitted when the
                    // array is null, and otherwise holds the bytes as Base64.
                    if (tbl.SyoriMsg != null)
                    {
                        node.AddChildNode(new CLStbXmlElement("SyoriMsg", Convert.ToBase64String(tbl.SyoriMsg)));
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes one SysDef record. The key is DeviceID, AppID, ParamID, Seq and SYS. Mode "2"
        /// adds Can and UpSeq (7 elements), mode "3" adds only UpSeq (6 elements), and any other
        /// mode writes 12 elements, or 15 with the IsDBDEF audit fields.
        /// </summary>
        private static void WriteAnyTblJnlXmlSysDef(CLStbXmlElement node, string mode, DO.CLDataSysDef tbl)
        {
            switch (mode)
            {
                case "2":   //アップ用
                    node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("ParamID", tbl.ParamID));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SYS", tbl.SYS.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The deletion branch leaves out Can but keeps UpSeq, so a delete journal entry
                // still carries the row's UpSeq value.
                case "3":   //削除用
                    node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("ParamID", tbl.ParamID));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SYS", tbl.SYS.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                default:    //全項目

                    node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("ParamID", tbl.ParamID));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SYS", tbl.SYS.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("Category", tbl.Category));
                    node.AddChildNode(new CLStbXmlElement("Setting", tbl.Setting));
                    node.AddChildNode(new CLStbXmlElement("Owner", tbl.Owner));
                    node.AddChildNode(new CLStbXmlElement("ParamNM", tbl.ParamNM));
                    node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // IsDBDEF is tested only inside the default branch, so modes "2" and "3" never
                    // carry UpDTTM, UpPC or UpStaff. When the test is true, these three elements
                    // follow UpSeq.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes one SysDefDevice record, keyed by DeviceID alone. Mode "2" writes DeviceID, Can
        /// and UpSeq. Mode "3" writes DeviceID and UpSeq. The full branch writes 33 elements, or 36
        /// with the audit fields.
        /// </summary>
        private static void WriteAnyTblJnlXmlSysDefDevice(CLStbXmlElement node, string mode, DO.CLDataSysDefDevice tbl)
        {
            switch (mode)
            {
                case "2":   //アップ用
                    node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":   //削除用
                    node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The full branch keeps DeviceID and Can first and UpSeq last, as the short
                // branches do. The descriptive device fields sit between them.
                default:    //全項目

                    node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("DeviceNM", tbl.DeviceNM));
                    node.AddChildNode(new CLStbXmlElement("DeviceTyp", tbl.DeviceTyp));
                    node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
                    node.AddChildNode(new CLStbXmlElement("NetBIOS", tbl.NetBIOS));
                    node.AddChildNode(new CLStbXmlElement("IPAddress", tbl.IPAddress));
                    node.AddChildNode(new CLStbXmlElement("SubNetMask", tbl.SubNetMask));
                    node.AddChildNode(new CLStbXmlElement("DefGateWay", tbl.DefGateWay));
                    node.AddChildNode(new CLStbXmlElement("IPAddressEx", tbl.IPAddressEx));
                    node.AddChildNode(new CLStbXmlElement("SubNetMaskEx", tbl.SubNetMaskEx));
                    node.AddChildNode(new CLStbXmlElement("DefGateWayEx", tbl.DefGateWayEx));
                    node.AddChildNode(new CLStbXmlElement("Maker", tbl.Maker));
                    node.AddChildNode(new CLStbXmlElement("Model", tbl.Model));
                    node.AddChildNode(new CLStbXmlElement("Serial", tbl.Serial));
                    node.AddChildNode(new CLStbXmlElement("Spot", tbl.Spot));
                    node.AddChildNode(new CLStbXmlElement("OpxCD", tbl.OpxCD));
                    node.AddChildNode(new CLStbXmlElement("DefContGrCD", tbl.DefContGrCD));
                    node.AddChildNode(new CLStbXmlElement("DefLblID", tbl.DefLblID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PrnSetting", tbl.PrnSetting));
                    node.AddChildNode(new CLStbXmlElement("DefWSListPrnID", tbl.DefWSListPrnID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DefListPrnID", tbl.DefListPrnID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DefQCListPrnID", tbl.DefQCListPrnID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("MenuID", tbl.MenuID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ACID", tbl.ACID));
                    node.AddChildNode(new CLStbXmlElement("DeviceEx1", tbl.DeviceEx1));
                    node.AddChildNode(new CLStbXmlElement("DeviceEx2", tbl.DeviceEx2));
                    node.AddChildNode(new CLStbXmlElement("DeviceEx3", tbl.DeviceEx3));
                    node.AddChildNode(new CLStbXmlElement("DeviceEx4", tbl.DeviceEx4));
                    node.AddChildNode(new CLStbXmlElement("DeviceEx5", tbl.DeviceEx5));
                    node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));
                    node.AddChildNode(new CLStbXmlElement("Rsv1", tbl.Rsv1));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // The audit fields are added under the same IsDBDEF rule as in
                    // WriteAnyTblJnlXmlSysDef, after UpSeq.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes one SysDefDeviceApp record, keyed by DeviceID and Seq. Mode "2" adds Can and
        /// UpSeq (4 elements), mode "3" adds only UpSeq (3 elements), and the full branch writes 12
        /// elements, or 15 with the audit fields.
        /// </summary>
        private static void WriteAnyTblJnlXmlSysDefDeviceApp(CLStbXmlElement node, string mode, DO.CLDataSysDefDeviceApp tbl)
        {
            switch (mode)
            {
                case "2":   //アップ用
                    node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":   //削除用
                    node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                default:    //全項目

                    node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("Exec", tbl.Exec));
                    node.AddChildNode(new CLStbXmlElement("CmdLine", tbl.CmdLine));
                    // Timer, ExecDT and ExecTM are passed through as they are held on the record,
                    // with no StbCnvToString conversion. The numeric and date fields elsewhere in
                    // this method go through those converters.
                    node.AddChildNode(new CLStbXmlElement("Timer", tbl.Timer));
                    node.AddChildNode(new CLStbXmlElement("ExecDT", tbl.ExecDT));
                    node.AddChildNode(new CLStbXmlElement("ExecTM", tbl.ExecTM));
                    node.AddChildNode(new CLStbXmlElement("ParamNM", tbl.ParamNM));
                    node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // The audit fields follow the same IsDBDEF rule as the other SysDef writers
                    // and are only reachable in the full branch.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes one SysDefEnv record, keyed by ParamID and Seq. Mode "2" adds Can and UpSeq (4
        /// elements), mode "3" adds only UpSeq (3 elements), and the full branch writes 7 elements,
        /// or 10 with the audit fields.
        /// </summary>
        private static void WriteAnyTblJnlXmlSysDefEnv(CLStbXmlElement node, string mode, DO.CLDataSysDefEnv tbl)
        {
            switch (mode)
            {
                case "2":   //アップ用
                    node.AddChildNode(new CLStbXmlElement("ParamID", tbl.ParamID));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":   //削除用
                    node.AddChildNode(new CLStbXmlElement("ParamID", tbl.ParamID));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                default:    //全項目
                    node.AddChildNode(new CLStbXmlElement("ParamID", tbl.ParamID));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("Setting", tbl.Setting));
                    node.AddChildNode(new CLStbXmlElement("ParamNM", tbl.ParamNM));
                    node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // As in the other SysDef writers, UpDTTM, UpPC and UpStaff come only from the
                    // full branch, and only when mode.IsDBDEF() is true.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads the ActiveServer row whose ID equals tbl.ID; no other property of tbl is used.
        /// This is the only reader here that binds its key with CreateParameter rather than
        /// CreateParameterW.
        /// </summary>
        private static DO.CLDataBuffBase ReadRecordWithLockActiveServer(DO.CLDataActiveServer tbl)
        {
            // The using block disposes the table object on every exit: the row return, the null
            // return and the thrown error.
            using (DO.CLTableActiveServer dbo = new DO.CLTableActiveServer())
            {
                // The key value is sent as a bound parameter instead of being concatenated into
                // the SQL text, so its content cannot change the statement.
                List<System.Data.IDbDataParameter> cndParams = new List<System.Data.IDbDataParameter>();
                cndParams.Add(dbo.CreateParameter("@ID", tbl.ID));
                // XLOCK asks SQL Server for exclusive locks on the rows read. Those locks last
                // only until the enclosing transaction ends; outside a transaction they do not
                // outlast the statement.
                DO.CLDataActiveServer[] array = dbo.ExecuteReader("SELECT * FROM ActiveServer WITH(XLOCK) WHERE ID = @ID", cndParams);
                // ExecuteReader signals failure with a null array rather than an exception. The
                // stored error from GetLastError is rethrown so a failed query is never mistaken
                // for "no row".
                if (array == null)
                {
                    throw dbo.GetLastError();
                }
                // A successful query with no match gives an empty array, and the method then
                // returns null. If several rows match, only array[0] is returned, and with no
                // ORDER BY which row comes first is not defined.
                if (array.Length > 0)
                {
                    return array[0];
                }
                return null;
            }
        }
        /// <summary>
        /// Reads the AuInfo row for tbl.AuthID under XLOCK. Like the other readers, it throws on a
        /// null array, returns null on an empty one, and otherwise returns the first element.
        /// </summary>
        private static DO.CLDataBuffBase ReadRecordWithLockAuInfo(DO.CLDataAuInfo tbl)
        {
            using (DO.CLTableAuInfo dbo = new DO.CLTableAuInfo())
            {
                List<System.Data.IDbDataParameter> cndParams = new List<System.Data.IDbDataParameter>();
                cndParams.Add(dbo.CreateParameterW("@AuthID", tbl.AuthID));
                DO.CLDataAuInfo[] array = dbo.ExecuteReader("SELECT * FROM AuInfo WITH(XLOCK) WHERE AuthID = @AuthID", cndParams);
                if (array == null)
                {
                    throw dbo.GetLastError();
                }
                if (array.Length > 0)
                {
                    return array[0];
                }
                return null;
            }
        }
        /// <summary>
        /// Reads the GLCntArr row matching both ArrDT and ContCD. Both conditions are joined with
        /// AND, so a row with the right ArrDT but another ContCD is not returned.
        /// </summary>
        private static DO.CLDataBuffBase ReadRecordWithLockGLCntArr(DO.CLDataGLCntArr tbl)
        {
            using (DO.CLTableGLCntArr dbo = new DO.CLTableGLCntArr())
            {
                List<System.Data.IDbDataParameter> cndParams = new List<System.Data.IDbDataParameter>();
                cndParams.Add(dbo.CreateParameterW("@ArrDT", tbl.ArrDT));
                cndParams.Add(dbo.CreateParameterW("@ContCD", tbl.ContCD));
                // The locked rows are only those the WHERE clause selects. With both key columns
                // bound, this is normally the single row for that date and code.
                DO.CLDataGLCntArr[] array = dbo.ExecuteReader("SELECT * FROM GLCntArr WITH(XLOCK) WHERE ArrDT = @ArrDT AND ContCD = @ContCD", cndParams);
                if (array == null)
                {
                    throw dbo.GetLastError();
                }
                if (array.Length > 0)
                {
                    return array[0];
                }
                return null;
            }
        }
        /// <summary>
        /// Reads the GLCntCont row matching both RDT and ContCD, with the same null-array-throws
        /// and empty-array-returns-null handling as the other readers.
        /// </summary>
        private static DO.CLDataBuffBase ReadRecordWithLockGLCntCont(DO.CLDataGLCntCont tbl)
        {
            using (DO.CLTableGLCntCont dbo = new DO.CLTableGLCntCont())
            {
                List<System.Data.IDbDataParameter> cndParams = new List<System.Data.IDbDataParameter>();
                cndParams.Add(dbo.CreateParameterW("@RDT", tbl.RDT));
                cndParams.Add(dbo.CreateParameterW("@ContCD", tbl.ContCD));
                DO.CLDataGLCntCont[] array = dbo.ExecuteReader("SELECT * FROM GLCntCont WITH(XLOCK) WHERE RDT = @RDT AND ContCD = @ContCD", cndParams);
                if (array == null)
                {
                    throw dbo.GetLastError();
                }
                if (array.Length > 0)
                {
                    return array[0];
                }
                return null;
            }
        }
        /// <summary>
        /// Reads GLCntLblDevice by OutDT alone. Every row with that OutDT is read and locked, but
        /// only the first one in the returned array reaches the caller.
        /// </summary>
        private static DO.CLDataBuffBase ReadRecordWithLockGLCntLblDevice(DO.CLDataGLCntLblDevice tbl)
        {
            using (DO.CLTableGLCntLblDevice dbo = new DO.CLTableGLCntLblDevice())
            {
                List<System.Data.IDbDataParameter> cndParams = new List<System.Data.IDbDataParameter>();
                cndParams.Add(dbo.CreateParameterW("@OutDT", tbl.OutDT));
                // Several rows sharing an OutDT all come back from the query, yet only array[0] is
                // returned. A change that needs one specific row must add a condition or an ORDER
                // BY here.
                DO.CLDataGLCntLblDevice[] array = dbo.ExecuteReader("SELECT * FROM GLCntLblDevice WITH(XLOCK) WHERE OutDT = @OutDT", cndParams);
                if (array == null)
                {
                    throw dbo.GetLastError();
                }
                if (array.Length > 0)
                {
                    return array[0];
                }
                return null;
            }
        }
        /// <summary>
        /// Reads GLCntLblDeviceID by OutDT alone, with the same first-row rule and XLOCK behavior
        /// as ReadRecordWithLockGLCntLblDevice.
        /// </summary>
        private static DO.CLDataBuffBase ReadRecordWithLockGLCntLblDeviceID(DO.CLDataGLCntLblDeviceID tbl)
        {
            using (DO.CLTableGLCntLblDeviceID dbo = new DO.CLTableGLCntLblDeviceID())
            {
                List<System.Data.IDbDataParameter> cndParams = new List<System.Data.IDbDataParameter>();
                cndParams.Add(dbo.CreateParameterW("@OutDT", tbl.OutDT));
                DO.CLDataGLCntLblDeviceID[] array = dbo.ExecuteReader("SELECT * FROM GLCntLblDeviceID WITH(XLOCK) WHERE OutDT = @OutDT", cndParams);
                if (array == null)
                {
                    throw dbo.GetLastError();
                }
                if (array.Length > 0)
                {
                    return array[0];
                }
                return null;
            }
        }
        /// <summary>
        /// Reads the GLCntNO row matching both CntID and RDT under XLOCK. The caller gets a
        /// DO.CLDataBuffBase, so it must cast back to DO.CLDataGLCntNO to reach the table's fields.
        /// </summary>
        private static DO.CLDataBuffBase ReadRecordWithLockGLCntNO(DO.CLDataGLCntNO tbl)
        {
            using (DO.CLTableGLCntNO dbo = new DO.CLTableGLCntNO())
            {
                List<System.Data.IDbDataParameter> cndParams = new List<System.Data.IDbDataParameter>();
                cndParams.Add(dbo.CreateParameterW("@CntID", tbl.CntID));
                cndParams.Add(dbo.CreateParameterW("@RDT", tbl.RDT));
                // The statement selects all columns, so the returned record is filled from the
                // whole row, not just the two key columns used in the WHERE clause.
                DO.CLDataGLCntNO[] array = dbo.ExecuteReader("SELECT * FROM GLCntNO WITH(XLOCK) WHERE CntID = @CntID AND RDT = @RDT", cndParams);
                // A null array means the reader failed. The exception from GetLastError propagates
                // out of the using block after the table object is disposed.
                if (array == null)
                {
                    throw dbo.GetLastError();
                }
                // An empty result returns null rather than a blank record, so callers must check
                // for null before using the row.
                if (array.Length > 0)
                {
                    return array[0];
                }
                return null;
            }
        }
    }
}
