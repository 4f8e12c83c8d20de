using Talnovan.LRP.DB;
using Xunit;

namespace Talnovan.LRP.Trz.Tests
{
    public class MstUploadTests
    {
        [Fact]
        public void Run801_InsertsMasterRecordAndWritesJournal()
        {
            using (new TrzTestEnv())
            {
                CLTrzReturnPrm ret = new CLTrzCmdExecuter().Execute(new CLDataJnl { CmdTyp = "801", InData = TrzTestEnv.Sample("801.xml") });

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                using (var tbl = new CLTableGLMstContGr())
                {
                    CLDataGLMstContGr[] recs = tbl.ExecuteReader("SELECT * FROM GLMstContGr", null);
                    Assert.Equal("Blood tubes", Assert.Single(recs).ContGrNM);
                }
                using (var jnl = new CLTableJnl())
                    Assert.Equal("801", Assert.Single(jnl.ExecuteReader("SELECT * FROM Jnl", null)).CmdTyp);
            }
        }
    }
}
