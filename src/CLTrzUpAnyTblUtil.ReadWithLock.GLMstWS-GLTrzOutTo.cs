/*
 * Reads a single row from one of many tables by its lookup values and takes an exclusive lock on
 * it through the SQL Server WITH(XLOCK) hint, so the caller can change that row without another
 * session changing it first. Every method follows the same path. It creates the matching table
 * object in a using block, builds a parameter list from key values held in the passed data record,
 * and runs a fixed SELECT through ExecuteReader. It then throws the table's last error, returns
 * null or returns the first row. The methods share no state, and each call opens and disposes its
 * own table object.
 */
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
	internal partial class CLTrzUpAnyTblUtil
	{
		/// <summary>
		/// Locks and returns the GLMstWS row whose WSCD equals tbl.WSCD. Only that one property of
		/// tbl is read, so its other fields may be unset, but tbl itself must not be null because
		/// WSCD is read before any query runs. For example, if no row has the given WSCD and
		/// ExecuteReader yields an empty array, the method returns null instead of throwing.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLMstWS( CLDataGLMstWS tbl )
		{
			// The using block disposes the table object on every exit, including the throw and
			// both returns below.
			using ( CLTableGLMstWS tblGLMstWS = new CLTableGLMstWS() )
			{
				// Each name added here must match an @ placeholder in the SQL text; a placeholder
				// with no matching parameter leaves the query unable to run.
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLMstWS.CreateParameterW( "@WSCD", tbl.WSCD ) );

				// XLOCK makes SQL Server take exclusive locks instead of shared ones on the rows
				// this SELECT reads, so other sessions wanting those rows wait. How long the lock
				// lasts depends on the transaction the command runs in.
				var ts = tblGLMstWS.ExecuteReader( "SELECT * FROM GLMstWS WITH(XLOCK) WHERE WSCD = @WSCD" , ps );
				// A null array is how ExecuteReader reports failure; the error it recorded is
				// thrown so a failed query is never mistaken for a missing row.
				if ( ts == null ) { throw tblGLMstWS.GetLastError(); }
				// Only the first matching row is returned; if the values match several rows, the
				// rest are discarded.
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				// Null tells the caller that no row matched the given values.
				return null;
			}
		}
		/// <summary>
		/// Looks up by WSCD and Pos. WSCD goes through CreateParameterW and Pos through
		/// CreateParameter, and the same split by column recurs in the other methods.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLMstWSBatContPos( CLDataGLMstWSBatContPos tbl )
		{
			using ( CLTableGLMstWSBatContPos tblGLMstWSBatContPos = new CLTableGLMstWSBatContPos() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLMstWSBatContPos.CreateParameterW( "@WSCD", tbl.WSCD ) );
				ps.Add( tblGLMstWSBatContPos.CreateParameter( "@Pos", tbl.Pos ) );

				var ts = tblGLMstWSBatContPos.ExecuteReader( "SELECT * FROM GLMstWSBatContPos WITH(XLOCK) WHERE WSCD = @WSCD AND Pos = @Pos" , ps );
				if ( ts == null ) { throw tblGLMstWSBatContPos.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Locks the GLMstWSFmy row matching both WSFmyCD and WSCD; the parameters are added in the
		/// order the WHERE clause names them.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLMstWSFmy( CLDataGLMstWSFmy tbl )
		{
			using ( CLTableGLMstWSFmy tblGLMstWSFmy = new CLTableGLMstWSFmy() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLMstWSFmy.CreateParameterW( "@WSFmyCD", tbl.WSFmyCD ) );
				ps.Add( tblGLMstWSFmy.CreateParameterW( "@WSCD", tbl.WSCD ) );

				var ts = tblGLMstWSFmy.ExecuteReader( "SELECT * FROM GLMstWSFmy WITH(XLOCK) WHERE WSFmyCD = @WSFmyCD AND WSCD = @WSCD" , ps );
				if ( ts == null ) { throw tblGLMstWSFmy.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Unlike the methods above, this lookup uses no WSCD: the row is found by WSGrCD together
		/// with WSGrSeq.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLMstWSGr( CLDataGLMstWSGr tbl )
		{
			using ( CLTableGLMstWSGr tblGLMstWSGr = new CLTableGLMstWSGr() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLMstWSGr.CreateParameterW( "@WSGrCD", tbl.WSGrCD ) );
				ps.Add( tblGLMstWSGr.CreateParameter( "@WSGrSeq", tbl.WSGrSeq ) );

				var ts = tblGLMstWSGr.ExecuteReader( "SELECT * FROM GLMstWSGr WITH(XLOCK) WHERE WSGrCD = @WSGrCD AND WSGrSeq = @WSGrSeq" , ps );
				if ( ts == null ) { throw tblGLMstWSGr.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Needs all three of WSCD, ItemCD and MstKindCD set on tbl. A row matching only some of
		/// them is not returned.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLMstWSItem( CLDataGLMstWSItem tbl )
		{
			using ( CLTableGLMstWSItem tblGLMstWSItem = new CLTableGLMstWSItem() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLMstWSItem.CreateParameterW( "@WSCD", tbl.WSCD ) );
				ps.Add( tblGLMstWSItem.CreateParameterW( "@ItemCD", tbl.ItemCD ) );
				ps.Add( tblGLMstWSItem.CreateParameterW( "@MstKindCD", tbl.MstKindCD ) );

				var ts = tblGLMstWSItem.ExecuteReader( "SELECT * FROM GLMstWSItem WITH(XLOCK) WHERE WSCD = @WSCD AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD" , ps );
				if ( ts == null ) { throw tblGLMstWSItem.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Has the same shape and keys as the GLMstWSBatContPos read but targets GLMstWSQcPos. The
		/// two are separate copies, so a change to one is not picked up by the other.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLMstWSQcPos( CLDataGLMstWSQcPos tbl )
		{
			using ( CLTableGLMstWSQcPos tblGLMstWSQcPos = new CLTableGLMstWSQcPos() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLMstWSQcPos.CreateParameterW( "@WSCD", tbl.WSCD ) );
				ps.Add( tblGLMstWSQcPos.CreateParameter( "@Pos", tbl.Pos ) );

				var ts = tblGLMstWSQcPos.ExecuteReader( "SELECT * FROM GLMstWSQcPos WITH(XLOCK) WHERE WSCD = @WSCD AND Pos = @Pos" , ps );
				if ( ts == null ) { throw tblGLMstWSQcPos.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Looks up by ID alone, passed through CreateParameter.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLOnlErr( CLDataGLOnlErr tbl )
		{
			using ( CLTableGLOnlErr tblGLOnlErr = new CLTableGLOnlErr() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLOnlErr.CreateParameter( "@ID", tbl.ID ) );

				var ts = tblGLOnlErr.ExecuteReader( "SELECT * FROM GLOnlErr WITH(XLOCK) WHERE ID = @ID" , ps );
				if ( ts == null ) { throw tblGLOnlErr.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Uses a four-part lookup in which RcvDT goes through CreateParameterW like the code
		/// fields, while RcvSeq goes through CreateParameter.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLOnlRaw( CLDataGLOnlRaw tbl )
		{
			using ( CLTableGLOnlRaw tblGLOnlRaw = new CLTableGLOnlRaw() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLOnlRaw.CreateParameterW( "@AnaCD", tbl.AnaCD ) );
				ps.Add( tblGLOnlRaw.CreateParameterW( "@AnaSeq", tbl.AnaSeq ) );
				ps.Add( tblGLOnlRaw.CreateParameterW( "@RcvDT", tbl.RcvDT ) );
				ps.Add( tblGLOnlRaw.CreateParameter( "@RcvSeq", tbl.RcvSeq ) );

				var ts = tblGLOnlRaw.ExecuteReader( "SELECT * FROM GLOnlRaw WITH(XLOCK) WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND RcvDT = @RcvDT AND RcvSeq = @RcvSeq" , ps );
				if ( ts == null ) { throw tblGLOnlRaw.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Adds RecSeq to the four GLOnlRaw lookup values, so one call locks a single row out of
		/// those that share the first four values.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLOnlRawDat( CLDataGLOnlRawDat tbl )
		{
			using ( CLTableGLOnlRawDat tblGLOnlRawDat = new CLTableGLOnlRawDat() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLOnlRawDat.CreateParameterW( "@AnaCD", tbl.AnaCD ) );
				ps.Add( tblGLOnlRawDat.CreateParameterW( "@AnaSeq", tbl.AnaSeq ) );
				ps.Add( tblGLOnlRawDat.CreateParameterW( "@RcvDT", tbl.RcvDT ) );
				ps.Add( tblGLOnlRawDat.CreateParameter( "@RcvSeq", tbl.RcvSeq ) );
				ps.Add( tblGLOnlRawDat.CreateParameter( "@RecSeq", tbl.RecSeq ) );

				var ts = tblGLOnlRawDat.ExecuteReader( "SELECT * FROM GLOnlRawDat WITH(XLOCK) WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND RcvDT = @RcvDT AND RcvSeq = @RcvSeq AND RecSeq = @RecSeq" , ps );
				if ( ts == null ) { throw tblGLOnlRawDat.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Shares AnaCD and AnaSeq with the GLOnlRaw reads but replaces RcvDT and RcvSeq with
		/// AnaDT.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLOnlRawSeqCur( CLDataGLOnlRawSeqCur tbl )
		{
			using ( CLTableGLOnlRawSeqCur tblGLOnlRawSeqCur = new CLTableGLOnlRawSeqCur() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLOnlRawSeqCur.CreateParameterW( "@AnaCD", tbl.AnaCD ) );
				ps.Add( tblGLOnlRawSeqCur.CreateParameterW( "@AnaSeq", tbl.AnaSeq ) );
				ps.Add( tblGLOnlRawSeqCur.CreateParameterW( "@AnaDT", tbl.AnaDT ) );

				var ts = tblGLOnlRawSeqCur.ExecuteReader( "SELECT * FROM GLOnlRawSeqCur WITH(XLOCK) WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND AnaDT = @AnaDT" , ps );
				if ( ts == null ) { throw tblGLOnlRawSeqCur.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Locks by RID and InContSeq, both passed through CreateParameter.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLTrzCont( CLDataGLTrzCont tbl )
		{
			using ( CLTableGLTrzCont tblGLTrzCont = new CLTableGLTrzCont() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLTrzCont.CreateParameter( "@RID", tbl.RID ) );
				ps.Add( tblGLTrzCont.CreateParameter( "@InContSeq", tbl.InContSeq ) );

				var ts = tblGLTrzCont.ExecuteReader( "SELECT * FROM GLTrzCont WITH(XLOCK) WHERE RID = @RID AND InContSeq = @InContSeq" , ps );
				if ( ts == null ) { throw tblGLTrzCont.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Locks the GLTrzDatSnd row for one AppID and RID pair. The related reads that follow add
		/// further values to these same two.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLTrzDatSnd( CLDataGLTrzDatSnd tbl )
		{
			using ( CLTableGLTrzDatSnd tblGLTrzDatSnd = new CLTableGLTrzDatSnd() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLTrzDatSnd.CreateParameterW( "@AppID", tbl.AppID ) );
				ps.Add( tblGLTrzDatSnd.CreateParameter( "@RID", tbl.RID ) );

				var ts = tblGLTrzDatSnd.ExecuteReader( "SELECT * FROM GLTrzDatSnd WITH(XLOCK) WHERE AppID = @AppID AND RID = @RID" , ps );
				if ( ts == null ) { throw tblGLTrzDatSnd.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Adds InContSeq to the AppID and RID pair used by GLTrzDatSnd.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLTrzDatSndCont( CLDataGLTrzDatSndCont tbl )
		{
			using ( CLTableGLTrzDatSndCont tblGLTrzDatSndCont = new CLTableGLTrzDatSndCont() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLTrzDatSndCont.CreateParameterW( "@AppID", tbl.AppID ) );
				ps.Add( tblGLTrzDatSndCont.CreateParameter( "@RID", tbl.RID ) );
				ps.Add( tblGLTrzDatSndCont.CreateParameter( "@InContSeq", tbl.InContSeq ) );

				var ts = tblGLTrzDatSndCont.ExecuteReader( "SELECT * FROM GLTrzDatSndCont WITH(XLOCK) WHERE AppID = @AppID AND RID = @RID AND InContSeq = @InContSeq" , ps );
				if ( ts == null ) { throw tblGLTrzDatSndCont.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Adds ItemCD and Seq to the AppID and RID pair, so four values must all match.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLTrzDatSndItem( CLDataGLTrzDatSndItem tbl )
		{
			using ( CLTableGLTrzDatSndItem tblGLTrzDatSndItem = new CLTableGLTrzDatSndItem() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLTrzDatSndItem.CreateParameterW( "@AppID", tbl.AppID ) );
				ps.Add( tblGLTrzDatSndItem.CreateParameter( "@RID", tbl.RID ) );
				ps.Add( tblGLTrzDatSndItem.CreateParameterW( "@ItemCD", tbl.ItemCD ) );
				ps.Add( tblGLTrzDatSndItem.CreateParameter( "@Seq", tbl.Seq ) );

				var ts = tblGLTrzDatSndItem.ExecuteReader( "SELECT * FROM GLTrzDatSndItem WITH(XLOCK) WHERE AppID = @AppID AND RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq" , ps );
				if ( ts == null ) { throw tblGLTrzDatSndItem.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Adds RepTyp and RepCD, both through CreateParameterW, to the AppID and RID pair.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLTrzDatSndRep( CLDataGLTrzDatSndRep tbl )
		{
			using ( CLTableGLTrzDatSndRep tblGLTrzDatSndRep = new CLTableGLTrzDatSndRep() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLTrzDatSndRep.CreateParameterW( "@AppID", tbl.AppID ) );
				ps.Add( tblGLTrzDatSndRep.CreateParameter( "@RID", tbl.RID ) );
				ps.Add( tblGLTrzDatSndRep.CreateParameterW( "@RepTyp", tbl.RepTyp ) );
				ps.Add( tblGLTrzDatSndRep.CreateParameterW( "@RepCD", tbl.RepCD ) );

				var ts = tblGLTrzDatSndRep.ExecuteReader( "SELECT * FROM GLTrzDatSndRep WITH(XLOCK) WHERE AppID = @AppID AND RID = @RID AND RepTyp = @RepTyp AND RepCD = @RepCD" , ps );
				if ( ts == null ) { throw tblGLTrzDatSndRep.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Looks up by DispArea, DispDT and DispSeq; DispSeq is the only value here passed through
		/// CreateParameter.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLTrzDisp( CLDataGLTrzDisp tbl )
		{
			using ( CLTableGLTrzDisp tblGLTrzDisp = new CLTableGLTrzDisp() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLTrzDisp.CreateParameterW( "@DispArea", tbl.DispArea ) );
				ps.Add( tblGLTrzDisp.CreateParameterW( "@DispDT", tbl.DispDT ) );
				ps.Add( tblGLTrzDisp.CreateParameter( "@DispSeq", tbl.DispSeq ) );

				var ts = tblGLTrzDisp.ExecuteReader( "SELECT * FROM GLTrzDisp WITH(XLOCK) WHERE DispArea = @DispArea AND DispDT = @DispDT AND DispSeq = @DispSeq" , ps );
				if ( ts == null ) { throw tblGLTrzDisp.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Locks by RID plus the ItemCD and PairItemCD pair, so each pairing of two item codes
		/// under one RID is a separate row.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLTrzEel( CLDataGLTrzEel tbl )
		{
			using ( CLTableGLTrzEel tblGLTrzEel = new CLTableGLTrzEel() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLTrzEel.CreateParameter( "@RID", tbl.RID ) );
				ps.Add( tblGLTrzEel.CreateParameterW( "@ItemCD", tbl.ItemCD ) );
				ps.Add( tblGLTrzEel.CreateParameterW( "@PairItemCD", tbl.PairItemCD ) );

				var ts = tblGLTrzEel.ExecuteReader( "SELECT * FROM GLTrzEel WITH(XLOCK) WHERE RID = @RID AND ItemCD = @ItemCD AND PairItemCD = @PairItemCD" , ps );
				if ( ts == null ) { throw tblGLTrzEel.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Has the same single-ID shape as the GLOnlErr read, but against GLTrzFree.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLTrzFree( CLDataGLTrzFree tbl )
		{
			using ( CLTableGLTrzFree tblGLTrzFree = new CLTableGLTrzFree() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLTrzFree.CreateParameter( "@ID", tbl.ID ) );

				var ts = tblGLTrzFree.ExecuteReader( "SELECT * FROM GLTrzFree WITH(XLOCK) WHERE ID = @ID" , ps );
				if ( ts == null ) { throw tblGLTrzFree.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Needs RID, ContTyp, InContSeq and Seq. ContTyp is the only one passed through
		/// CreateParameterW.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLTrzLblOut( CLDataGLTrzLblOut tbl )
		{
			using ( CLTableGLTrzLblOut tblGLTrzLblOut = new CLTableGLTrzLblOut() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLTrzLblOut.CreateParameter( "@RID", tbl.RID ) );
				ps.Add( tblGLTrzLblOut.CreateParameterW( "@ContTyp", tbl.ContTyp ) );
				ps.Add( tblGLTrzLblOut.CreateParameter( "@InContSeq", tbl.InContSeq ) );
				ps.Add( tblGLTrzLblOut.CreateParameter( "@Seq", tbl.Seq ) );

				var ts = tblGLTrzLblOut.ExecuteReader( "SELECT * FROM GLTrzLblOut WITH(XLOCK) WHERE RID = @RID AND ContTyp = @ContTyp AND InContSeq = @InContSeq AND Seq = @Seq" , ps );
				if ( ts == null ) { throw tblGLTrzLblOut.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Locks by OutDT and OutSeq. RID plays no part in this lookup, unlike GLTrzLblOut.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLTrzLblOutDevice( CLDataGLTrzLblOutDevice tbl )
		{
			using ( CLTableGLTrzLblOutDevice tblGLTrzLblOutDevice = new CLTableGLTrzLblOutDevice() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLTrzLblOutDevice.CreateParameterW( "@OutDT", tbl.OutDT ) );
				ps.Add( tblGLTrzLblOutDevice.CreateParameter( "@OutSeq", tbl.OutSeq ) );

				var ts = tblGLTrzLblOutDevice.ExecuteReader( "SELECT * FROM GLTrzLblOutDevice WITH(XLOCK) WHERE OutDT = @OutDT AND OutSeq = @OutSeq" , ps );
				if ( ts == null ) { throw tblGLTrzLblOutDevice.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
		/// <summary>
		/// Locks the GLTrzOutTo row for one RID, OutTyp and OutCDKey.
		/// </summary>
		private static CLDataBuffBase ReadRecordWithLockGLTrzOutTo( CLDataGLTrzOutTo tbl )
		{
			using ( CLTableGLTrzOutTo tblGLTrzOutTo = new CLTableGLTrzOutTo() )
			{
				var ps = new List<IDbDataParameter>();
				ps.Add( tblGLTrzOutTo.CreateParameter( "@RID", tbl.RID ) );
				ps.Add( tblGLTrzOutTo.CreateParameterW( "@OutTyp", tbl.OutTyp ) );
				ps.Add( tblGLTrzOutTo.CreateParameterW( "@OutCDKey", tbl.OutCDKey ) );

				var ts = tblGLTrzOutTo.ExecuteReader( "SELECT * FROM GLTrzOutTo WITH(XLOCK) WHERE RID = @RID AND OutTyp = @OutTyp AND OutCDKey = @OutCDKey" , ps );
				// As in every method here, a failed query throws rather than returning null, so
				// callers can treat null as "not found" only.
				if ( ts == null ) { throw tblGLTrzOutTo.GetLastError(); }
				if ( ts.Length > 0 ) { return ts[ 0 ]; }
				return null;
			}
		}
	}
}
