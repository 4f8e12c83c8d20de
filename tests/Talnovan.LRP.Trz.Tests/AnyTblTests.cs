/*
 * Drives the "***" command, which applies TblInf entries (target table, UP_MODE, NEW_RECORD) to
 * GLDatKey, each test inside its own TrzTestEnv. Results are checked by reading GLDatKey back
 * through Rows and, in one test, by counting Jnl rows. The tests cover four cases: one row taken
 * through insert, update, cancel and delete; a request refused for a stale UpSeq; unknown modes
 * and tables refused before anything is written; and inserts switching to the bulk path at five
 * records.
 */
using System.Linq;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Xunit;
using static Talnovan.LRP.Trz.Tests.TrzTestEnv;

namespace Talnovan.LRP.Trz.Tests
{
    public class AnyTblTests
    {
        /// <summary>
        /// Opens a table object for this one query and disposes it. Ordering by HisCD fixes the
        /// order "A0".."A3" and "B0".."B4" that the sequence asserts further down rely on.
        /// </summary>
        private static CLDataGLDatKey[] Rows()
        {
            using (var tbl = new CLTableGLDatKey())
                return tbl.ExecuteReader("SELECT * FROM GLDatKey ORDER BY HisCD", null);
        }

        /// <summary>n inserts of GLDatKey in one request, sent from device 7.</summary>
        private static string Inserts(string prefix, int n)
        {
            // Every entry is an insert (UP_MODE 0) with HisCD prefix+i and RID i, so Inserts("B",
            // 5) sends HisCD B0 to B4 with RID 0 to 4.
            string infs = string.Concat(Enumerable.Range(0, n).Select(i =>
                "<TblInf><TGT_TBL>GLDatKey</TGT_TBL><UP_MODE>0</UP_MODE><NEW_RECORD><OtherSYS>HIS</OtherSYS><HisCD>" + prefix + i
                + "</HisCD><Can>0</Can><RID>" + i + "</RID></NEW_RECORD></TblInf>"));
            // FROM_ID 7 is the sender value that the bulk path is expected to stamp into MakePC.
            return "<ROOT><CMD_INF><FROM_ID>7</FROM_ID></CMD_INF><TblDetails>" + infs + "</TblDetails></ROOT>";
        }

        [Fact]
        public void RunAnyTbl_InsertUpdateCancelDelete_ChangesTheRow()
        {
            using (new TrzTestEnv())
            {
                Assert.True(Run("***", TrzTestEnv.Sample("anytbl-insert.xml")).Error.IsOK);
                CLDataGLDatKey row = Assert.Single(Rows());
                // A fresh insert starts the row at UpSeq 0.
                Assert.Equal(("0", "G0001", 1L, 0), (row.Can, row.GuiHisCD, row.RID, row.UpSeq));

                Assert.True(Run("***", TrzTestEnv.Sample("anytbl-update.xml")).Error.IsOK);
                row = Assert.Single(Rows());
                // The update keeps the single row but replaces GuiHisCD and RID and raises UpSeq
                // from 0 to 1.
                Assert.Equal(("0", "G0002", 2L, 1), (row.Can, row.GuiHisCD, row.RID, row.UpSeq));

                Assert.True(Run("***", TrzTestEnv.Sample("anytbl-cancel.xml")).Error.IsOK);
                row = Assert.Single(Rows());
                // Cancel leaves the row in place with Can "9" and raises UpSeq again, to 2.
                Assert.Equal(("9", "G0002", 2L, 2), (row.Can, row.GuiHisCD, row.RID, row.UpSeq));

                Assert.True(Run("***", TrzTestEnv.Sample("anytbl-delete.xml")).Error.IsOK);
                Assert.Empty(Rows());
                // Each of the four requests leaves one successful Jnl row, giving 4.
                using (var jnl = new CLTableJnl())
                    Assert.Equal(4, jnl.ExecuteReader("SELECT * FROM Jnl WHERE CmdTyp = '***' AND Status = '0'", null).Length);
            }
        }

        [Fact]
        public void RunAnyTbl_StaleUpSeq_AnswersUpSeqErrorAndLeavesRow()
        {
            using (new TrzTestEnv())
            {
                Assert.True(Run("***", TrzTestEnv.Sample("anytbl-insert.xml")).Error.IsOK);

                // the cancel sample carries UpSeq 1; the row still has 0
                CLTrzReturnPrm ret = Run("***", TrzTestEnv.Sample("anytbl-cancel.xml"));

                Assert.Equal(CLError.ERRORCODE.UPSEQ_ERROR, ret.Error.ErrCode);
                CLDataGLDatKey row = Assert.Single(Rows());
                // The refused cancel must leave the row as inserted: Can "0" and UpSeq 0.
                Assert.Equal(("0", 0), (row.Can, row.UpSeq));
            }
        }

        [Fact]
        public void RunAnyTbl_UnknownModeOrUnsupportedTable_IsRefusedAndWritesNothing()
        {
            using (new TrzTestEnv())
            {
                // "5" is the same text as CLStbConst.C_PERFECTMATCH, yet this command is expected
                // to refuse it as a mode and name it in the message.
                CLTrzReturnPrm ret = Run("***", TrzTestEnv.Sample("anytbl-insert.xml").Replace("<UP_MODE>0</UP_MODE>", "<UP_MODE>5</UP_MODE>"));
                Assert.Equal(CLError.ERRORCODE.DEFAULT_ERR, ret.Error.ErrCode);
                Assert.Contains("UP_MODE=5", ret.Error.Message);
                Assert.Empty(Rows());

                // Builds the input object directly instead of going through XML, so that a data
                // class with no table handler can be passed in.
                var prm = new CLTrzUpAnyTblInputPrm();
                prm.TblDetails.AddTblInf("0", new CLDataNoSuchTbl());
                ret = new CLTrzUpAnyTblCmd().Execute(prm);
                Assert.Equal(CLError.ERRORCODE.DEFAULT_ERR, ret.Error.ErrCode);
                Assert.Contains(nameof(CLDataNoSuchTbl), ret.Error.Message);
            }
        }

        [Fact]
        public void RunAnyTbl_FiveInsertsOfATable_GoThroughBulkInsertStampedWithSender()
        {
            using (new TrzTestEnv())
            {
                // below TRZ_USE_BULKINSERT_RECORD_MIN (5): row by row, stamped with this device (1)
                Assert.True(Run("***", Inserts("A", 4)).Error.IsOK);
                // at the minimum: one bulk insert stamped with the command's sender (FROM_ID 7)
                Assert.True(Run("***", Inserts("B", 5)).Error.IsOK);

                CLDataGLDatKey[] rows = Rows();
                // The four A rows go in one by one, so UpPC is this device, 1; the five B rows go
                // through the bulk path, so MakePC is the sender, 7.
                Assert.Equal(new[] { 1, 1, 1, 1 }, rows.Where(r => r.HisCD.StartsWith("A")).Select(r => r.UpPC));
                Assert.Equal(new[] { 7, 7, 7, 7, 7 }, rows.Where(r => r.HisCD.StartsWith("B")).Select(r => r.MakePC));
                // Both paths leave UpSeq at its starting value of 0.
                Assert.All(rows, r => Assert.Equal(0, r.UpSeq));
            }
        }

        /// <summary>
        /// Has only a table name and a primary key, which is enough for AddTblInf but names a table
        /// the command has no handler for.
        /// </summary>
        private sealed class CLDataNoSuchTbl : CLDataBuffBase
        {
            public override string GetTableName() { return "NoSuchTbl"; }
            public override string[] GetTablePKFieldNames() { return new[] { "Key" }; }
        }
    }
}
