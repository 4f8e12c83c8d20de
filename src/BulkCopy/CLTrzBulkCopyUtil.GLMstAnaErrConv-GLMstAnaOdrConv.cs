/*
 * Turns arrays of record objects into System.Data.DataTable instances and sets up a
 * CLDbSqlBulkCopy to write them. It covers the GLMstAnaItem and GLMstAnaOdrConv tables, and also
 * sets the destination and column mapping for GLMstAnaErrConv. Each ToDataTableForBulkInsert
 * overload names the table after the record type's TABLE_NAME and adds typed columns in a fixed
 * order. It then passes every element through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl and adds one row per element from the
 * object that call returns. The mapping methods set DestinationTableName and pair each column name
 * with itself, so the DataTable's column names are what tie it to the destination table. A caller
 * builds the table, sets the mapping through the array extension or the static method, then runs
 * the copy; the second overload of each converter replaces the records' audit fields with one
 * caller-supplied time, device and staff value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz.BulkCopy {
	/// <summary>
	/// BulkCopy向け処理ユーティリティ
	/// </summary>
	public static partial class CLTrzBulkCopyUtil {
		/// <summary>
		/// BulkCopy向けCLDataGLMstAnaErrConvカラムマッピング設定
		/// </summary>
		/// <param name="bulkcopy">CLDbSqlBulkCopyオブジェクト</param>
		public static void SetBulkCopyColumnMappingForGLMstAnaErrConv(CLDbSqlBulkCopy bulkcopy) {
			// 転送先テーブル名
			bulkcopy.DestinationTableName = CLDataGLMstAnaErrConv.TABLE_NAME;

			// カラムマッピング
			bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_AnaCD, CLDataGLMstAnaErrConv.c_Column_AnaCD),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_AnaSeq, CLDataGLMstAnaErrConv.c_Column_AnaSeq),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_ItemCD, CLDataGLMstAnaErrConv.c_Column_ItemCD),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_MstKindCD, CLDataGLMstAnaErrConv.c_Column_MstKindCD),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Priority, CLDataGLMstAnaErrConv.c_Column_Priority),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Can, CLDataGLMstAnaErrConv.c_Column_Can),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Male, CLDataGLMstAnaErrConv.c_Column_Male),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Female, CLDataGLMstAnaErrConv.c_Column_Female),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_OtherSex, CLDataGLMstAnaErrConv.c_Column_OtherSex),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Unisex, CLDataGLMstAnaErrConv.c_Column_Unisex),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_SAge, CLDataGLMstAnaErrConv.c_Column_SAge),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_EAge, CLDataGLMstAnaErrConv.c_Column_EAge),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Dialy0, CLDataGLMstAnaErrConv.c_Column_Dialy0),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Dialy1, CLDataGLMstAnaErrConv.c_Column_Dialy1),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Dialy2, CLDataGLMstAnaErrConv.c_Column_Dialy2),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Dialy3, CLDataGLMstAnaErrConv.c_Column_Dialy3),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Ope0, CLDataGLMstAnaErrConv.c_Column_Ope0),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Ope1, CLDataGLMstAnaErrConv.c_Column_Ope1),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Ope2, CLDataGLMstAnaErrConv.c_Column_Ope2),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Ope3, CLDataGLMstAnaErrConv.c_Column_Ope3),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_InOut, CLDataGLMstAnaErrConv.c_Column_InOut),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_FacilitiesCD, CLDataGLMstAnaErrConv.c_Column_FacilitiesCD),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_DepTyp, CLDataGLMstAnaErrConv.c_Column_DepTyp),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_DepCD, CLDataGLMstAnaErrConv.c_Column_DepCD),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Timming, CLDataGLMstAnaErrConv.c_Column_Timming),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_ChkTyp, CLDataGLMstAnaErrConv.c_Column_ChkTyp),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_AnaErrPos, CLDataGLMstAnaErrConv.c_Column_AnaErrPos),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_SetTyp, CLDataGLMstAnaErrConv.c_Column_SetTyp),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Stop, CLDataGLMstAnaErrConv.c_Column_Stop),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Pat, CLDataGLMstAnaErrConv.c_Column_Pat),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_QC, CLDataGLMstAnaErrConv.c_Column_QC),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Quality, CLDataGLMstAnaErrConv.c_Column_Quality),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_QualityL, CLDataGLMstAnaErrConv.c_Column_QualityL),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_QualityH, CLDataGLMstAnaErrConv.c_Column_QualityH),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_RsltConv, CLDataGLMstAnaErrConv.c_Column_RsltConv),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_AnaErrConv, CLDataGLMstAnaErrConv.c_Column_AnaErrConv),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_AddComCD1Conv, CLDataGLMstAnaErrConv.c_Column_AddComCD1Conv),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_AddComCD2Conv, CLDataGLMstAnaErrConv.c_Column_AddComCD2Conv),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Rslt, CLDataGLMstAnaErrConv.c_Column_Rslt),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_FloatCom, CLDataGLMstAnaErrConv.c_Column_FloatCom),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_FloatRslt, CLDataGLMstAnaErrConv.c_Column_FloatRslt),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_RsltCD, CLDataGLMstAnaErrConv.c_Column_RsltCD),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_AnaErr, CLDataGLMstAnaErrConv.c_Column_AnaErr),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_AddComCD1, CLDataGLMstAnaErrConv.c_Column_AddComCD1),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_AddComCD2, CLDataGLMstAnaErrConv.c_Column_AddComCD2),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_UnitFactorA, CLDataGLMstAnaErrConv.c_Column_UnitFactorA),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_UnitFactorB, CLDataGLMstAnaErrConv.c_Column_UnitFactorB),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_DstItemCD, CLDataGLMstAnaErrConv.c_Column_DstItemCD),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_DstKindCD, CLDataGLMstAnaErrConv.c_Column_DstKindCD),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_Description, CLDataGLMstAnaErrConv.c_Column_Description),
				new KeyValuePair<string,string>(CLDataGLMstAnaErrConv.c_Column_ChkAnaFlg, CLDataGLMstAnaErrConv.c_Column_ChkAnaFlg),
				new KeyValuePair<string, string>(CLDataGLMstAnaErrConv.c_Column_UpSeq, CLDataGLMstAnaErrConv.c_Column_UpSeq),
				new KeyValuePair<string, string>(CLDataGLMstAnaErrConv.c_Column_UpDTTM, CLDataGLMstAnaErrConv.c_Column_UpDTTM),
				new KeyValuePair<string, string>(CLDataGLMstAnaErrConv.c_Column_UpPC, CLDataGLMstAnaErrConv.c_Column_UpPC),
				new KeyValuePair<string, string>(CLDataGLMstAnaErrConv.c_Column_UpStaff, CLDataGLMstAnaErrConv.c_Column_UpStaff),
				new KeyValuePair<string, string>(CLDataGLMstAnaErrConv.c_Column_MakeDTTM, CLDataGLMstAnaErrConv.c_Column_MakeDTTM),
				new KeyValuePair<string, string>(CLDataGLMstAnaErrConv.c_Column_MakePC, CLDataGLMstAnaErrConv.c_Column_MakePC),
				new KeyValuePair<string, string>(CLDataGLMstAnaErrConv.c_Column_MakeStaff, CLDataGLMstAnaErrConv.c_Column_MakeStaff),
			});																		   
		}

		/// <summary>
		/// BulkInsert用DataTable変換処理（CLDataGLMstAnaItem[]拡張）
		/// </summary>
		/// <param name="databuff">対象CLDataGLMstAnaItem[]</param>
		/// <returns>DataTableオブジェクト</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLMstAnaItem[] databuff) {
			// DataTable予約
			DataTable dtbl = new DataTable(CLDataGLMstAnaItem.TABLE_NAME);

			// カラム作成
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_AnaCD, typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_ANACD_MAXLENGTH }); // 分析項目コード
			// AnaSeq is stored as a string, not a number, and its length is capped by the record
			// type's enStrFieldMaxLength entry. Like AnaCD, ItemCD and MstKindCD it has
			// AllowDBNull false, and these four are the only columns of this table that refuse
			// DBNull. Rows.Add throws NoNullAllowedException if the value for any of them is null
			// or DBNull.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_AnaSeq, typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_ANASEQ_MAXLENGTH }); // 分析番号
			// ItemCD is the third positional value in each row array below. Values are matched to
			// columns by index, not by name. Inserting or moving a Columns.Add line without moving
			// the matching value in the Rows.Add array shifts every later value into the wrong
			// column, or makes Rows.Add fail on a type conversion.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_ItemCD, typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_ITEMCD_MAXLENGTH }); // 項目コード
			// MstKindCD ends the run of non-nullable key columns; every column added after it in
			// this table accepts DBNull.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_MstKindCD, typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_MSTKINDCD_MAXLENGTH }); // マスタ種別コード
			// Can is a nullable string column. MaxLength on a string DataColumn makes a longer
			// string value throw ArgumentException when it is stored. This is why each record goes
			// through the size check before its row is added.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_Can, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_CAN_MAXLENGTH }); // 缶
			// Seq is an int column, so it gets no MaxLength. Rows.Add converts the record's Seq
			// value to int and throws if the conversion fails; because the column allows DBNull, a
			// null value is stored as DBNull.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_Seq, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // オーダシーケンス
			// SndID and RcvID are separate nullable strings, each with its own length limit. The
			// limit is taken from an enStrFieldMaxLength member and cast to int, because MaxLength
			// is an int property.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_SndID, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_SNDID_MAXLENGTH }); // 送信装置ID
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_RcvID, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_RCVID_MAXLENGTH }); // 受信装置ID
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_UserID, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_USERID_MAXLENGTH }); // ユーザID
			// DataTyp sits at row index 9 and QualityConv at index 10. These are the last two
			// non-audit columns in this table.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_DataTyp, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_DATATYP_MAXLENGTH }); // データ種別
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_QualityConv, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_QUALITYCONV_MAXLENGTH }); // 精度（自動変換）
			// UpSeq starts the seven audit columns, indexes 11 to 17 of the row array. This
			// overload copies all seven from the record. The overload taking updttm, uppc and
			// upstaff ignores the record's values and writes 0 here.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_UpSeq, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 更新カウンタ
			// UpDTTM and MakeDTTM are the only DateTime columns; Rows.Add converts the record
			// values to DateTime and throws if it cannot.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_UpDTTM, typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false }); // 更新日時
			// UpPC and UpStaff, like MakePC and MakeStaff, are int columns. They hold device and
			// staff numbers rather than names.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_UpPC, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 更新機器
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_UpStaff, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 更新スタッフ
			// MakeDTTM, MakePC and MakeStaff match UpDTTM, UpPC and UpStaff in type. This overload
			// takes all six straight from the record without comparing them.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_MakeDTTM, typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false }); // 作成日時
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_MakePC, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 作成機器
			// MakeStaff is the eighteenth and last column. The column list, the row array in the
			// loop and the pairs in SetBulkCopyColumnMappingForGLMstAnaItem each have 18 entries
			// in the same order. A new column needs a value at the same position in the row array
			// and a mapping pair with the same name.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_MakeStaff, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 作成スタッフ

			// データ作成 //
			CLDataGLMstAnaItem fixdatabuff;
			// Each element yields one row, in array order. An empty array gives a table with all
			// 18 columns and no rows, and a null array makes the foreach throw
			// NullReferenceException. The row is built from the object the size check returns, not
			// from data, so whatever that call changes is what reaches the table.
			foreach(CLDataGLMstAnaItem data in databuff) {
				// データ文字列フィールドサイズチェック
				fixdatabuff = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

				// DataTable生成
				dtbl.Rows.Add(new object[] { fixdatabuff.AnaCD, fixdatabuff.AnaSeq, fixdatabuff.ItemCD, fixdatabuff.MstKindCD, fixdatabuff.Can, fixdatabuff.Seq, fixdatabuff.SndID, fixdatabuff.RcvID, fixdatabuff.UserID, fixdatabuff.DataTyp, fixdatabuff.QualityConv, fixdatabuff.UpSeq, fixdatabuff.UpDTTM, fixdatabuff.UpPC, fixdatabuff.UpStaff, fixdatabuff.MakeDTTM, fixdatabuff.MakePC, fixdatabuff.MakeStaff });
			}
			// DataTable返却
			return dtbl;			
		}

		/// <summary>
		/// BulkInsert用DataTable変換処理（CLDataGLMstAnaItem[]拡張）
		/// </summary>
		/// <param name="databuff">対象CLDataGLMstAnaItem[]</param>
		/// <param name="updttm">更新日時</param>
		/// <param name="uppc">更新機器</param>
		/// <param name="upstaff">更新スタッフ</param>
		/// <returns>DataTableオブジェクト</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLMstAnaItem[] databuff, DateTime updttm, int uppc, int upstaff) {
			// DataTable予約
			DataTable dtbl = new DataTable(CLDataGLMstAnaItem.TABLE_NAME);
			
			// カラム作成
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_AnaCD, typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_ANACD_MAXLENGTH }); // 分析項目コード
			// The column set repeats the first CLDataGLMstAnaItem overload column for column, so
			// tables from both overloads work with the same mapping. Only the audit values in the
			// row array differ.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_AnaSeq, typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_ANASEQ_MAXLENGTH }); // 分析番号
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_ItemCD, typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_ITEMCD_MAXLENGTH }); // 項目コード
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_MstKindCD, typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_MSTKINDCD_MAXLENGTH }); // マスタ種別コード
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_Can, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_CAN_MAXLENGTH }); // 缶
			// Seq is still read from the record in this overload; only UpSeq and the Up/Make
			// columns are replaced.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_Seq, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // オーダシーケンス
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_SndID, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_SNDID_MAXLENGTH }); // 送信装置ID
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_RcvID, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_RCVID_MAXLENGTH }); // 受信装置ID
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_UserID, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_USERID_MAXLENGTH }); // ユーザID
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_DataTyp, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_DATATYP_MAXLENGTH }); // データ種別
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_QualityConv, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaItem.enStrFieldMaxLength.CL_GLMSTANAITEM_QUALITYCONV_MAXLENGTH }); // 精度（自動変換）
			// UpSeq receives the literal 0 for every row at index 11, whatever the record's own
			// UpSeq holds. A boxed int matches this int column without conversion.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_UpSeq, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 更新カウンタ
			// UpDTTM and MakeDTTM both receive the updttm argument, so every row's update and
			// creation times are equal.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_UpDTTM, typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false }); // 更新日時
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_UpPC, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 更新機器
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_UpStaff, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 更新スタッフ
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_MakeDTTM, typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false }); // 作成日時
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_MakePC, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 作成機器
			// MakeStaff, the last of the 18 values, is filled from upstaff, as UpStaff is.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaItem.c_Column_MakeStaff, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 作成スタッフ
			
			// データ作成 //
			CLDataGLMstAnaItem fixdatabuff;
			// Each element follows the same flow as in the first overload: size check, then one
			// row. The three arguments do not change inside the loop, so every row carries the
			// same audit stamp. With uppc 3 and upstaff 42, each row gets UpSeq 0, UpDTTM and
			// MakeDTTM equal to updttm, UpPC and MakePC 3, and UpStaff and MakeStaff 42.
			foreach(CLDataGLMstAnaItem data in databuff) {
				// データ文字列フィールドサイズチェック
				fixdatabuff = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

				// DataTable生成
				dtbl.Rows.Add(new object[] { fixdatabuff.AnaCD, fixdatabuff.AnaSeq, fixdatabuff.ItemCD, fixdatabuff.MstKindCD, fixdatabuff.Can, fixdatabuff.Seq, fixdatabuff.SndID, fixdatabuff.RcvID, fixdatabuff.UserID, fixdatabuff.DataTyp, fixdatabuff.QualityConv, 0, updttm, uppc, upstaff, updttm, uppc, upstaff });
			}
			// DataTable返却
			return dtbl;			
		}

		/// <summary>
		/// BulkCopy向けカラムマッピング設定（CLDataGLMstAnaItem[]拡張）
		/// </summary>
		/// <param name="databuff">対象CLDataGLMstAnaItem[]</param>
		/// <param name="bulkcopy">CLDbSqlBulkCopyオブジェクト</param>
		public static void SetBulkCopyColumnMapping(this CLDataGLMstAnaItem[] databuff, CLDbSqlBulkCopy bulkcopy) {
			// Extending the array type lets a caller set up the bulk copy from the array it
			// converts, as in items.ToDataTableForBulkInsert() followed by
			// items.SetBulkCopyColumnMapping(bulkcopy). The call sets the destination to
			// CLDataGLMstAnaItem.TABLE_NAME, the name the DataTable also gets. It maps each of the
			// 18 columns created above to the destination column of the same name.
			CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForGLMstAnaItem(bulkcopy);
		}

		/// <summary>
		/// BulkCopy向けCLDataGLMstAnaItemカラムマッピング設定
		/// </summary>
		/// <param name="bulkcopy">CLDbSqlBulkCopyオブジェクト</param>
		public static void SetBulkCopyColumnMappingForGLMstAnaItem(CLDbSqlBulkCopy bulkcopy) {
			// 転送先テーブル名
			bulkcopy.DestinationTableName = CLDataGLMstAnaItem.TABLE_NAME;

			// カラムマッピング
			bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_AnaCD, CLDataGLMstAnaItem.c_Column_AnaCD),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_AnaSeq, CLDataGLMstAnaItem.c_Column_AnaSeq),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_ItemCD, CLDataGLMstAnaItem.c_Column_ItemCD),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_MstKindCD, CLDataGLMstAnaItem.c_Column_MstKindCD),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_Can, CLDataGLMstAnaItem.c_Column_Can),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_Seq, CLDataGLMstAnaItem.c_Column_Seq),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_SndID, CLDataGLMstAnaItem.c_Column_SndID),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_RcvID, CLDataGLMstAnaItem.c_Column_RcvID),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_UserID, CLDataGLMstAnaItem.c_Column_UserID),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_DataTyp, CLDataGLMstAnaItem.c_Column_DataTyp),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_QualityConv, CLDataGLMstAnaItem.c_Column_QualityConv),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_UpSeq, CLDataGLMstAnaItem.c_Column_UpSeq),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_UpDTTM, CLDataGLMstAnaItem.c_Column_UpDTTM),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_UpPC, CLDataGLMstAnaItem.c_Column_UpPC),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_UpStaff, CLDataGLMstAnaItem.c_Column_UpStaff),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_MakeDTTM, CLDataGLMstAnaItem.c_Column_MakeDTTM),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_MakePC, CLDataGLMstAnaItem.c_Column_MakePC),
				new KeyValuePair<string,string>(CLDataGLMstAnaItem.c_Column_MakeStaff, CLDataGLMstAnaItem.c_Column_MakeStaff)
			});
		}

		/// <summary>
		/// BulkInsert用DataTable変換処理（CLDataGLMstAnaOdrConv[]拡張）
		/// </summary>
		/// <param name="databuff">対象CLDataGLMstAnaOdrConv[]</param>
		/// <returns>DataTableオブジェクト</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLMstAnaOdrConv[] databuff) {
			// DataTable予約
			DataTable dtbl = new DataTable(CLDataGLMstAnaOdrConv.TABLE_NAME);
			
			// カラム作成
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_AnaCD, typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_ANACD_MAXLENGTH }); // 分析項目コード
			// AnaSeq is a string key column. In this table the non-nullable columns are AnaCD,
			// AnaSeq, ItemCD, MstKindCD and Priority, five in all.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_AnaSeq, typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_ANASEQ_MAXLENGTH }); // 分析番号
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_ItemCD, typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_ITEMCD_MAXLENGTH }); // 項目コード
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_MstKindCD, typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_MSTKINDCD_MAXLENGTH }); // マスタ種別コード
			// Priority is the only non-nullable column that is not a string. Rows.Add converts the
			// record's value to int, and a null or DBNull value here throws
			// NoNullAllowedException.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Priority, typeof(int)) { AllowDBNull = false, AutoIncrement = false }); // 報告優先度
			// From Can onward every column accepts DBNull. The string columns keep per-column
			// MaxLength limits from CLDataGLMstAnaOdrConv.enStrFieldMaxLength.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Can, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_CAN_MAXLENGTH }); // 缶
			// Male, Female, OtherSex and Unisex are four separate string columns, each with its
			// own MaxLength, at row indexes 6 to 9.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Male, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_MALE_MAXLENGTH }); // 男
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Female, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_FEMALE_MAXLENGTH }); // 女
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_OtherSex, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_OTHERSEX_MAXLENGTH }); // その他
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Unisex, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_UNISEX_MAXLENGTH }); // Unisex
			// SAge and EAge are strings, not numbers, so the DataTable does no numeric check and
			// no ordering between them; the record's text is copied as is.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_SAge, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_SAGE_MAXLENGTH }); // 年齢下限
			// EAge's MaxLength comes from its own enum member, separate from SAge's.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_EAge, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_EAGE_MAXLENGTH }); // 年齢上限
			// Dialy0 to Dialy3 occupy row indexes 12 to 15, one string column per numbered case
			// named in the inline labels.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Dialy0, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_DIALY0_MAXLENGTH }); // 0.透
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Dialy1, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_DIALY1_MAXLENGTH }); // 1.希釈
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Dialy2, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_DIALY2_MAXLENGTH }); // 2.濃縮
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Dialy3, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_DIALY3_MAXLENGTH }); // 3.結核菌
			// Ope0 to Ope3 follow at indexes 16 to 19, again one string column per numbered case.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Ope0, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_OPE0_MAXLENGTH }); // 0.操作不可
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Ope1, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_OPE1_MAXLENGTH }); // 1.手動
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Ope2, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_OPE2_MAXLENGTH }); // 2.自動
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Ope3, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_OPE3_MAXLENGTH }); // 3.輸液ポンプ
			// InOut is at index 20 and FacilitiesCD at 21; both are nullable strings.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_InOut, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_INOUT_MAXLENGTH }); // 内外管理
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_FacilitiesCD, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_FACILITIESCD_MAXLENGTH }); // 院内保管場所コード
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_DepTyp, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_DEPTYP_MAXLENGTH }); // 出力区分
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_DepCD, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_DEPCD_MAXLENGTH }); // 出力ポッドコード
			// ChkTyp is the string at index 24, just before the numeric limit columns.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_ChkTyp, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_CHKTYP_MAXLENGTH }); // チェック種別
			// QuantityL and QuantityH are decimal columns at indexes 25 and 26. Rows.Add converts
			// the record values to decimal, and nothing here compares the two.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_QuantityL, typeof(decimal)) { AllowDBNull = true, AutoIncrement = false }); // 下限
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_QuantityH, typeof(decimal)) { AllowDBNull = true, AutoIncrement = false }); // 上限
			// RsltCD is an int column at index 27. It sits between the decimal limits and the two
			// string AddComCD columns.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_RsltCD, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 結果コード
			// AddComCD1 and AddComCD2 are nullable strings at indexes 28 and 29.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_AddComCD1, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_ADDCOMCD1_MAXLENGTH }); // 付加情報コード1
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_AddComCD2, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_ADDCOMCD2_MAXLENGTH }); // 付加情報コード2
			// OnlDil is stored as text at index 30, not as a number. It is the last column before
			// the audit block.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_OnlDil, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_ONLDIL_MAXLENGTH }); // 希釈倍率
			// UpSeq begins the seven audit columns at index 31; this overload copies them from the
			// record.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_UpSeq, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 更新カウンタ
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_UpDTTM, typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false }); // 更新日時
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_UpPC, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 更新機器
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_UpStaff, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 更新スタッフ
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_MakeDTTM, typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false }); // 作成日時
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_MakePC, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 作成機器
			// MakeStaff is column 38 of 38; the row array in the loop lists exactly 38 values in
			// this order.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_MakeStaff, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 作成スタッフ
			
			// データ作成 //
			CLDataGLMstAnaOdrConv fixdatabuff;
			// The size check is called with each element before any value is read, and the row
			// uses only its return value. An empty array yields an empty table with the 38
			// columns. Because Rows.Add takes values by position, a new record property has no
			// effect here until both a column and a value at the matching index are added.
			foreach(CLDataGLMstAnaOdrConv data in databuff) {
				// データ文字列フィールドサイズチェック
				fixdatabuff = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

				// DataTable生成
				dtbl.Rows.Add(new object[] { fixdatabuff.AnaCD, fixdatabuff.AnaSeq, fixdatabuff.ItemCD, fixdatabuff.MstKindCD, fixdatabuff.Priority, fixdatabuff.Can, fixdatabuff.Male, fixdatabuff.Female, fixdatabuff.OtherSex, fixdatabuff.Unisex, fixdatabuff.SAge, fixdatabuff.EAge, fixdatabuff.Dialy0, fixdatabuff.Dialy1, fixdatabuff.Dialy2, fixdatabuff.Dialy3, fixdatabuff.Ope0, fixdatabuff.Ope1, fixdatabuff.Ope2, fixdatabuff.Ope3, fixdatabuff.InOut, fixdatabuff.FacilitiesCD, fixdatabuff.DepTyp, fixdatabuff.DepCD, fixdatabuff.ChkTyp, fixdatabuff.QuantityL, fixdatabuff.QuantityH, fixdatabuff.RsltCD, fixdatabuff.AddComCD1, fixdatabuff.AddComCD2, fixdatabuff.OnlDil, fixdatabuff.UpSeq, fixdatabuff.UpDTTM, fixdatabuff.UpPC, fixdatabuff.UpStaff, fixdatabuff.MakeDTTM, fixdatabuff.MakePC, fixdatabuff.MakeStaff });
			}
			// DataTable返却
			return dtbl;			
		}

		/// <summary>
		/// BulkInsert用DataTable変換処理（CLDataGLMstAnaOdrConv[]拡張）
		/// </summary>
		/// <param name="databuff">対象CLDataGLMstAnaOdrConv[]</param>
		/// <param name="updttm">更新日時</param>
		/// <param name="uppc">更新機器</param>
		/// <param name="upstaff">更新スタッフ</param>
		/// <returns>DataTableオブジェクト</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLMstAnaOdrConv[] databuff, DateTime updttm, int uppc, int upstaff) {
			// DataTable予約
			DataTable dtbl = new DataTable(CLDataGLMstAnaOdrConv.TABLE_NAME);
			
			// カラム作成
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_AnaCD, typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_ANACD_MAXLENGTH }); // 分析項目コード
			// The columns repeat the first CLDataGLMstAnaOdrConv overload exactly. The two tables
			// differ only in where the seven audit values come from.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_AnaSeq, typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_ANASEQ_MAXLENGTH }); // 分析番号
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_ItemCD, typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_ITEMCD_MAXLENGTH }); // 項目コード
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_MstKindCD, typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_MSTKINDCD_MAXLENGTH }); // マスタ種別コード
			// Priority stays non-nullable here too and is still read from the record. The
			// caller-supplied audit values do not relax the need for each record to carry it.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Priority, typeof(int)) { AllowDBNull = false, AutoIncrement = false }); // 報告優先度
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Can, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_CAN_MAXLENGTH }); // 缶
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Male, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_MALE_MAXLENGTH }); // 男
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Female, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_FEMALE_MAXLENGTH }); // 女
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_OtherSex, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_OTHERSEX_MAXLENGTH }); // その他
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Unisex, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_UNISEX_MAXLENGTH }); // Unisex
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_SAge, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_SAGE_MAXLENGTH }); // 年齢下限
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_EAge, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_EAGE_MAXLENGTH }); // 年齢上限
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Dialy0, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_DIALY0_MAXLENGTH }); // 0.透
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Dialy1, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_DIALY1_MAXLENGTH }); // 1.希釈
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Dialy2, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_DIALY2_MAXLENGTH }); // 2.濃縮
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Dialy3, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_DIALY3_MAXLENGTH }); // 3.結核菌
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Ope0, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_OPE0_MAXLENGTH }); // 0.操作不可
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Ope1, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_OPE1_MAXLENGTH }); // 1.手動
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Ope2, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_OPE2_MAXLENGTH }); // 2.自動
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_Ope3, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_OPE3_MAXLENGTH }); // 3.輸液ポンプ
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_InOut, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_INOUT_MAXLENGTH }); // 内外管理
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_FacilitiesCD, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_FACILITIESCD_MAXLENGTH }); // 院内保管場所コード
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_DepTyp, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_DEPTYP_MAXLENGTH }); // 出力区分
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_DepCD, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_DEPCD_MAXLENGTH }); // 出力ポッドコード
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_ChkTyp, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_CHKTYP_MAXLENGTH }); // チェック種別
			// The decimal limits are copied from the record unchanged in this overload as well.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_QuantityL, typeof(decimal)) { AllowDBNull = true, AutoIncrement = false }); // 下限
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_QuantityH, typeof(decimal)) { AllowDBNull = true, AutoIncrement = false }); // 上限
			// RsltCD remains a record value; only the columns from index 31 on are replaced.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_RsltCD, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 結果コード
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_AddComCD1, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_ADDCOMCD1_MAXLENGTH }); // 付加情報コード1
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_AddComCD2, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_ADDCOMCD2_MAXLENGTH }); // 付加情報コード2
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_OnlDil, typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = (int)CLDataGLMstAnaOdrConv.enStrFieldMaxLength.CL_GLMSTANAODRCONV_ONLDIL_MAXLENGTH }); // 希釈倍率
			// UpSeq gets the literal 0 for every row, which as a boxed int matches this int
			// column.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_UpSeq, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 更新カウンタ
			// UpDTTM is the updttm argument. MakeDTTM at index 35 gets the same value, so update
			// and creation times of each row are equal.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_UpDTTM, typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false }); // 更新日時
			// uppc fills both UpPC and MakePC, and upstaff fills both UpStaff and MakeStaff.
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_UpPC, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 更新機器
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_UpStaff, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 更新スタッフ
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_MakeDTTM, typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false }); // 作成日時
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_MakePC, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 作成機器
			dtbl.Columns.Add(new DataColumn(CLDataGLMstAnaOdrConv.c_Column_MakeStaff, typeof(int)) { AllowDBNull = true, AutoIncrement = false }); // 作成スタッフ
			
			// データ作成 //
			CLDataGLMstAnaOdrConv fixdatabuff;
			// Each row takes its first 31 values from the size-checked record and its last 7 from
			// the arguments. With uppc 5 and upstaff 7, every row ends in 0, updttm, 5, 7, updttm,
			// 5, 7, whatever audit values the input records held.
			foreach(CLDataGLMstAnaOdrConv data in databuff) {
				// データ文字列フィールドサイズチェック
				fixdatabuff = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

				// DataTable生成
				dtbl.Rows.Add(new object[] { fixdatabuff.AnaCD, fixdatabuff.AnaSeq, fixdatabuff.ItemCD, fixdatabuff.MstKindCD, fixdatabuff.Priority, fixdatabuff.Can, fixdatabuff.Male, fixdatabuff.Female, fixdatabuff.OtherSex, fixdatabuff.Unisex, fixdatabuff.SAge, fixdatabuff.EAge, fixdatabuff.Dialy0, fixdatabuff.Dialy1, fixdatabuff.Dialy2, fixdatabuff.Dialy3, fixdatabuff.Ope0, fixdatabuff.Ope1, fixdatabuff.Ope2, fixdatabuff.Ope3, fixdatabuff.InOut, fixdatabuff.FacilitiesCD, fixdatabuff.DepTyp, fixdatabuff.DepCD, fixdatabuff.ChkTyp, fixdatabuff.QuantityL, fixdatabuff.QuantityH, fixdatabuff.RsltCD, fixdatabuff.AddComCD1, fixdatabuff.AddComCD2, fixdatabuff.OnlDil, 0, updttm, uppc, upstaff, updttm, uppc, upstaff });
			}
			// DataTable返却
			return dtbl;			
		}

		/// <summary>
		/// BulkCopy向けカラムマッピング設定（CLDataGLMstAnaOdrConv[]拡張）
		/// </summary>
		/// <param name="databuff">対象CLDataGLMstAnaOdrConv[]</param>
		/// <param name="bulkcopy">CLDbSqlBulkCopyオブジェクト</param>
		public static void SetBulkCopyColumnMapping(this CLDataGLMstAnaOdrConv[] databuff, CLDbSqlBulkCopy bulkcopy) {
			// Lets a CLDataGLMstAnaOdrConv array set up the bulk copy it will be written with, by
			// passing bulkcopy to SetBulkCopyColumnMappingForGLMstAnaOdrConv. The DataTable column
			// names built above are the source names that mapping has to find.
			CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForGLMstAnaOdrConv(bulkcopy);
		}
	}
}
