/*
 * Deletes rows from many tables, with one private static method per table. Each method takes the
 * CLDataDBData to run against and a typed row object, and copies that row's matching column values
 * into named parameters. It then builds a "DELETE <table> WHERE ..." statement that ANDs one
 * equality test per parameter and passes both to dbdata.Execute, returning its CLError unchanged.
 * The methods share no state and never call one another, and each touches only its own table. Row
 * values reach the database only as parameters; the SQL text holds nothing but fixed table and
 * column names.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstRepField）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstRepField(CLDataDBData dbdata, CLDataGLMstRepField tbl)
        {
            // A GLMstRepField row is matched on six columns. RepTyp, RepCD and NM are built with
            // CreateParameterW, and RepSeq, SectTyp and NMIndex with CreateParameter. Each name
            // here must match its placeholder in the WHERE text exactly, "@" included, so that its
            // value reaches that condition.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            lstprm.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            lstprm.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
            lstprm.Add(dbdata.CreateParameter("@SectTyp", tbl.SectTyp));
            lstprm.Add(dbdata.CreateParameterW("@NM", tbl.NM));
            lstprm.Add(dbdata.CreateParameter("@NMIndex", tbl.NMIndex));

            // Every fragment except the last ends in a space so the pieces join into one valid
            // statement. For example, the first two give "DELETE GLMstRepField WHERE RepTyp =
            // @RepTyp ". The table name follows DELETE directly, with no FROM.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLMstRepField ");
			sbSQL.Append("WHERE RepTyp = @RepTyp ");
			sbSQL.Append("AND RepCD = @RepCD ");
            sbSQL.Append("AND RepSeq = @RepSeq ");
			sbSQL.Append("AND SectTyp = @SectTyp ");
			sbSQL.Append("AND NM = @NM ");
			sbSQL.Append("AND NMIndex = @NMIndex");

            // The CLError from Execute is returned as is. This method neither inspects it nor
            // checks how many rows matched, so a key that matches nothing is not treated
            // differently here.
            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstRepFmt）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstRepFmt(CLDataDBData dbdata, CLDataGLMstRepFmt tbl)
        {
            // GLMstRepFmt rows are matched on Category, ParamID and Seq. Seq is the only one of
            // the three built with CreateParameter; the other two use CreateParameterW.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@Category", tbl.Category));
            lstprm.Add(dbdata.CreateParameterW("@ParamID", tbl.ParamID));
            lstprm.Add(dbdata.CreateParameter("@Seq", tbl.Seq));

            // The joined text is "DELETE GLMstRepFmt WHERE Category = @Category AND ParamID =
            // @ParamID AND Seq = @Seq". A row stays if any one of the three values differs.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLMstRepFmt ");
			sbSQL.Append("WHERE Category = @Category ");
			sbSQL.Append("AND ParamID = @ParamID ");
			sbSQL.Append("AND Seq = @Seq");

            // The result of Execute goes back to the caller unchanged, as in every method here.
            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstRepItemGr）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstRepItemGr(CLDataDBData dbdata, CLDataGLMstRepItemGr tbl)
        {
            // GLMstRepItemGr uses the same RepTyp, RepCD and RepSeq parameters as GLMstRepField,
            // plus ItemGr, ItemCD and MstKindCD. Deleting here leaves GLMstRepField rows with the
            // same three values untouched.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            lstprm.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            lstprm.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
            lstprm.Add(dbdata.CreateParameter("@ItemGr", tbl.ItemGr));
            lstprm.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            lstprm.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            
            // Six conditions are joined with AND, so a row is removed only when all six columns
            // equal the values from tbl.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLMstRepItemGr ");
			sbSQL.Append("WHERE RepTyp = @RepTyp ");
			sbSQL.Append("AND RepCD = @RepCD ");
			sbSQL.Append("AND RepSeq = @RepSeq ");
			sbSQL.Append("AND ItemGr = @ItemGr ");
			sbSQL.Append("AND ItemCD = @ItemCD ");
			sbSQL.Append("AND MstKindCD = @MstKindCD");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstRsltCom）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstRsltCom(CLDataDBData dbdata, CLDataGLMstRsltCom tbl)
        {
            // There is a single match value, RsltComCD, built with CreateParameter. GLMstUnit,
            // GLOnlErr and GLTrzFree also do this, while the other single-column deletes here use
            // CreateParameterW.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameter("@RsltComCD", tbl.RsltComCD));

            // The WHERE clause has one condition, so every GLMstRsltCom row whose RsltComCD equals
            // the value is removed, whether that is one row or several.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLMstRsltCom ");
			sbSQL.Append("WHERE RsltComCD = @RsltComCD");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstRsltGr）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstRsltGr(CLDataDBData dbdata, CLDataGLMstRsltGr tbl)
        {
            // RsltGrCD is built with CreateParameter and InpKey with CreateParameterW.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameter("@RsltGrCD", tbl.RsltGrCD));
            lstprm.Add(dbdata.CreateParameterW("@InpKey", tbl.InpKey));

            // The result is "DELETE GLMstRsltGr WHERE RsltGrCD = @RsltGrCD AND InpKey = @InpKey".
            // Only rows sharing both values are removed; other InpKey values under the same
            // RsltGrCD stay.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLMstRsltGr ");
			sbSQL.Append("WHERE RsltGrCD = @RsltGrCD ");
			sbSQL.Append("AND InpKey = @InpKey");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstSection）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstSection(CLDataDBData dbdata, CLDataGLMstSection tbl)
        {
            // SectionCD is the only match value, built with CreateParameterW.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@SectionCD", tbl.SectionCD));

            // A one-condition WHERE clause removes all GLMstSection rows carrying this SectionCD.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLMstSection ");
			sbSQL.Append("WHERE SectionCD = @SectionCD");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstSet）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstSet(CLDataDBData dbdata, CLDataGLMstSet tbl)
        {
            // All four GLMstSet match values, StartDT included, are built with CreateParameterW.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@SetCD", tbl.SetCD));
            lstprm.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            lstprm.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            lstprm.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            // StartDT is compared with plain equality like the other columns. Only a row with
            // exactly that stored value is hit; no range of values is covered.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLMstSet ");
			sbSQL.Append("WHERE SetCD = @SetCD ");
			sbSQL.Append("AND MstKindCD = @MstKindCD ");
			sbSQL.Append("AND ItemCD = @ItemCD ");
			sbSQL.Append("AND StartDT = @StartDT");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstTrust）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstTrust(CLDataDBData dbdata, CLDataGLMstTrust tbl)
        {
            // GLMstTrust is matched on TrustCD alone.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@TrustCD", tbl.TrustCD));

            // Every GLMstTrust row with this TrustCD is removed; GLMstTrustConv rows with the same
            // TrustCD are not touched.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLMstTrust ");
			sbSQL.Append("WHERE TrustCD = @TrustCD");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstTrustConv）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstTrustConv(CLDataDBData dbdata, CLDataGLMstTrustConv tbl)
        {
            // GLMstTrustConv is matched on TrustCom and TrustCD, both built with CreateParameterW.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@TrustCom", tbl.TrustCom));
            lstprm.Add(dbdata.CreateParameterW("@TrustCD", tbl.TrustCD));

            // Both conditions must hold. A GLMstTrustConv row with the same TrustCD but a
            // different TrustCom is kept.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLMstTrustConv ");
			sbSQL.Append("WHERE TrustCom = @TrustCom ");
			sbSQL.Append("AND TrustCD = @TrustCD");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstUnit）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstUnit(CLDataDBData dbdata, CLDataGLMstUnit tbl)
        {
            // UnitCD is built with CreateParameter, unlike most single-column matches in this
            // class.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameter("@UnitCD", tbl.UnitCD));

            StringBuilder sbSQL = new StringBuilder();
			// The statement comes out as "DELETE GLMstUnit WHERE UnitCD = @UnitCD".
			sbSQL.Append("DELETE GLMstUnit ");
			sbSQL.Append("WHERE UnitCD = @UnitCD");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstValidCom）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstValidCom(CLDataDBData dbdata, CLDataGLMstValidCom tbl)
        {
            // GLMstValidCom is matched on ValidComCD alone, built with CreateParameterW.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@ValidComCD", tbl.ValidComCD));

            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLMstValidCom ");
			sbSQL.Append("WHERE ValidComCD = @ValidComCD");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstWS）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstWS(CLDataDBData dbdata, CLDataGLMstWS tbl)
        {
            // GLMstWS is matched on WSCD alone.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));

            // Only GLMstWS rows are deleted. Rows in GLMstWSBatContPos, GLMstWSFmy, GLMstWSItem
            // and GLMstWSQcPos with the same WSCD stay, and each of those tables has its own
            // method below.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLMstWS ");
			sbSQL.Append("WHERE WSCD = @WSCD");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstWSBatContPos）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstWSBatContPos(CLDataDBData dbdata, CLDataGLMstWSBatContPos tbl)
        {
            // GLMstWSBatContPos is matched on WSCD (CreateParameterW) and Pos (CreateParameter).
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
            lstprm.Add(dbdata.CreateParameter("@Pos", tbl.Pos));

            // The text matches GLMstWSQcPos's statement except for the table name. An edit to one
            // is not carried over to the other.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLMstWSBatContPos ");
			sbSQL.Append("WHERE WSCD = @WSCD ");
			sbSQL.Append("AND Pos = @Pos");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstWSFmy）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstWSFmy(CLDataDBData dbdata, CLDataGLMstWSFmy tbl)
        {
            // The GLMstWSFmy match lists WSFmyCD first and then WSCD, and both use
            // CreateParameterW.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@WSFmyCD", tbl.WSFmyCD));
            lstprm.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));

            // A row goes only if both WSFmyCD and WSCD match, so one WSCD can stay under other
            // WSFmyCD values.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLMstWSFmy ");
			sbSQL.Append("WHERE WSFmyCD = @WSFmyCD ");
			sbSQL.Append("AND WSCD = @WSCD");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstWSGr）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstWSGr(CLDataDBData dbdata, CLDataGLMstWSGr tbl)
        {
            // WSGrCD is built with CreateParameterW and WSGrSeq with CreateParameter.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@WSGrCD", tbl.WSGrCD));
            lstprm.Add(dbdata.CreateParameter("@WSGrSeq", tbl.WSGrSeq));

            // The result is "DELETE GLMstWSGr WHERE WSGrCD = @WSGrCD AND WSGrSeq = @WSGrSeq";
            // other WSGrSeq values under the same WSGrCD stay.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLMstWSGr ");
			sbSQL.Append("WHERE WSGrCD = @WSGrCD ");
			sbSQL.Append("AND WSGrSeq = @WSGrSeq");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstWSItem）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstWSItem(CLDataDBData dbdata, CLDataGLMstWSItem tbl)
        {
            // GLMstWSItem is matched on WSCD, ItemCD and MstKindCD, all three built with
            // CreateParameterW.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
            lstprm.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            lstprm.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));

            // The three conditions are joined with AND. The same ItemCD under another WSCD or
            // MstKindCD is kept.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLMstWSItem ");
			sbSQL.Append("WHERE WSCD = @WSCD ");
			sbSQL.Append("AND ItemCD = @ItemCD ");
			sbSQL.Append("AND MstKindCD = @MstKindCD");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLMstWSQcPos）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLMstWSQcPos(CLDataDBData dbdata, CLDataGLMstWSQcPos tbl)
        {
            // GLMstWSQcPos is matched on the same WSCD and Pos pair as GLMstWSBatContPos.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
            lstprm.Add(dbdata.CreateParameter("@Pos", tbl.Pos));

            // This pair is used only against GLMstWSQcPos here, so a GLMstWSBatContPos row with
            // the same WSCD and Pos is not removed.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLMstWSQcPos ");
			sbSQL.Append("WHERE WSCD = @WSCD ");
			sbSQL.Append("AND Pos = @Pos");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLOnlErr）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLOnlErr(CLDataDBData dbdata, CLDataGLOnlErr tbl)
        {
            // GLOnlErr is matched on ID alone, built with CreateParameter.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameter("@ID", tbl.ID));

            // The whole statement is "DELETE GLOnlErr WHERE ID = @ID".
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLOnlErr ");
			sbSQL.Append("WHERE ID = @ID");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLOnlRaw）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLOnlRaw(CLDataDBData dbdata, CLDataGLOnlRaw tbl)
        {
            // GLOnlRaw is matched on AnaCD, AnaSeq and RcvDT (CreateParameterW) and RcvSeq
            // (CreateParameter).
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            lstprm.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            lstprm.Add(dbdata.CreateParameterW("@RcvDT", tbl.RcvDT));
            lstprm.Add(dbdata.CreateParameter("@RcvSeq", tbl.RcvSeq));

            // This deletes only from GLOnlRaw. GLOnlRawDat rows with the same four values stay
            // until DeleteRecordGLOnlRawDat runs on them.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLOnlRaw ");
			sbSQL.Append("WHERE AnaCD = @AnaCD ");
			sbSQL.Append("AND AnaSeq = @AnaSeq ");
			sbSQL.Append("AND RcvDT = @RcvDT ");
			sbSQL.Append("AND RcvSeq = @RcvSeq");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLOnlRawDat）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLOnlRawDat(CLDataDBData dbdata, CLDataGLOnlRawDat tbl)
        {
            // These are the four GLOnlRaw match values plus RecSeq, which is built with
            // CreateParameter.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            lstprm.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            lstprm.Add(dbdata.CreateParameterW("@RcvDT", tbl.RcvDT));
            lstprm.Add(dbdata.CreateParameter("@RcvSeq", tbl.RcvSeq));
            lstprm.Add(dbdata.CreateParameter("@RecSeq", tbl.RecSeq));

            // Five conditions are joined with AND. Other RecSeq values under the same AnaCD,
            // AnaSeq, RcvDT and RcvSeq are left in place.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLOnlRawDat ");
			sbSQL.Append("WHERE AnaCD = @AnaCD ");
			sbSQL.Append("AND AnaSeq = @AnaSeq ");
			sbSQL.Append("AND RcvDT = @RcvDT ");
			sbSQL.Append("AND RcvSeq = @RcvSeq ");
			sbSQL.Append("AND RecSeq = @RecSeq");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLOnlRawSeqCur）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLOnlRawSeqCur(CLDataDBData dbdata, CLDataGLOnlRawSeqCur tbl)
        {
            // GLOnlRawSeqCur is matched on AnaCD, AnaSeq and AnaDT, not RcvDT, and all three use
            // CreateParameterW.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            lstprm.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            lstprm.Add(dbdata.CreateParameterW("@AnaDT", tbl.AnaDT));

            // The result is "DELETE GLOnlRawSeqCur WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND
            // AnaDT = @AnaDT".
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLOnlRawSeqCur ");
			sbSQL.Append("WHERE AnaCD = @AnaCD ");
			sbSQL.Append("AND AnaSeq = @AnaSeq ");
			sbSQL.Append("AND AnaDT = @AnaDT");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLTrzCont）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLTrzCont(CLDataDBData dbdata, CLDataGLTrzCont tbl)
        {
            // GLTrzCont is matched on RID and InContSeq, both built with CreateParameter.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameter("@RID", tbl.RID));
            lstprm.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));

            // Other InContSeq values for the same RID stay, so removing one row leaves the RID's
            // other rows in GLTrzCont.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLTrzCont ");
			sbSQL.Append("WHERE RID = @RID ");
			sbSQL.Append("AND InContSeq = @InContSeq");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLTrzDatSnd）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLTrzDatSnd(CLDataDBData dbdata, CLDataGLTrzDatSnd tbl)
        {
            // GLTrzDatSnd is matched on AppID (CreateParameterW) and RID (CreateParameter).
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            lstprm.Add(dbdata.CreateParameter("@RID", tbl.RID));

            // This deletes only from GLTrzDatSnd. Rows in GLTrzDatSndCont, GLTrzDatSndItem and
            // GLTrzDatSndRep with the same AppID and RID stay.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLTrzDatSnd ");
			sbSQL.Append("WHERE AppID = @AppID ");
			sbSQL.Append("AND RID = @RID");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLTrzDatSndCont）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLTrzDatSndCont(CLDataDBData dbdata, CLDataGLTrzDatSndCont tbl)
        {
            // These are GLTrzDatSnd's two match values plus InContSeq, built with CreateParameter.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            lstprm.Add(dbdata.CreateParameter("@RID", tbl.RID));
            lstprm.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));

            // All three conditions must hold. For instance, with AppID a, RID 5 and InContSeq 2,
            // the row with InContSeq 1 under a and 5 remains.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLTrzDatSndCont ");
			sbSQL.Append("WHERE AppID = @AppID ");
			sbSQL.Append("AND RID = @RID ");
			sbSQL.Append("AND InContSeq = @InContSeq");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLTrzDatSndItem）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLTrzDatSndItem(CLDataDBData dbdata, CLDataGLTrzDatSndItem tbl)
        {
            // This method uses AppID and RID again, adding ItemCD (CreateParameterW) and Seq
            // (CreateParameter).
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            lstprm.Add(dbdata.CreateParameter("@RID", tbl.RID));
            lstprm.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            lstprm.Add(dbdata.CreateParameter("@Seq", tbl.Seq));

            // Four conditions are joined with AND, so every column, Seq included, must match for a
            // GLTrzDatSndItem row to go.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLTrzDatSndItem ");
			sbSQL.Append("WHERE AppID = @AppID ");
			sbSQL.Append("AND RID = @RID ");
			sbSQL.Append("AND ItemCD = @ItemCD ");
			sbSQL.Append("AND Seq = @Seq");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLTrzDatSndRep）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLTrzDatSndRep(CLDataDBData dbdata, CLDataGLTrzDatSndRep tbl)
        {
            // This method uses AppID and RID again, adding RepTyp and RepCD, both built with
            // CreateParameterW.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            lstprm.Add(dbdata.CreateParameter("@RID", tbl.RID));
            lstprm.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            lstprm.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));

            // The result is "DELETE GLTrzDatSndRep WHERE AppID = @AppID AND RID = @RID AND RepTyp
            // = @RepTyp AND RepCD = @RepCD".
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLTrzDatSndRep ");
			sbSQL.Append("WHERE AppID = @AppID ");
			sbSQL.Append("AND RID = @RID ");
			sbSQL.Append("AND RepTyp = @RepTyp ");
			sbSQL.Append("AND RepCD = @RepCD");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLTrzDisp）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLTrzDisp(CLDataDBData dbdata, CLDataGLTrzDisp tbl)
        {
            // GLTrzDisp is matched on DispArea and DispDT (CreateParameterW) and DispSeq
            // (CreateParameter).
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
            lstprm.Add(dbdata.CreateParameterW("@DispDT", tbl.DispDT));
            lstprm.Add(dbdata.CreateParameter("@DispSeq", tbl.DispSeq));

            // DispDT is matched by equality, so only the row with exactly that stored DispDT and
            // DispSeq in the given DispArea is hit.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLTrzDisp ");
			sbSQL.Append("WHERE DispArea = @DispArea ");
			sbSQL.Append("AND DispDT = @DispDT ");
			sbSQL.Append("AND DispSeq = @DispSeq");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLTrzEel）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLTrzEel(CLDataDBData dbdata, CLDataGLTrzEel tbl)
        {
            // GLTrzEel is matched on RID (CreateParameter) and on ItemCD and PairItemCD
            // (CreateParameterW).
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameter("@RID", tbl.RID));
            lstprm.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            lstprm.Add(dbdata.CreateParameterW("@PairItemCD", tbl.PairItemCD));

            // ItemCD and PairItemCD are each tied to their own column. A row holding the two codes
            // the other way round does not match, and it stays.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLTrzEel ");
			sbSQL.Append("WHERE RID = @RID ");
			sbSQL.Append("AND ItemCD = @ItemCD ");
			sbSQL.Append("AND PairItemCD = @PairItemCD");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLTrzFree）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLTrzFree(CLDataDBData dbdata, CLDataGLTrzFree tbl)
        {
            // GLTrzFree is matched on ID alone, built with CreateParameter.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameter("@ID", tbl.ID));

            // The whole statement is "DELETE GLTrzFree WHERE ID = @ID".
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLTrzFree ");
			sbSQL.Append("WHERE ID = @ID");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLTrzLblOut）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLTrzLblOut(CLDataDBData dbdata, CLDataGLTrzLblOut tbl)
        {
            // GLTrzLblOut is matched on RID, InContSeq and Seq (CreateParameter) and ContTyp
            // (CreateParameterW).
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameter("@RID", tbl.RID));
            lstprm.Add(dbdata.CreateParameterW("@ContTyp", tbl.ContTyp));
            lstprm.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
            lstprm.Add(dbdata.CreateParameter("@Seq", tbl.Seq));

            // Four conditions are joined with AND, so other Seq values under the same RID, ContTyp
            // and InContSeq remain.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLTrzLblOut ");
			sbSQL.Append("WHERE RID = @RID ");
			sbSQL.Append("AND ContTyp = @ContTyp ");
			sbSQL.Append("AND InContSeq = @InContSeq ");
			sbSQL.Append("AND Seq = @Seq");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLTrzLblOutDevice）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLTrzLblOutDevice(CLDataDBData dbdata, CLDataGLTrzLblOutDevice tbl)
        {
            // GLTrzLblOutDevice is matched on OutDT (CreateParameterW) and OutSeq
            // (CreateParameter), with no RID.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@OutDT", tbl.OutDT));
            lstprm.Add(dbdata.CreateParameter("@OutSeq", tbl.OutSeq));

            // The result is "DELETE GLTrzLblOutDevice WHERE OutDT = @OutDT AND OutSeq = @OutSeq".
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLTrzLblOutDevice ");
			sbSQL.Append("WHERE OutDT = @OutDT ");
			sbSQL.Append("AND OutSeq = @OutSeq");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLTrzOutTo）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLTrzOutTo(CLDataDBData dbdata, CLDataGLTrzOutTo tbl)
        {
            // GLTrzOutTo is matched on RID (CreateParameter) plus OutTyp and OutCDKey
            // (CreateParameterW).
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameter("@RID", tbl.RID));
            lstprm.Add(dbdata.CreateParameterW("@OutTyp", tbl.OutTyp));
            lstprm.Add(dbdata.CreateParameterW("@OutCDKey", tbl.OutCDKey));

            // Only the row whose RID, OutTyp and OutCDKey all match goes. Other OutCDKey values
            // for that RID and OutTyp stay.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLTrzOutTo ");
			sbSQL.Append("WHERE RID = @RID ");
			sbSQL.Append("AND OutTyp = @OutTyp ");
			sbSQL.Append("AND OutCDKey = @OutCDKey");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLTrzPass）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLTrzPass(CLDataDBData dbdata, CLDataGLTrzPass tbl)
        {
            // The GLTrzPass match lists LineCD and PassTyp (CreateParameterW) before RID and
            // InContSeq (CreateParameter). The WHERE text below keeps the same order.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@LineCD", tbl.LineCD));
            lstprm.Add(dbdata.CreateParameterW("@PassTyp", tbl.PassTyp));
            lstprm.Add(dbdata.CreateParameter("@RID", tbl.RID));
            lstprm.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));

            // All four must match, so the same RID and InContSeq under another LineCD or PassTyp
            // is kept.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLTrzPass ");
			sbSQL.Append("WHERE LineCD = @LineCD ");
			sbSQL.Append("AND PassTyp = @PassTyp ");
			sbSQL.Append("AND RID = @RID ");
			sbSQL.Append("AND InContSeq = @InContSeq");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLTrzRep）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLTrzRep(CLDataDBData dbdata, CLDataGLTrzRep tbl)
        {
            // GLTrzRep is matched on six columns. RID and Rev use CreateParameter, and RepTyp,
            // RepCD, InfTyp and InfCD use CreateParameterW.
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameter("@RID", tbl.RID));
            lstprm.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            lstprm.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            lstprm.Add(dbdata.CreateParameterW("@InfTyp", tbl.InfTyp));
            lstprm.Add(dbdata.CreateParameterW("@InfCD", tbl.InfCD));
            lstprm.Add(dbdata.CreateParameter("@Rev", tbl.Rev));

            // Rev is one of the conditions, so deleting one Rev leaves that RID's other Rev rows
            // for the same report and info values.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLTrzRep ");
			sbSQL.Append("WHERE RID = @RID ");
			sbSQL.Append("AND RepTyp = @RepTyp ");
			sbSQL.Append("AND RepCD = @RepCD ");
			sbSQL.Append("AND InfTyp = @InfTyp ");
			sbSQL.Append("AND InfCD = @InfCD ");
			sbSQL.Append("AND Rev = @Rev");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLTrzRepImage）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLTrzRepImage(CLDataDBData dbdata, CLDataGLTrzRepImage tbl)
        {
            // GLTrzRepImage is matched on RID, Rev and ImageSeq (CreateParameter) and RepTyp and
            // RepCD (CreateParameterW).
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameter("@RID", tbl.RID));
            lstprm.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            lstprm.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            lstprm.Add(dbdata.CreateParameter("@Rev", tbl.Rev));
            lstprm.Add(dbdata.CreateParameter("@ImageSeq", tbl.ImageSeq));

            // Five conditions are joined with AND, so other ImageSeq values under the same RID,
            // RepTyp, RepCD and Rev remain.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLTrzRepImage ");
			sbSQL.Append("WHERE RID = @RID ");
			sbSQL.Append("AND RepTyp = @RepTyp ");
			sbSQL.Append("AND RepCD = @RepCD ");
			sbSQL.Append("AND Rev = @Rev ");
			sbSQL.Append("AND ImageSeq = @ImageSeq");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLTrzRepLog）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLTrzRepLog(CLDataDBData dbdata, CLDataGLTrzRepLog tbl)
        {
            // GLTrzRepLog is matched on AppID and ExecDT (CreateParameterW) and DeviceID and
            // ExecSeq (CreateParameter).
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            lstprm.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
            lstprm.Add(dbdata.CreateParameterW("@ExecDT", tbl.ExecDT));
            lstprm.Add(dbdata.CreateParameter("@ExecSeq", tbl.ExecSeq));

            // The result is "DELETE GLTrzRepLog WHERE AppID = @AppID AND DeviceID = @DeviceID AND
            // ExecDT = @ExecDT AND ExecSeq = @ExecSeq".
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLTrzRepLog ");
			sbSQL.Append("WHERE AppID = @AppID ");
			sbSQL.Append("AND DeviceID = @DeviceID ");
			sbSQL.Append("AND ExecDT = @ExecDT ");
			sbSQL.Append("AND ExecSeq = @ExecSeq");

            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }

        /// <summary>
        /// 親引数で指定されたDBに親引数で指定されたテーブル（GLTrzSnd）を削除します。
        /// </summary>
        /// <param name="dbdata">DBを操作するクラスのインスタンス。</param>
        /// <param name="tbl">テーブルデータ。</param>
        /// <returns>エラー情報。</returns>
        private static CLError DeleteRecordGLTrzSnd(CLDataDBData dbdata, CLDataGLTrzSnd tbl)
        {
            // GLTrzSnd is matched on RID and InContSeq (CreateParameter) and AnaCD and AnaSeq
            // (CreateParameterW).
            List<IDbDataParameter> lstprm = new List<IDbDataParameter>();
            lstprm.Add(dbdata.CreateParameter("@RID", tbl.RID));
            lstprm.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            lstprm.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            lstprm.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));

            // All four conditions must hold. Rows for the same RID and InContSeq under another
            // AnaCD or AnaSeq stay.
            StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append("DELETE GLTrzSnd ");
			sbSQL.Append("WHERE RID = @RID ");
			sbSQL.Append("AND AnaCD = @AnaCD ");
			sbSQL.Append("AND AnaSeq = @AnaSeq ");
			sbSQL.Append("AND InContSeq = @InContSeq");

            // Execute's CLError is handed straight back, and this method does no further work
            // after the delete.
            return dbdata.Execute(sbSQL.ToString(), lstprm);
        }
    }
}
