/*
 * Drives the arrival command "002". Each test first loads masters with "801" and then creates an
 * order waiting for arrival with "***". The tests check the GLTrzCont container, item and order
 * rows, request numbers in GLDatRNO, GLCntArr counters, '002' journal rows and the returned
 * CLTrzSetArriveReturnPrm. The four cases are a first arrival, refused requests, a repeated
 * arrival, and a container whose DefArr flag makes work sheets.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Xunit;
using static Talnovan.LRP.Trz.Tests.TrzTestEnv;

namespace Talnovan.LRP.Trz.Tests
{
    public class ArrivalTests
    {
        /// <summary>The README's order: masters (801 002-masters.xml), then the order waiting for arrival (*** 002-setup.xml),
        /// its items without AnaErr as order upload makes them.</summary>
        private static void Setup(string masters)
        {
            // Masters go in first. Both runs must succeed, so a setup failure stops the test here
            // and not in the arrival asserts.
            Assert.True(Run("801", masters).Error.IsOK);
            Assert.True(Run("***", TrzTestEnv.Sample("002-setup.xml")).Error.IsOK);
        }

        private static CLDataGLTrzCont Cont()
        {
            // Assert.Single also checks that the setup created exactly one container row.
            return Assert.Single(Rows(new CLTableGLTrzCont(), "SELECT * FROM GLTrzCont"));
        }

        private static int ArrivalJournals()
        {
            // Counts '002' journal rows of any Status, so a refused arrival must leave none at
            // all.
            return Rows(new CLTableJnl(), "SELECT * FROM Jnl WHERE CmdTyp = '002'").Length;
        }

        [Fact]
        public void Run002_ArrivesContainerAndReturnsIt()
        {
            using (new TrzTestEnv())
            {
                Setup(TrzTestEnv.Sample("002-masters.xml"));

                var ret = Assert.IsType<CLTrzSetArriveReturnPrm>(Run("002", TrzTestEnv.Sample("002.xml")));

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                CLDataGLTrzCont cont = Cont();
                // The expected values are accept and arrival flags "1", staff 7 for both, and
                // arrival PC 1.
                Assert.Equal(("1", "1", 7, 7, 1), (cont.ArrFlg, cont.AcceptFlg, cont.ArrStaff, cont.AcceptStaff, cont.ArrPC));
                // This is the container's first arrival, so its sequence and the total are both 1.
                Assert.Equal((1, 1), (cont.ArrContSeq, cont.ArrSeqTotal));
                Assert.All(Rows(new CLTableGLDatItem(), "SELECT * FROM GLDatItem"), it => Assert.Equal("2", it.RcptSTS));
                // RcptDTTM must hold a real value, not the DBDEF "not set" default.
                Assert.True(Assert.Single(Rows(new CLTableGLDatOrder(), "SELECT * FROM GLDatOrder")).RcptDTTM.IsNotDBDEF());
                // the container's inspection group KP1 gets its number from counter KP1
                Assert.Equal(1, Assert.Single(Rows(new CLTableGLDatRNO(), "SELECT * FROM GLDatRNO WHERE ContGrCD = 'KP1'")).RNO);

                // The answer reports that accept ran and returns the arrived container (ArrFlg
                // "1") and request number 1, matching the stored rows.
                Assert.True(ret.IsCalledSetAccept);
                Assert.Equal(("1", 1), (Assert.Single(ret.GetTrzCont).ArrFlg, ret.GetRNO.RNO));
                Assert.Contains("<GetCont>", ret.ToXmlString());
                Assert.Equal(1, ArrivalJournals());
            }
        }

        [Fact]
        public void Run002_UnknownOrCancelledRequest_AnswersErrorAndWritesNothing()
        {
            using (new TrzTestEnv())
            {
                Setup(TrzTestEnv.Sample("002-masters.xml"));

                // no request number row for the RID
                Assert.Equal(CLError.ERRORCODE.CL_ERR_NG, Run("002", TrzTestEnv.Sample("002.xml").Replace("<RID>1001</RID>", "<RID>9999</RID>")).Error.ErrCode);
                // every item of the request cancelled
                using (var db = new CLDataDBData())
                    Assert.True(db.Execute("UPDATE GLDatItem SET Can = '9'").IsOK);
                // With every item cancelled the same request answers CL_ERR_NOTFOUND instead.
                Assert.Equal(CLError.ERRORCODE.CL_ERR_NOTFOUND, Run("002", TrzTestEnv.Sample("002.xml")).Error.ErrCode);

                // Neither refusal may touch the container, GLCntArr or the journal.
                Assert.Equal("0", Cont().ArrFlg);
                Assert.Empty(Rows(new CLTableGLCntArr(), "SELECT * FROM GLCntArr"));
                Assert.Equal(0, ArrivalJournals());
            }
        }

        [Fact]
        public void Run002_AlreadyArrived_AnswersOkAndChangesNothing()
        {
            using (new TrzTestEnv())
            {
                Setup(TrzTestEnv.Sample("002-masters.xml"));
                Assert.True(Run("002", TrzTestEnv.Sample("002.xml")).Error.IsOK);
                CLDataGLTrzCont first = Cont();

                var ret = Assert.IsType<CLTrzSetArriveReturnPrm>(Run("002", TrzTestEnv.Sample("002.xml")));

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                // The repeat does not run accept again and returns no container.
                Assert.False(ret.IsCalledSetAccept);
                Assert.Empty(ret.GetTrzCont);
                // The container row keeps its UpSeq and ArrContSeq from the first arrival.
                Assert.Equal((first.UpSeq, first.ArrContSeq), (Cont().UpSeq, Cont().ArrContSeq));
                // The repeat still advances the arrival counter of container '010' to 2 and adds a
                // second GLDatRNO row, but writes no second '002' journal.
                Assert.Equal(2, Rows(new CLTableGLCntArr(), "SELECT * FROM GLCntArr WHERE ContCD = '010'")[0].ArrSeq);
                Assert.Equal(2, Rows(new CLTableGLDatRNO(), "SELECT * FROM GLDatRNO").Length);
                Assert.Equal(1, ArrivalJournals());
            }
        }

        [Fact]
        public void Run002_ContainerWithDefArr_MakesWorkSheetsAfterArrival()
        {
            using (new TrzTestEnv())
            {
                // Loads the work-sheet masters before Setup, and Setup is given DefArr 1 in place
                // of 0.
                Assert.True(Run("801", TrzTestEnv.Sample("052-masters.xml")).Error.IsOK);
                Setup(TrzTestEnv.Sample("002-masters.xml").Replace("<DefArr>0</DefArr>", "<DefArr>1</DefArr>"));

                CLTrzReturnPrm ret = Run("002", TrzTestEnv.Sample("002.xml"));

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                // work sheets of the arrival date for the automatic work sheet CH01 and its family CHAL
                CLDataGLWSSeq[] ws = Rows(new CLTableGLWSSeq(), "SELECT * FROM GLWSSeq WHERE RID = 1001 ORDER BY WSCD");
                // Ordering by WSCD puts CH01 before CHAL. Can "0" means neither work sheet is
                // cancelled.
                Assert.Equal(new[] { ("CH01", "20250401", "0"), ("CHAL", "20250401", "0") }, System.Array.ConvertAll(ws, it => (it.WSCD, it.AssyDT, it.Can)));
                // Making the work sheets leaves exactly one successful '052' journal row.
                Assert.Single(Rows(new CLTableJnl(), "SELECT * FROM Jnl WHERE CmdTyp = '052' AND Status = '0'"));
            }
        }
    }
}
