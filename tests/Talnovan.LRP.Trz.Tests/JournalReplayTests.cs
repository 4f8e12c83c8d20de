using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Xunit;

namespace Talnovan.LRP.Trz.Tests
{
    public class JournalReplayTests
    {
        private static CLDataJnl[] JnlRows()
        {
            using (var tbl = new CLTableJnl())
                return tbl.ExecuteReader("SELECT * FROM Jnl ORDER BY JnlUpSeq", null);
        }

        private static int ContGrCount()
        {
            using (var tbl = new CLTableGLMstContGr())
                return tbl.ExecuteReader("SELECT * FROM GLMstContGr", null).Length;
        }

        [Fact]
        public void Execute_ReplaysJournalRowReadFromAnotherDatabase()
        {
            CLDataJnl jnl;
            using (new TrzTestEnv())
            {
                Assert.True(new CLTrzCmdExecuter().Execute(new CLDataJnl { CmdTyp = "801", InData = TrzTestEnv.Sample("801.xml") }).Error.IsOK);
                jnl = Assert.Single(JnlRows());   // InData comes back from the gzip image
            }
            using (new TrzTestEnv())
            {
                CLTrzReturnPrm ret = new CLTrzCmdExecuter().Execute(jnl);

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                Assert.Equal(1, ContGrCount());
                Assert.Equal(ret.JnlUpSeq, Assert.Single(JnlRows()).JnlUpSeq);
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
                    CLTrzReturnPrm ret = new CLTrzCmdExecuter().Execute(new CLDataJnl { CmdTyp = cmdTyp, InData = TrzTestEnv.Sample("801.xml") });
                    Assert.Equal(CLError.ERRORCODE.ERRCD_NOTDEFINE, ret.Error.ErrCode);
                }
                Assert.Equal(0, ContGrCount());
                Assert.Empty(JnlRows());
            }
        }

        [Fact]
        public void Execute_BrokenXmlAnswersErrorAndWritesNoJournalRow()
        {
            using (new TrzTestEnv())
            {
                CLTrzReturnPrm ret = new CLTrzCmdExecuter().Execute(new CLDataJnl { CmdTyp = "801", InData = "<ROOT><TblDetails>" });

                Assert.False(ret.Error.IsOK);
                Assert.Equal(0, ContGrCount());
                Assert.Empty(JnlRows());
            }
        }
    }
}
