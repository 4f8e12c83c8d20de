/*
 * Checks the master upload command 801 end to end: each test opens a TrzTestEnv scope, sends
 * request XML through Run, then reads tables back with Rows and the journal with Jnls, all through
 * the statically imported TrzTestEnv helpers. The tests cover a plain insert, a mixed request that
 * must be refused as a whole, a stale update, and the work-sheet master cache.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Xunit;
using static Talnovan.LRP.Trz.Tests.TrzTestEnv;

namespace Talnovan.LRP.Trz.Tests
{
    public class MstUploadTests
    {
        private static CLDataGLMstContGr[] ContGrRows()
        {
            return Rows(new CLTableGLMstContGr(), "SELECT * FROM GLMstContGr");
        }

        [Fact]
        public void Run801_InsertsMasterRecordAndWritesJournal()
        {
            using (new TrzTestEnv())
            {
                CLTrzReturnPrm ret = Run("801", TrzTestEnv.Sample("801.xml"));

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                Assert.Equal("Blood tubes", Assert.Single(ContGrRows()).ContGrNM);
                CLDataJnl jnl = Assert.Single(Jnls());
                // Comparing both fields as one tuple ties the single journal row to this call: its
                // command type and its JnlUpSeq must match the JnlUpSeq answered in ret.
                Assert.Equal(("801", ret.JnlUpSeq), (jnl.CmdTyp, jnl.JnlUpSeq));
            }
        }

        [Fact]
        public void Run801_RefusesWholeRequestWithDataTable()
        {
            using (new TrzTestEnv())
            {
                // the master record of 801.xml, then a record of a data table in the same request
                string xml = TrzTestEnv.Sample("801.xml").Replace("</TblDetails>",
                    "<TblInf><TGT_TBL>GLDatCom</TGT_TBL><UP_MODE>0</UP_MODE><NEW_RECORD><RID>1</RID></NEW_RECORD></TblInf></TblDetails>");

                CLTrzReturnPrm ret = Run("801", xml);

                // Neither table may hold a row afterwards, so even the valid master record from
                // 801.xml must not be stored when the request also names a data table.
                Assert.Equal(CLError.ERRORCODE.DEFAULT_ERR, ret.Error.ErrCode);
                Assert.Empty(ContGrRows());
                Assert.Empty(Rows(new CLTableGLDatCom(), "SELECT * FROM GLDatCom"));
            }
        }

        [Fact]
        public void Run801_StaleUpdateAnswersUpSeqErrorAndKeepsRow()
        {
            using (new TrzTestEnv())
            {
                Assert.True(Run("801", TrzTestEnv.Sample("801.xml")).Error.IsOK);
                Assert.True(Run("801", TrzTestEnv.Sample("801-update.xml")).Error.IsOK);

                // the same update again still carries UpSeq 0: the row was updated since (UpSeq 1)
                string stale = TrzTestEnv.Sample("801-update.xml").Replace("Urine cups", "Stale");
                CLTrzReturnPrm ret = Run("801", stale);

                // The stale request is refused with UPSEQ_ERROR, and the row keeps the name
                // written by the successful update instead of "Stale".
                Assert.Equal(CLError.ERRORCODE.UPSEQ_ERROR, ret.Error.ErrCode);
                Assert.Equal("Urine cups", Assert.Single(ContGrRows()).ContGrNM);
                // Jnls()[^1] is the newest journal row after the refused call, and its Status is
                // expected to be "8".
                Assert.Equal("8", Jnls()[^1].Status);

                // a client that reads the answer back, with an error code unknown to this version, still sees a failure
                CLTrzReturnPrm back = new CLTrzReturnPrm();
                // SetXmlString must itself succeed on the edited answer; the next assertion checks
                // that the unknown code is read as a failure and not as success.
                Assert.True(back.SetXmlString(ret.ToXmlString().Replace("UPSEQ_ERROR", "UPSEQ_ERROR_NEW")).IsOK);
                Assert.False(back.Error.IsOK);
            }
        }

        [Fact]
        public void Run801_OfWorkSheetMasterReloadsWorkSheetCache()
        {
            using (new TrzTestEnv())
            {
                // The instance is captured first so the test can show later that the upload
                // replaced it with a new object rather than filling the old one.
                CLTrzMstWSCacheUtil before = CLTrzMstWSCacheUtil.Instance;
                Assert.Null(before.GetMstWS("W1"));

                CLTrzReturnPrm ret = Run("801", "<ROOT><TblDetails><TblInf><TGT_TBL>GLMstWS</TGT_TBL><UP_MODE>0</UP_MODE><NEW_RECORD>"
                    + "<WSCD>W1</WSCD><Can>0</Can><WSNM>Chemistry</WSNM><UpSeq>0</UpSeq></NEW_RECORD></TblInf></TblDetails></ROOT>");

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                CLTrzMstWSCacheUtil after = CLTrzMstWSCacheUtil.Instance;
                // Because the instance is a different object, the cached W1 entry can only be seen
                // through the new Instance.
                Assert.NotSame(before, after);
                Assert.Equal("Chemistry", after.GetMstWS("W1").WSNM);
            }
        }
    }
}
