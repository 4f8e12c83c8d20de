/*
 * Exercises undo and re-registration of master journal rows written by command 801. Run801 runs
 * the command and looks up its journal row by the answered JnlUpSeq, and that row is then handed
 * to CLTrzJnlToUndoUpMstUtil. Each test checks the GLMstContGr table afterwards, covering an
 * insert, an update, a delete, and a journal row written by another command.
 */
using System;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Xunit;
using static Talnovan.LRP.Trz.Tests.TrzTestEnv;

namespace Talnovan.LRP.Trz.Tests
{
    public class UndoRedoTests
    {
        /// <summary>Runs 801 and answers the journal row it wrote, read back from the database.</summary>
        private static CLDataJnl Run801(string xml)
        {
            CLTrzReturnPrm ret = Run("801", xml);
            Assert.True(ret.Error.IsOK, ret.Error.Message);
            // Array.Find returns null when no journal row carries the answered JnlUpSeq.
            return Array.Find(Jnls(), j => j.JnlUpSeq == ret.JnlUpSeq);
        }

        private static CLDataGLMstContGr[] ContGrRows()
        {
            return Rows(new CLTableGLMstContGr(), "SELECT * FROM GLMstContGr");
        }

        /// <summary>
        /// Only the exact text "&lt;UP_MODE&gt;1&lt;/UP_MODE&gt;" and
        /// "&lt;UpSeq&gt;0&lt;/UpSeq&gt;" is rewritten; for example, Mode("801-update.xml", "3", 0)
        /// changes the mode to 3 and leaves UpSeq at 0.
        /// </summary>
        private static string Mode(string sample, string mode, int upSeq)
        {
            return TrzTestEnv.Sample(sample).Replace("<UP_MODE>1</UP_MODE>", "<UP_MODE>" + mode + "</UP_MODE>")
                .Replace("<UpSeq>0</UpSeq>", "<UpSeq>" + upSeq + "</UpSeq>");
        }

        [Fact]
        public void UndoOfInsertDeletesRow_ReRegistOfTheInsertBringsItBack()
        {
            using (new TrzTestEnv())
            {
                CLDataJnl insert = Run801(TrzTestEnv.Sample("801.xml"));

                new CLTrzJnlToUndoUpMstUtil().UndoUpMstJnl(new[] { insert });
                Assert.Empty(ContGrRows());

                // The same journal row that undid the insert is registered again, which restores
                // the inserted record.
                new CLTrzJnlToUndoUpMstUtil().ReRegistUpMstJnl(new[] { insert });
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
                // UpSeq is 2, not the value the old record carried, so the undo counts as one more
                // change to the row.
                Assert.Equal(("Blood", "Blood tubes", 2), (row.ContGrANM, row.ContGrNM, row.UpSeq));
            }
        }

        [Fact]
        public void UndoOfDeleteInsertsOldRecordAgain()
        {
            using (new TrzTestEnv())
            {
                Run801(TrzTestEnv.Sample("801.xml"));
                // Mode 3 with UpSeq 0 sends the update sample as a delete, which removes the row.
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
                Assert.True(Run("901", TrzTestEnv.Sample("901.xml")).Error.IsOK);
                CLDataJnl patient = Jnls()[^1];

                // A journal row from command 901 is not accepted by the master undo and raises
                // CLError.
                Assert.Throws<CLError>(() => new CLTrzJnlToUndoUpMstUtil().UndoUpMstJnl(new[] { patient }));

                // The newest journal row is still the one from 901, so the refused undo wrote no
                // journal row, and the patient row stays in place.
                Assert.Equal(patient.JnlUpSeq, Jnls()[^1].JnlUpSeq);
                Assert.Single(Rows(new CLTablePFDatPat(), "SELECT * FROM PFDatPat"));
            }
        }
    }
}
