/*
 * Writes a changed master-table buffer back to its database row, with one UPDATE routine each for
 * GLMstSet, GLMstTrust, GLMstTrustConv, GLMstUnit and GLMstValidCom. Each routine takes one of two
 * paths. A buffer in the UPDATED state with a non-empty diff list gets a SET clause built from
 * only the listed columns. Any other buffer gets a fixed statement that overwrites every non-key
 * column. Both paths also bump UpSeq and stamp UpDTTM, UpPC and UpStaff, match the row by its key
 * columns only, and return the CLError from dbdata.Execute unchanged.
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
	/// <summary>マスタ／ファイル系テーブルの任意テーブル更新</summary>
	internal partial class CLTrzUpAnyTblUtil
	{
		#region プライベートメソッド

		/// <summary>
		/// UPDATE
		/// </summary>
		/// <param name="dbdata">DBアクセス</param>
		/// <param name="tbl">テーブルバッファ</param>
		/// <returns>エラー情報</returns>
		private static CLError UpdateRecordGLMstSet( CLDataDBData dbdata, CLDataGLMstSet tbl )
		{
			// One parameter list serves whichever path runs. The partial path returns from inside
			// the if block, so the list is never filled twice and no placeholder gets a duplicate
			// parameter.
			List<IDbDataParameter> listParam = new List<IDbDataParameter>();

			// The partial UPDATE is used only for a buffer in the UPDATED state that
			// reports at least one changed field name. Any other state, or an empty diff list,
			// falls through to the full UPDATE at the end of the method, which writes every
			// column.
			if( tbl.GetCurrentDataState() == CLDataGLMstSet.enDataBuffState.UPDATED )
			{
				// ToLookup groups equal names, so a name listed twice counts once and still yields
				// a single SET entry. The default string comparer is ordinal and case-sensitive,
				// so a diff name like "can" would not match the "Can" checks below.
				ILookup<string, string> man = tbl.GetDiffFieldNames().ToLookup( it => it );
				if( man.Count > 0 )
				{
					// For a diff of just {"Can"}, the text comes out as "UPDATE GLMstSet SET Can =
					// @Can, UpSeq = CASE ... END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC,
					// UpStaff = @UpStaff WHERE SetCD = @SetCD AND ...".
					StringBuilder buf = new StringBuilder();

					buf.Append( "UPDATE GLMstSet SET " );

					// bTop stays true until the first assignment is appended. Every later fragment
					// checks it to decide whether a ", " separator goes first, which avoids both
					// "SET , x" and two assignments with no comma between them.
					bool bTop = true;

					// All four key parameters are added unconditionally because the WHERE clause
					// always names them. Key columns are never candidates for SET here, so a diff
					// entry naming SetCD, MstKindCD, ItemCD or StartDT writes nothing.
					listParam.Add( dbdata.CreateParameterW( "@SetCD", tbl.SetCD ) );
					listParam.Add( dbdata.CreateParameterW( "@MstKindCD", tbl.MstKindCD ) );
					listParam.Add( dbdata.CreateParameterW( "@ItemCD", tbl.ItemCD ) );
					listParam.Add( dbdata.CreateParameterW( "@StartDT", tbl.StartDT ) );

					// Columns are tested in this fixed order, so the SET order follows the code
					// and not the diff list. A diff name with no matching check below is silently
					// skipped.
					if( man.Contains("EndDT") )
					{
						// A column's parameter is added in the same block that appends its
						// placeholder, so the statement never names a parameter that was not
						// supplied. Keep the two together when adding a column.
						listParam.Add( dbdata.CreateParameterW("@EndDT", tbl.EndDT) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "EndDT = @EndDT" );
					}

					if( man.Contains("Can") )
					{
						listParam.Add( dbdata.CreateParameterW("@Can", tbl.Can) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "Can = @Can" );
					}

					if( man.Contains("KindCD") )
					{
						listParam.Add( dbdata.CreateParameterW("@KindCD", tbl.KindCD) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append("KindCD = @KindCD");
					}

					// The audit columns are appended even when no listed column matched, for
					// example when the diff held only key names. In that case bTop is still true
					// here, UpSeq becomes the first assignment, and the statement stays valid.
					if( bTop == false )
					{
						buf.Append( ", " );
					}
					bTop = false;
					// UpSeq counts updates and wraps instead of passing 32767, the largest signed
					// 16-bit value: 5 becomes 6, 32766 becomes 32767, and 32767 becomes 0.
					buf.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

					if( bTop == false )
					{
						buf.Append( ", " );
					}
					bTop = false;
					// The timestamp is taken by the database server when the statement runs, so it
					// needs no parameter.
					buf.Append("UpDTTM = CURRENT_TIMESTAMP");

					// UpPC and UpStaff are read afresh on each call, from the device ID and the
					// current staff ID respectively.
					listParam.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt) );
					if( bTop == false )
					{
						buf.Append( ", " );
					}
					bTop = false;
					buf.Append("UpPC = @UpPC");

					listParam.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()) );
					if (bTop == false)
					{
						buf.Append(", ");
					}
					bTop = false;
					buf.Append("UpStaff = @UpStaff");

					// The row is matched on the buffer's current key values. If no row has that
					// key, the statement changes nothing, and whatever Execute reports is returned
					// as is.
					buf.Append( " WHERE SetCD = @SetCD AND MstKindCD = @MstKindCD AND ItemCD = @ItemCD AND StartDT = @StartDT" );

					return dbdata.Execute( buf.ToString(), listParam );
				}
			}

			// This full path runs for every buffer state other than UPDATED and for an empty diff.
			// It rewrites EndDT, Can and KindCD from the buffer even when they did not change.
			listParam.Add( dbdata.CreateParameterW("@SetCD", tbl.SetCD) );
			listParam.Add( dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD) );
			listParam.Add( dbdata.CreateParameterW("@ItemCD", tbl.ItemCD) );
			listParam.Add( dbdata.CreateParameterW("@StartDT", tbl.StartDT) );
			listParam.Add( dbdata.CreateParameterW("@EndDT", tbl.EndDT) );
			listParam.Add( dbdata.CreateParameterW("@Can", tbl.Can) );
			listParam.Add( dbdata.CreateParameterW("@KindCD", tbl.KindCD) );
			listParam.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt) );
			listParam.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()) );

			// The column list here must match the optional columns checked in the partial path
			// above. A column added to only one of them would be written in one path but not the
			// other.
			return dbdata.Execute( "UPDATE GLMstSet SET EndDT = @EndDT, Can = @Can, KindCD = @KindCD, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE SetCD = @SetCD AND MstKindCD = @MstKindCD AND ItemCD = @ItemCD AND StartDT = @StartDT", listParam );
		}

		/// <summary>
		/// UPDATE
		/// </summary>
		/// <param name="dbdata">DBアクセス</param>
		/// <param name="tbl">テーブルバッファ</param>
		/// <returns>エラー情報</returns>
		private static CLError UpdateRecordGLMstTrust( CLDataDBData dbdata, CLDataGLMstTrust tbl )
		{
			List<IDbDataParameter> listParam = new List<IDbDataParameter>();

			if( tbl.GetCurrentDataState() == CLDataGLMstTrust.enDataBuffState.UPDATED )
			{
				// The same partial-update rule applies as for GLMstSet: the state must be
				// UPDATED and the diff must be non-empty, otherwise the full update
				// below runs.
				ILookup<string, string> man = tbl.GetDiffFieldNames().ToLookup( it => it );
				if( man.Count > 0 )
				{
					StringBuilder buf = new StringBuilder();

					buf.Append( "UPDATE GLMstTrust SET " );

					bool bTop = true;
					// GLMstTrust is keyed by TrustCD alone. That parameter is always added because
					// the WHERE clause needs it, and TrustCD itself is never put in SET.
					listParam.Add( dbdata.CreateParameterW("@TrustCD", tbl.TrustCD) );

					// Eighteen optional columns follow, tested in the same order as the full
					// statement. A diff of {"Memo", "Sort"} therefore produces "Sort = @Sort, Memo
					// = @Memo", because Sort is checked first.
					if( man.Contains("Can") )
					{
						listParam.Add( dbdata.CreateParameterW("@Can", tbl.Can) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "Can = @Can" );
					}

					if( man.Contains("TrustANM") )
					{
						listParam.Add( dbdata.CreateParameterW("@TrustANM", tbl.TrustANM) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "TrustANM = @TrustANM" );
					}

					if( man.Contains("TrustPNM") )
					{
						listParam.Add( dbdata.CreateParameterW("@TrustPNM", tbl.TrustPNM) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "TrustPNM = @TrustPNM" );
					}

					if( man.Contains("TrustFNM") )
					{
						listParam.Add( dbdata.CreateParameterW("@TrustFNM", tbl.TrustFNM) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "TrustFNM = @TrustFNM" );
					}

					if( man.Contains("ItemConvTypSnd") )
					{
						listParam.Add( dbdata.CreateParameterW("@ItemConvTypSnd", tbl.ItemConvTypSnd) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "ItemConvTypSnd = @ItemConvTypSnd" );
					}

					if( man.Contains("ItemConvTypRcv") )
					{
						listParam.Add( dbdata.CreateParameterW("@ItemConvTypRcv", tbl.ItemConvTypRcv) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "ItemConvTypRcv = @ItemConvTypRcv" );
					}

					if( man.Contains("IFTyp") )
					{
						listParam.Add( dbdata.CreateParameterW("@IFTyp", tbl.IFTyp) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "IFTyp = @IFTyp" );
					}

					if( man.Contains("Protocol") )
					{
						listParam.Add( dbdata.CreateParameterW("@Protocol", tbl.Protocol) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "Protocol = @Protocol" );
					}

					if( man.Contains("Sort") )
					{
						listParam.Add( dbdata.CreateParameterW("@Sort", tbl.Sort) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "Sort = @Sort" );
					}

					if( man.Contains("TelNO") )
					{
						listParam.Add( dbdata.CreateParameterW("@TelNO", tbl.TelNO) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "TelNO = @TelNO" );
					}

					if( man.Contains("FileOdr") )
					{
						listParam.Add( dbdata.CreateParameterW("@FileOdr", tbl.FileOdr) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "FileOdr = @FileOdr" );
					}

					if( man.Contains("FileRslt") )
					{
						listParam.Add( dbdata.CreateParameterW("@FileRslt", tbl.FileRslt) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "FileRslt = @FileRslt" );
					}

					if( man.Contains("ImgFilePath") )
					{
						listParam.Add( dbdata.CreateParameterW("@ImgFilePath", tbl.ImgFilePath) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "ImgFilePath = @ImgFilePath" );
					}

					if( man.Contains("MailAddress") )
					{
						listParam.Add( dbdata.CreateParameterW("@MailAddress", tbl.MailAddress) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "MailAddress = @MailAddress" );
					}

					if( man.Contains("FTP") )
					{
						listParam.Add( dbdata.CreateParameterW("@FTP", tbl.FTP) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "FTP = @FTP" );
					}

					if( man.Contains("Memo") )
					{
						listParam.Add( dbdata.CreateParameterW("@Memo", tbl.Memo) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "Memo = @Memo" );
					}

					if( man.Contains("RecordTyp") )
					{
						listParam.Add( dbdata.CreateParameterW("@RecordTyp", tbl.RecordTyp) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "RecordTyp = @RecordTyp" );
					}

					if( man.Contains("CenterCD") )
					{
						listParam.Add( dbdata.CreateParameterW("@CenterCD", tbl.CenterCD) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "CenterCD = @CenterCD" );
					}

					// This audit tail matches GLMstSet's. It runs regardless of which optional
					// columns matched, so at least one assignment always follows SET.
					if( bTop == false )
					{
						buf.Append( ", " );
					}
					bTop = false;
					buf.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

					if( bTop == false )
					{
						buf.Append( ", " );
					}
					bTop = false;
					buf.Append("UpDTTM = CURRENT_TIMESTAMP");

					listParam.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt) );
					if( bTop == false )
					{
						buf.Append( ", " );
					}
					bTop = false;
					buf.Append("UpPC = @UpPC");

					listParam.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()) );
					if (bTop == false)
					{
						buf.Append(", ");
					}
					bTop = false;
					buf.Append("UpStaff = @UpStaff");

					// Only TrustCD is matched. With no optional column changed, the statement
					// still updates the audit columns of that row.
					buf.Append( " WHERE TrustCD = @TrustCD" );

					return dbdata.Execute( buf.ToString(), listParam );
				}
			}

			// The full path writes every one of the eighteen non-key columns plus UpPC and
			// UpStaff. The parameter list and the statement text below must name the same
			// placeholders.
			listParam.Add( dbdata.CreateParameterW("@TrustCD", tbl.TrustCD) );
			listParam.Add( dbdata.CreateParameterW("@Can", tbl.Can) );
			listParam.Add( dbdata.CreateParameterW("@TrustANM", tbl.TrustANM) );
			listParam.Add( dbdata.CreateParameterW("@TrustPNM", tbl.TrustPNM) );
			listParam.Add( dbdata.CreateParameterW("@TrustFNM", tbl.TrustFNM) );
			listParam.Add( dbdata.CreateParameterW("@ItemConvTypSnd", tbl.ItemConvTypSnd) );
			listParam.Add( dbdata.CreateParameterW("@ItemConvTypRcv", tbl.ItemConvTypRcv) );
			listParam.Add( dbdata.CreateParameterW("@IFTyp", tbl.IFTyp) );
			listParam.Add( dbdata.CreateParameterW("@Protocol", tbl.Protocol) );
			listParam.Add( dbdata.CreateParameterW("@Sort", tbl.Sort) );
			listParam.Add( dbdata.CreateParameterW("@TelNO", tbl.TelNO) );
			listParam.Add( dbdata.CreateParameterW("@FileOdr", tbl.FileOdr) );
			listParam.Add( dbdata.CreateParameterW("@FileRslt", tbl.FileRslt) );
			listParam.Add( dbdata.CreateParameterW("@ImgFilePath", tbl.ImgFilePath) );
			listParam.Add( dbdata.CreateParameterW("@MailAddress", tbl.MailAddress) );
			listParam.Add( dbdata.CreateParameterW("@FTP", tbl.FTP) );
			listParam.Add( dbdata.CreateParameterW("@Memo", tbl.Memo) );
			listParam.Add( dbdata.CreateParameterW("@RecordTyp", tbl.RecordTyp) );
			listParam.Add( dbdata.CreateParameterW("@CenterCD", tbl.CenterCD) );
			listParam.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt) );
			listParam.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()) );

			// The column order here matches the order of the checks in the partial path, which
			// makes the two lists easy to compare when a column is added.
			return dbdata.Execute( "UPDATE GLMstTrust SET Can = @Can, TrustANM = @TrustANM, TrustPNM = @TrustPNM, TrustFNM = @TrustFNM, ItemConvTypSnd = @ItemConvTypSnd, ItemConvTypRcv = @ItemConvTypRcv, IFTyp = @IFTyp, Protocol = @Protocol, Sort = @Sort, TelNO = @TelNO, FileOdr = @FileOdr, FileRslt = @FileRslt, ImgFilePath = @ImgFilePath, MailAddress = @MailAddress, FTP = @FTP, Memo = @Memo, RecordTyp = @RecordTyp, CenterCD = @CenterCD, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE TrustCD = @TrustCD", listParam );
		}

		/// <summary>
		/// UPDATE
		/// </summary>
		/// <param name="dbdata">DBアクセス</param>
		/// <param name="tbl">テーブルバッファ</param>
		/// <returns>エラー情報</returns>
		private static CLError UpdateRecordGLMstTrustConv( CLDataDBData dbdata, CLDataGLMstTrustConv tbl )
		{
			List<IDbDataParameter> listParam = new List<IDbDataParameter>();

			if( tbl.GetCurrentDataState() == CLDataGLMstTrustConv.enDataBuffState.UPDATED )
			{
				ILookup<string, string> man = tbl.GetDiffFieldNames().ToLookup( it => it );
				if( man.Count > 0 )
				{
					StringBuilder buf = new StringBuilder();

					buf.Append( "UPDATE GLMstTrustConv SET " );

					bool bTop = true;
					// GLMstTrustConv has a two-column key, TrustCom plus TrustCD. Both are needed
					// in WHERE, so both parameters are added before any SET fragment.
					listParam.Add( dbdata.CreateParameterW("@TrustCom", tbl.TrustCom) );
					listParam.Add( dbdata.CreateParameterW("@TrustCD", tbl.TrustCD) );

					if( man.Contains("Can") )
					{
						listParam.Add( dbdata.CreateParameterW("@Can", tbl.Can) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "Can = @Can" );
					}

					if( man.Contains("DataTyp") )
					{
						listParam.Add( dbdata.CreateParameterW("@DataTyp", tbl.DataTyp) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "DataTyp = @DataTyp" );
					}

					if( man.Contains("ConvTyp") )
					{
						listParam.Add( dbdata.CreateParameterW("@ConvTyp", tbl.ConvTyp) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "ConvTyp = @ConvTyp" );
					}

					// RsltCD is built with CreateParameter, while most columns use
					// CreateParameterW. The full path uses the same helper for RsltCD, and the
					// same holds for ComCD and Priority, so keep each column's helper identical in
					// both paths.
					if( man.Contains("RsltCD") )
					{
						listParam.Add( dbdata.CreateParameter("@RsltCD", tbl.RsltCD) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "RsltCD = @RsltCD" );
					}

					if( man.Contains("Rslt") )
					{
						listParam.Add( dbdata.CreateParameterW("@Rslt", tbl.Rslt) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "Rslt = @Rslt" );
					}

					if( man.Contains("AddComCD") )
					{
						listParam.Add( dbdata.CreateParameterW("@AddComCD", tbl.AddComCD) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "AddComCD = @AddComCD" );
					}

					// Unlike in GLMstSet, ItemCD is an ordinary updatable column here, not part of
					// the key, so a diff naming it does change the column.
					if( man.Contains("ItemCD") )
					{
						listParam.Add( dbdata.CreateParameterW("@ItemCD", tbl.ItemCD) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "ItemCD = @ItemCD" );
					}

					if( man.Contains("ComTypCD") )
					{
						listParam.Add( dbdata.CreateParameterW("@ComTypCD", tbl.ComTypCD) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "ComTypCD = @ComTypCD" );
					}

					if( man.Contains("ComCD") )
					{
						listParam.Add( dbdata.CreateParameter("@ComCD", tbl.ComCD) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "ComCD = @ComCD" );
					}

					if( man.Contains("Com") )
					{
						listParam.Add( dbdata.CreateParameterW("@Com", tbl.Com) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "Com = @Com" );
					}

					if( man.Contains("Detail") )
					{
						listParam.Add( dbdata.CreateParameterW("@Detail", tbl.Detail) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "Detail = @Detail" );
					}

					if( man.Contains("Priority") )
					{
						listParam.Add( dbdata.CreateParameter("@Priority", tbl.Priority) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "Priority = @Priority" );
					}

					// From here on, the UpSeq wrap, the server timestamp, UpPC and UpStaff are
					// appended exactly as for the other tables.
					if( bTop == false )
					{
						buf.Append( ", " );
					}
					bTop = false;
					buf.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

					if( bTop == false )
					{
						buf.Append( ", " );
					}
					bTop = false;
					buf.Append("UpDTTM = CURRENT_TIMESTAMP");

					listParam.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt) );
					if( bTop == false )
					{
						buf.Append( ", " );
					}
					bTop = false;
					buf.Append("UpPC = @UpPC");

					listParam.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()) );
					if (bTop == false)
					{
						buf.Append(", ");
					}
					bTop = false;
					buf.Append("UpStaff = @UpStaff");

					// Both key parts are required in WHERE. Dropping either one would let the
					// statement update every row that shares the remaining key part.
					buf.Append( " WHERE TrustCom = @TrustCom AND TrustCD = @TrustCD" );

					return dbdata.Execute( buf.ToString(), listParam );
				}
			}

			// The full path rewrites all twelve non-key columns, using the same helper per column
			// as the partial path above.
			listParam.Add( dbdata.CreateParameterW("@TrustCom", tbl.TrustCom) );
			listParam.Add( dbdata.CreateParameterW("@TrustCD", tbl.TrustCD) );
			listParam.Add( dbdata.CreateParameterW("@Can", tbl.Can) );
			listParam.Add( dbdata.CreateParameterW("@DataTyp", tbl.DataTyp) );
			listParam.Add( dbdata.CreateParameterW("@ConvTyp", tbl.ConvTyp) );
			listParam.Add( dbdata.CreateParameter("@RsltCD", tbl.RsltCD) );
			listParam.Add( dbdata.CreateParameterW("@Rslt", tbl.Rslt) );
			listParam.Add( dbdata.CreateParameterW("@AddComCD", tbl.AddComCD) );
			listParam.Add( dbdata.CreateParameterW("@ItemCD", tbl.ItemCD) );
			listParam.Add( dbdata.CreateParameterW("@ComTypCD", tbl.ComTypCD) );
			listParam.Add( dbdata.CreateParameter("@ComCD", tbl.ComCD) );
			listParam.Add( dbdata.CreateParameterW("@Com", tbl.Com) );
			listParam.Add( dbdata.CreateParameterW("@Detail", tbl.Detail) );
			listParam.Add( dbdata.CreateParameter("@Priority", tbl.Priority) );
			listParam.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt) );
			listParam.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()) );

			// This statement names the same placeholders as the parameters added just above, so a
			// column added to one must be added to the other.
			return dbdata.Execute( "UPDATE GLMstTrustConv SET Can = @Can, DataTyp = @DataTyp, ConvTyp = @ConvTyp, RsltCD = @RsltCD, Rslt = @Rslt, AddComCD = @AddComCD, ItemCD = @ItemCD, ComTypCD = @ComTypCD, ComCD = @ComCD, Com = @Com, Detail = @Detail, Priority = @Priority, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE TrustCom = @TrustCom AND TrustCD = @TrustCD", listParam );
		}

		/// <summary>
		/// UPDATE
		/// </summary>
		/// <param name="dbdata">DBアクセス</param>
		/// <param name="tbl">テーブルバッファ</param>
		/// <returns>エラー情報</returns>
		private static CLError UpdateRecordGLMstUnit(CLDataDBData dbdata, CLDataGLMstUnit tbl)
		{
			List<IDbDataParameter> listParam = new List<IDbDataParameter>();

			if( tbl.GetCurrentDataState() == CLDataGLMstUnit.enDataBuffState.UPDATED )
			{
				ILookup<string, string> man = tbl.GetDiffFieldNames().ToLookup( it => it );
				if( man.Count > 0 )
				{
					StringBuilder buf = new StringBuilder();

					buf.Append( "UPDATE GLMstUnit SET " );

					bool bTop = true;
					// UnitCD uses CreateParameter rather than CreateParameterW, and the full path
					// below does the same. It is the key and appears only in WHERE.
					listParam.Add( dbdata.CreateParameter( "@UnitCD", tbl.UnitCD ) );

					if( man.Contains("Can") )
					{
						listParam.Add( dbdata.CreateParameterW("@Can", tbl.Can) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "Can = @Can" );
					}

					if( man.Contains("UnitNM") )
					{
						listParam.Add( dbdata.CreateParameterW("@UnitNM", tbl.UnitNM) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "UnitNM = @UnitNM" );
					}

					// SIUnit, SIInfix and SIPostfix are independent checks, so any subset of them
					// can be written. Each appends its own separator through bTop.
					if( man.Contains("SIUnit") )
					{
						listParam.Add( dbdata.CreateParameterW("@SIUnit", tbl.SIUnit) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "SIUnit = @SIUnit" );
					}

					if( man.Contains("SIInfix") )
					{
						listParam.Add( dbdata.CreateParameterW("@SIInfix", tbl.SIInfix) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "SIInfix = @SIInfix" );
					}

					if( man.Contains("SIPostfix") )
					{
						listParam.Add( dbdata.CreateParameterW("@SIPostfix", tbl.SIPostfix) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "SIPostfix = @SIPostfix" );
					}

					// With only the five optional columns possible here, a diff naming none of
					// them still yields "SET UpSeq = ..." followed by the other audit columns.
					if( bTop == false )
					{
						buf.Append( ", " );
					}
					bTop = false;
					buf.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

					if( bTop == false )
					{
						buf.Append( ", " );
					}
					bTop = false;
					buf.Append("UpDTTM = CURRENT_TIMESTAMP");

					listParam.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt) );
					if( bTop == false )
					{
						buf.Append( ", " );
					}
					bTop = false;
					buf.Append("UpPC = @UpPC");

					listParam.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()) );
					if (bTop == false)
					{
						buf.Append(", ");
					}
					bTop = false;
					buf.Append("UpStaff = @UpStaff");

					// The row is matched on UnitCD alone.
					buf.Append( " WHERE UnitCD = @UnitCD" );

					return dbdata.Execute( buf.ToString(), listParam );
				}
			}

			// The full path writes Can, UnitNM and the three SI columns even when they are
			// unchanged, plus UpPC and UpStaff.
			listParam.Add( dbdata.CreateParameter( "@UnitCD", tbl.UnitCD ) );
			listParam.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
			listParam.Add( dbdata.CreateParameterW( "@UnitNM", tbl.UnitNM ) );
			listParam.Add( dbdata.CreateParameterW( "@SIUnit", tbl.SIUnit ) );
			listParam.Add( dbdata.CreateParameterW( "@SIInfix", tbl.SIInfix ) );
			listParam.Add( dbdata.CreateParameterW( "@SIPostfix", tbl.SIPostfix ) );
			listParam.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt) );
			listParam.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()) );

			// Beyond the listed columns, UpSeq and UpDTTM are computed in SQL and take no
			// parameter.
			return dbdata.Execute( "UPDATE GLMstUnit SET Can = @Can, UnitNM = @UnitNM, SIUnit = @SIUnit, SIInfix = @SIInfix, SIPostfix = @SIPostfix, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE UnitCD = @UnitCD", listParam );
		}

		/// <summary>
		/// UPDATE
		/// </summary>
		/// <param name="dbdata">DBアクセス</param>
		/// <param name="tbl">テーブルバッファ</param>
		/// <returns>エラー情報</returns>
		private static CLError UpdateRecordGLMstValidCom( CLDataDBData dbdata, CLDataGLMstValidCom tbl )
		{
			List<IDbDataParameter> listParam = new List<IDbDataParameter>();

			if( tbl.GetCurrentDataState() == CLDataGLMstValidCom.enDataBuffState.UPDATED )
			{
				ILookup<string, string> man = tbl.GetDiffFieldNames().ToLookup( it => it );
				if( man.Count > 0 )
				{
					StringBuilder buf = new StringBuilder();

					buf.Append( "UPDATE GLMstValidCom SET " );

					bool bTop = true;
					// ValidComCD is the only key column. It is always added for the WHERE clause
					// and never updated.
					listParam.Add( dbdata.CreateParameterW("@ValidComCD", tbl.ValidComCD) );

					if( man.Contains("Can") )
					{
						listParam.Add( dbdata.CreateParameterW("@Can", tbl.Can) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "Can = @Can" );
					}

					// Only Can and ValidCom can be written selectively. Any other diff name leads
					// straight to the audit columns.
					if( man.Contains("ValidCom") )
					{
						listParam.Add( dbdata.CreateParameterW("@ValidCom", tbl.ValidCom) );

						if( bTop == false )
						{
							buf.Append( ", " );
						}
						bTop = false;
						buf.Append( "ValidCom = @ValidCom" );
					}

					// If neither Can nor ValidCom was in the diff, bTop is still true at this
					// point and UpSeq opens the SET clause without a comma.
					if( bTop == false )
					{
						buf.Append( ", " );
					}
					bTop = false;
					buf.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

					if( bTop == false )
					{
						buf.Append( ", " );
					}
					bTop = false;
					buf.Append("UpDTTM = CURRENT_TIMESTAMP");

					listParam.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt) );
					if( bTop == false )
					{
						buf.Append( ", " );
					}
					bTop = false;
					buf.Append("UpPC = @UpPC");

					listParam.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()) );
					if (bTop == false)
					{
						buf.Append(", ");
					}
					bTop = false;
					buf.Append("UpStaff = @UpStaff");

					// The key match uses the buffer's ValidComCD value, and Execute's CLError is
					// returned without further checks.
					buf.Append( " WHERE ValidComCD = @ValidComCD" );

					return dbdata.Execute( buf.ToString(), listParam );
				}
			}

			// The full path overwrites both non-key columns and the two audit parameters from the
			// buffer and current session.
			listParam.Add( dbdata.CreateParameterW("@ValidComCD", tbl.ValidComCD) );
			listParam.Add( dbdata.CreateParameterW("@Can", tbl.Can) );
			listParam.Add( dbdata.CreateParameterW("@ValidCom", tbl.ValidCom) );
			listParam.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt) );
			listParam.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()) );

			// As in the other routines, this fixed statement and the partial path must list the
			// same updatable columns.
			return dbdata.Execute( "UPDATE GLMstValidCom SET Can = @Can, ValidCom = @ValidCom, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ValidComCD = @ValidComCD", listParam );
		}
		#endregion
	}
}
