/*
 * Tests CLTrzCmdExecuter.Execute. A journal row written in one TrzTestEnv is replayed in a second,
 * fresh one. Unknown, null and input-less command types, and broken XML, must answer an error and
 * write neither ContGr rows nor journal rows.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Xunit;
using static Talnovan.LRP.Trz.Tests.TrzTestEnv;

namespace Talnovan.LRP.Trz.Tests
{
    public class JournalReplayTests
    {
        private static int ContGrCount()
        {
            return Rows(new CLTableGLMstContGr(), "SELECT * FROM GLMstContGr").Length;
        }

        [Fact]
        public void Execute_ReplaysJournalRowReadFromAnotherDatabase()
        {
            // Declared outside the first environment so that the row outlives it and can be
            // replayed in the second.
            CLDataJnl jnl;
            using (new TrzTestEnv())
            {
                Assert.True(Run("801", TrzTestEnv.Sample("801.xml")).Error.IsOK);
                jnl = Assert.Single(Jnls());   // InData comes back from the gzip image
            }
            using (new TrzTestEnv())
            {
                // Executes the journal row itself, not XML through Run.
                CLTrzReturnPrm ret = new CLTrzCmdExecuter().Execute(jnl);

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                Assert.Equal(1, ContGrCount());
                // The replay writes its own single journal row, and its JnlUpSeq is the one the
                // answer reports.
                Assert.Equal(ret.JnlUpSeq, Assert.Single(Jnls()).JnlUpSeq);
            }
        }

        [Fact]
        public void Execute_UnknownEmptyOrInputlessCommandTypeAnswersErrorAndWritesNothing()
        {
            using (new TrzTestEnv())
            {
                // unknown type, none, and the known type 999 that has no input parameter
                foreach (string cmdTyp in new[] { "123", null, "999" })
                {
                    // The same valid 801 sample is used each time, so only the command type causes
                    // the error.
                    CLTrzReturnPrm ret = Run(cmdTyp, TrzTestEnv.Sample("801.xml"));
                    Assert.Equal(CLError.ERRORCODE.ERRCD_NOTDEFINE, ret.Error.ErrCode);
                }
                Assert.Equal(0, ContGrCount());
                Assert.Empty(Jnls());
            }
        }

        [Fact]
        public void Execute_BrokenXmlAnswersErrorAndWritesNoJournalRow()
        {
            using (new TrzTestEnv())
            {
                // The XML has unclosed tags.
                CLTrzReturnPrm ret = Run("801", "<ROOT><TblDetails>");

                Assert.False(ret.Error.IsOK);
                Assert.Equal(0, ContGrCount());
                Assert.Empty(Jnls());
            }
        }
    }
}
