/*
 * Tests TrzExecuteWriteDB on single records and on arrays. It checks the rows it writes and the
 * journal entries it leaves, which Jnls returns oldest first. Writes to GLDatKey are journaled as
 * command ***, and a batch of masters only goes through 801.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Xunit;
using static Talnovan.LRP.Trz.Tests.TrzTestEnv;

namespace Talnovan.LRP.Trz.Tests
{
    public class WriteDbTests
    {
        private static CLDataGLDatKey[] Rows()
        {
            // Each call opens its own table object and disposes it, so every read sees the current
            // rows.
            using (var tbl = new CLTableGLDatKey())
                return tbl.ExecuteReader("SELECT * FROM GLDatKey", null);
        }

        private static CLDataGLDatKey NewKey()
        {
            // UpSeq 0: the value the insert stores, which a later update is checked against
            return new CLDataGLDatKey { OtherSYS = "WEB", HisCD = "W001", Can = "0", GuiHisCD = "G1", RID = 1, UpSeq = 0 };
        }

        [Fact]
        public void WriteDB_NewRecordThenChangedThenDeleted()
        {
            using (new TrzTestEnv())
            {
                CLDataGLDatKey rec = NewKey();
                Assert.True(rec.TrzExecuteWriteDB().Error.IsOK);
                Assert.Equal("G1", Assert.Single(Rows()).GuiHisCD);

                rec.GuiHisCD = "G2";
                // Writing the same changed object again updates the row and raises its UpSeq from
                // 0 to 1.
                Assert.True(rec.TrzExecuteWriteDB().Error.IsOK);
                CLDataGLDatKey row = Assert.Single(Rows());
                Assert.Equal(("G2", 1), (row.GuiHisCD, row.UpSeq));

                // Delete marks the record, so the next write removes the row.
                rec.Delete();
                Assert.True(rec.TrzExecuteWriteDB().Error.IsOK);
                Assert.Empty(Rows());
                // All three writes are journaled under command ***.
                Assert.All(Jnls(), j => Assert.Equal("***", j.CmdTyp));
            }
        }

        [Fact]
        public void WriteDB_OnlyCanSetTo9_IsSentAsCancelMode2()
        {
            using (new TrzTestEnv())
            {
                Assert.True(NewKey().TrzExecuteWriteDB().Error.IsOK);
                CLDataGLDatKey row = Assert.Single(Rows());

                // Only Can changes, to 9, and the write is sent as cancel mode 2. Jnls()[1] is
                // that entry, since the insert is entry 0.
                row.Can = "9";
                Assert.True(row.TrzExecuteWriteDB().Error.IsOK);

                Assert.Equal(("9", 1), (Assert.Single(Rows()).Can, Assert.Single(Rows()).UpSeq));
                Assert.Contains("<UP_MODE>2</UP_MODE>", Jnls()[1].InData);
            }
        }

        [Fact]
        public void WriteDB_NothingChanged_AnswersTargetNoneAndRunsNoCommand()
        {
            using (new TrzTestEnv())
            {
                Assert.True(NewKey().TrzExecuteWriteDB().Error.IsOK);
                CLDataGLDatKey row = Assert.Single(Rows());

                // Neither an unchanged row nor a null element gives anything to write, so the
                // answer is TARGET_NONE and the insert's entry stays the only journal entry.
                CLTrzUpAnyTblReturnPrm ret = new CLDataBuffBase[] { row, null }.TrzExecuteWriteDB();

                Assert.Equal(CLError.ERRORCODE.TARGET_NONE, ret.Error.ErrCode);
                Assert.Single(Jnls());
            }
        }

        [Fact]
        public void WriteDB_MasterOnlyBatchGoesThroughTheMasterCommand_MixedThroughAnyTable()
        {
            using (new TrzTestEnv())
            {
                Assert.True(new CLDataGLMstContGr { ContGrCD = "G01", Can = "0", ContGrNM = "Blood tubes", UpSeq = 0 }.TrzExecuteWriteDB().Error.IsOK);
                // A batch mixing a master with a GLDatKey record is written through ***, as the
                // order of journal commands confirms.
                Assert.True(new CLDataBuffBase[] { new CLDataGLMstContGr { ContGrCD = "G02", Can = "0", UpSeq = 0 }, NewKey() }.TrzExecuteWriteDB().Error.IsOK);

                Assert.Equal(new[] { "801", "***" }, System.Array.ConvertAll(Jnls(), j => j.CmdTyp));
                // The GLDatKey row exists, so the mixed batch wrote its non-master record too.
                Assert.Single(Rows());
            }
        }
    }
}
