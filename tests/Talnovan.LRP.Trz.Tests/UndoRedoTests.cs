using System.Data;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Xunit;

namespace Talnovan.LRP.Trz.Tests
{
    public class UndoRedoTests
    {
        /// <summary>Runs 801 and answers the journal row it wrote, read back from the database.</summary>
        private static CLDataJnl Run801(string xml)
        {
            CLTrzReturnPrm ret = new CLTrzCmdExecuter().Execute(new CLDataJnl { CmdTyp = "801", InData = xml });
            Assert.True(ret.Error.IsOK, ret.Error.Message);
            return Jnl(ret.JnlUpSeq);
        }

        private static CLDataJnl Jnl(long jnlUpSeq)
        {
            using (var tbl = new CLTableJnl())
                return tbl.ExecuteReader("SELECT * FROM Jnl WHERE JnlUpSeq = @JnlUpSeq", new IDbDataParameter[] { tbl.CreateParameter("@JnlUpSeq", jnlUpSeq) })[0];
        }

        private static CLDataJnl LastJnl()
        {
            using (var tbl = new CLTableJnl())
                return tbl.ExecuteReader("SELECT * FROM Jnl ORDER BY JnlUpSeq DESC", null)[0];
        }

        private static CLDataGLMstContGr[] ContGrRows()
        {
            using (var tbl = new CLTableGLMstContGr())
                return tbl.ExecuteReader("SELECT * FROM GLMstContGr", null);
        }

        private static string Mode(string sample, string mode, int upSeq)
        {
            return TrzTestEnv.Sample(sample).Replace("<UP_MODE>1</UP_MODE>", "<UP_MODE>" + mode + "</UP_MODE>")
                .Replace("<UpSeq>0</UpSeq>", "<UpSeq>" + upSeq + "</UpSeq>");
        }

        [Fact]
        public void UndoOfInsertDeletesRow_ReRegistOfTheUndoBringsItBack()
        {
            using (new TrzTestEnv())
            {
                CLDataJnl insert = Run801(TrzTestEnv.Sample("801.xml"));

                new CLTrzJnlToUndoUpMstUtil().UndoUpMstJnl(new[] { insert });
                Assert.Empty(ContGrRows());

                new CLTrzJnlToUndoUpMstUtil().ReRegistUpMstJnl(new[] { LastJnl() });
                Assert.Equal("Blood tubes", Assert.Single(ContGrRows()).ContGrNM);
            }
        }

        [Fact]
        public void UndoOfUpdatePutsOldRecordBack()
        {
            using (new TrzTestEnv())
            {
                Run801(TrzTestEnv.Sample("801.xml"));
                CLDataJnl update = Run801(TrzTestEnv.Sample("801-update.xml"));

                new CLTrzJnlToUndoUpMstUtil().UndoUpMstJnl(new[] { update });

                CLDataGLMstContGr row = Assert.Single(ContGrRows());
                Assert.Equal(("Blood", "Blood tubes", 2), (row.ContGrANM, row.ContGrNM, row.UpSeq));
            }
        }

        [Fact]
        public void UndoOfDeleteInsertsOldRecordAgain()
        {
            using (new TrzTestEnv())
            {
                Run801(TrzTestEnv.Sample("801.xml"));
                CLDataJnl delete = Run801(Mode("801-update.xml", "3", 0));
                Assert.Empty(ContGrRows());

                new CLTrzJnlToUndoUpMstUtil().UndoUpMstJnl(new[] { delete });

                Assert.Equal("Blood tubes", Assert.Single(ContGrRows()).ContGrNM);
            }
        }

        [Fact]
        public void UndoOfAnotherCommandsJournalRowThrowsAndChangesNothing()
        {
            using (new TrzTestEnv())
            {
                Assert.True(new CLTrzCmdExecuter().Execute(new CLDataJnl { CmdTyp = "901", InData = TrzTestEnv.Sample("901.xml") }).Error.IsOK);
                CLDataJnl patient = LastJnl();

                Assert.Throws<CLError>(() => new CLTrzJnlToUndoUpMstUtil().UndoUpMstJnl(new[] { patient }));

                Assert.Equal(patient.JnlUpSeq, LastJnl().JnlUpSeq);
                using (var tbl = new CLTablePFDatPat())
                    Assert.Single(tbl.ExecuteReader("SELECT * FROM PFDatPat", null));
            }
        }
    }
}
