/*
 * Turns an array of CLDataGLMstWS records into a System.Data DataTable named GLMstWS, built here
 * column by column, for use in a bulk insert. The single extension method first declares 92 typed
 * columns, each with its nullability and, for strings, a maximum length. It then walks the array
 * in order and adds one row per record. Each record is first passed through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl, and the object that call returns, not
 * the original record, supplies the row values. The column declarations and the value list are
 * matched by position, so the two blocks must always be edited together.
 */
using System;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;
using System.Data;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// BulkInsert用のデータ変換処理があるクラス 
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        #region クラスメソッド

        /// <summary>
        /// 配列定義　WS情報データを、BulkInsertに利用するDataTable形式にする。
        /// </summary>
        /// <param name="databuff">登録したいWS情報データ。</param>
        /// <returns>保存処理に利用する形式。</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstWS[] databuff)
        {
            // The table is created fresh on every call and handed to the caller, who then owns it;
            // nothing is cached between calls. Only WSCD, declared next, has AllowDBNull set to
            // false, so it is the one column where a missing value makes the row be refused when
            // it is added. Every other column accepts DBNull. AutoIncrement is false throughout,
            // so no column generates its own values and each one must be filled from the record.
            var ret = new DataTable("GLMstWS");  //生成

            //列の作成
            ret.Columns.Add(new DataColumn("WSCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            // String columns carry MaxLength, and the DataTable enforces it when a row is added. A
            // string longer than the limit makes Rows.Add throw an ArgumentException rather than
            // being shortened. For example, a two-character Can value fails against the limit of 1
            // set here.
            ret.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // WSNM takes up to 20 characters. A longer value needs its limit raised here as well
            // as wherever the values are prepared, or rows carrying it will be rejected.
            ret.Columns.Add(new DataColumn("WSNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            ret.Columns.Add(new DataColumn("Mask", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("ContGrCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            ret.Columns.Add(new DataColumn("WsMakeTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("WSUnit", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("AutoWS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("AutoFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("LineCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            ret.Columns.Add(new DataColumn("BatFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("BatTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("BatTGT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // BatSNO and BatENO each allow 13 characters, the widest limit in the Bat group.
            ret.Columns.Add(new DataColumn("BatSNO", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 13 });
            ret.Columns.Add(new DataColumn("BatENO", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 13 });
            // Numeric columns such as BatTermPast are typed int and have no MaxLength. A value
            // placed in them must be convertible to int. A null from the record is stored as the
            // column default, DBNull, which these columns allow.
            ret.Columns.Add(new DataColumn("BatTermPast", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            ret.Columns.Add(new DataColumn("BatTermFuture", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            ret.Columns.Add(new DataColumn("BatPrn", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("BarFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("BarTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("DispArea", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            ret.Columns.Add(new DataColumn("DispTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            ret.Columns.Add(new DataColumn("ViewPriority", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            ret.Columns.Add(new DataColumn("ViewMD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("WSViewCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            ret.Columns.Add(new DataColumn("ReexmView", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("ExecBarCDArr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("ExecBarCDItemMask", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("ExecBarCDPastVal", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("MatMakeWS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("PrnFmt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            ret.Columns.Add(new DataColumn("PrnPastValCnt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            ret.Columns.Add(new DataColumn("ItemGrCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            ret.Columns.Add(new DataColumn("LblCnt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            ret.Columns.Add(new DataColumn("StoreDays", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            ret.Columns.Add(new DataColumn("AutoRegist", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("RegistFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("RegistErrFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("QCAbnormalRegistFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("RegistErrUnit", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("ReexmMat", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("ReexmMatRule1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("ReexmMatRule2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("WarnSTS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            ret.Columns.Add(new DataColumn("QcWarnSTS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            ret.Columns.Add(new DataColumn("MatSTS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("OverWrite", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("MatMask", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("QcRegist", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("QcCalc", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("QcMat", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("UserUp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("PastView", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("PastViewTerm", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            ret.Columns.Add(new DataColumn("PastKindFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("PastDialyFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("PastOpeFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("PastChkTerm", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // AnaParam1 to AnaParam3 are three separate 32-character columns, and each is checked
            // against its own limit.
            ret.Columns.Add(new DataColumn("AnaParam1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            ret.Columns.Add(new DataColumn("AnaParam2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            ret.Columns.Add(new DataColumn("AnaParam3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            ret.Columns.Add(new DataColumn("AddItemReexm", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("QcBat", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("QcTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("QcTop", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            ret.Columns.Add(new DataColumn("QcInterval1", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            ret.Columns.Add(new DataColumn("QcInterval2", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            ret.Columns.Add(new DataColumn("QcEnd", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("QcAlarmSound", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            ret.Columns.Add(new DataColumn("RegistErrUnitQc", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("InitEdit", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("InitCursor", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("AlarmSound", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            ret.Columns.Add(new DataColumn("AfterNext", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // MarkItemCD allows 64 characters, one of the wider limits in this table; only Rsv1 at
            // 256 is larger.
            ret.Columns.Add(new DataColumn("MarkItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            ret.Columns.Add(new DataColumn("CompareAddCom1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("CompareAddCom2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("OnlReexmMat", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("DoubleChk", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("Dup", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("PastValViewOnlOdr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("AutoFlgExecBarCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            ret.Columns.Add(new DataColumn("UseQCStartWSSeq", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // QCStartWSSeq is an int column that follows its string column UseQCStartWSSeq. The
            // two are independent columns, and nothing here ties one value to the other.
            ret.Columns.Add(new DataColumn("QCStartWSSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            ret.Columns.Add(new DataColumn("Rsv1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            ret.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // UpDTTM and MakeDTTM are the only DateTime columns. Values placed in them must be
            // DateTime or convertible to it.
            ret.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            // UpPC, UpStaff, MakePC and MakeStaff are int columns, not strings, so the record
            // fields feeding them must hold numbers.
            ret.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            ret.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            ret.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            ret.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // MakeStaff is the last column. The value list below must end with the matching field
            // because values are assigned to columns by position.
            ret.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //列の情報をもとに行を登録
            foreach (var data in databuff)
            {
                // Every value in the row comes from the object returned by this call, not from
                // data itself. The MaxLength limits above make Rows.Add throw on an over-long
                // string, so that object must hold strings that fit those limits. Otherwise the
                // conversion stops at the first failing record: the exception escapes the method,
                // and the partly filled table is never returned. A null element of databuff is
                // passed to this call as is, because the method does no null check of its own.
                var dataFieldCutted = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // Rows.Add with an object array assigns values to columns by position. The first
                // element goes to WSCD, the second to Can, and so on through to MakeStaff. The
                // list must keep the same order and length as the column declarations. Swapping
                // two entries could put a WSNM string into the one-character Mask column and
                // throw. Worse, a swap between two columns of the same type whose values happen to
                // fit would go unnoticed. Rows are appended in array order, one per element.
                ret.Rows.Add(new object[]{
                    dataFieldCutted.WSCD,
                    dataFieldCutted.Can,
                    dataFieldCutted.WSNM,
                    dataFieldCutted.Mask,
                    dataFieldCutted.ContGrCD,
                    dataFieldCutted.WsMakeTyp,
                    dataFieldCutted.WSUnit,
                    dataFieldCutted.AutoWS,
                    dataFieldCutted.AutoFlg,
                    dataFieldCutted.LineCD,
                    dataFieldCutted.BatFlg,
                    dataFieldCutted.BatTyp,
                    dataFieldCutted.BatTGT,
                    dataFieldCutted.BatSNO,
                    dataFieldCutted.BatENO,
                    dataFieldCutted.BatTermPast,
                    dataFieldCutted.BatTermFuture,
                    dataFieldCutted.BatPrn,
                    dataFieldCutted.BarFlg,
                    dataFieldCutted.BarTyp,
                    dataFieldCutted.DispArea,
                    dataFieldCutted.DispTyp,
                    dataFieldCutted.ViewPriority,
                    dataFieldCutted.ViewMD,
                    dataFieldCutted.WSViewCD,
                    dataFieldCutted.ReexmView,
                    dataFieldCutted.ExecBarCDArr,
                    dataFieldCutted.ExecBarCDItemMask,
                    dataFieldCutted.ExecBarCDPastVal,
                    dataFieldCutted.MatMakeWS,
                    dataFieldCutted.PrnFmt,
                    dataFieldCutted.PrnPastValCnt,
                    dataFieldCutted.ItemGrCD,
                    dataFieldCutted.LblCnt,
                    dataFieldCutted.StoreDays,
                    dataFieldCutted.AutoRegist,
                    dataFieldCutted.RegistFlg,
                    dataFieldCutted.RegistErrFlg,
                    dataFieldCutted.QCAbnormalRegistFlg,
                    dataFieldCutted.RegistErrUnit,
                    dataFieldCutted.ReexmMat,
                    dataFieldCutted.ReexmMatRule1,
                    dataFieldCutted.ReexmMatRule2,
                    dataFieldCutted.WarnSTS,
                    dataFieldCutted.QcWarnSTS,
                    dataFieldCutted.MatSTS,
                    dataFieldCutted.OverWrite,
                    dataFieldCutted.MatMask,
                    dataFieldCutted.QcRegist,
                    dataFieldCutted.QcCalc,
                    dataFieldCutted.QcMat,
                    dataFieldCutted.UserUp,
                    dataFieldCutted.PastView,
                    dataFieldCutted.PastViewTerm,
                    dataFieldCutted.PastKindFlg,
                    dataFieldCutted.PastDialyFlg,
                    dataFieldCutted.PastOpeFlg,
                    dataFieldCutted.PastChkTerm,
                    dataFieldCutted.AnaParam1,
                    dataFieldCutted.AnaParam2,
                    dataFieldCutted.AnaParam3,
                    dataFieldCutted.AddItemReexm,
                    dataFieldCutted.QcBat,
                    dataFieldCutted.QcTyp,
                    dataFieldCutted.QcTop,
                    dataFieldCutted.QcInterval1,
                    dataFieldCutted.QcInterval2,
                    dataFieldCutted.QcEnd,
                    dataFieldCutted.QcAlarmSound,
                    dataFieldCutted.RegistErrUnitQc,
                    dataFieldCutted.InitEdit,
                    dataFieldCutted.InitCursor,
                    dataFieldCutted.AlarmSound,
                    dataFieldCutted.AfterNext,
                    dataFieldCutted.MarkItemCD,
                    dataFieldCutted.CompareAddCom1,
                    dataFieldCutted.CompareAddCom2,
                    dataFieldCutted.OnlReexmMat,
                    dataFieldCutted.DoubleChk,
                    dataFieldCutted.Dup,
                    dataFieldCutted.PastValViewOnlOdr,
                    dataFieldCutted.AutoFlgExecBarCD,
                    dataFieldCutted.UseQCStartWSSeq,
                    dataFieldCutted.QCStartWSSeq,
                    dataFieldCutted.Rsv1,
                    dataFieldCutted.UpSeq,
                    dataFieldCutted.UpDTTM,
                    dataFieldCutted.UpPC,
                    dataFieldCutted.UpStaff,
                    dataFieldCutted.MakeDTTM,
                    dataFieldCutted.MakePC,
                    dataFieldCutted.MakeStaff,
                });
            }
            // With an empty array, the result still has all 92 columns and no rows, so callers can
            // pass it on without a special case. A null array is not handled: it fails at the
            // foreach, and no table is returned.
            return ret;
        }

        #endregion
    }
}
