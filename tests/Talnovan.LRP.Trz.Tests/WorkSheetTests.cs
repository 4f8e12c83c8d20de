/*
 * Checks command 052, which makes work sheets from received order items and returns them. Setup
 * loads the work-sheet masters with 801 and the order with "***", Fetch runs 052, and the results
 * are read from the GLWSSeq rows (Sheets) and from the answered WS_INF entries (Returned). Across
 * the tests, the Status returned for each sheet is 0 on the first fetch, 1 after a rack change, 2
 * when nothing changed, and 3 for a sheet that was not made.
 */
using System;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Xunit;
using static Talnovan.LRP.Trz.Tests.TrzTestEnv;

namespace Talnovan.LRP.Trz.Tests
{
    public class WorkSheetTests
    {
        /// <summary>The README's order: work-sheet masters (801 052-masters.xml), then the received order (*** 052-setup.xml).
        /// The master upload also drops the process-wide work-sheet master cache (TRZ_UP_MST), so no earlier test's masters are seen.
        /// Masters without AnaParam2 and items without AnaErr, as order upload makes them: both must read back as "".</summary>
        private static void Setup(string data, string masters = null)
        {
            // When masters is null, the default 052-masters.xml sample is uploaded.
            Assert.True(Run("801", masters ?? TrzTestEnv.Sample("052-masters.xml")).Error.IsOK);
            Assert.True(Run("***", data).Error.IsOK);
        }

        private static CLTrzGetWSReturnPrm Fetch(string xml)
        {
            // IsType fails the test unless Run answers the 052-specific return type, and it hands
            // back the value already cast.
            return Assert.IsType<CLTrzGetWSReturnPrm>(Run("052", xml));
        }

        private static CLDataGLWSSeq[] Sheets()
        {
            return Rows(new CLTableGLWSSeq(), "SELECT * FROM GLWSSeq ORDER BY WSCD");
        }

        private static (string, int, int)[] Returned(CLTrzGetWSReturnPrm ret)
        {
            // A null WS_INF is read as an empty array, so a test can still compare the result
            // against an expected list.
            return Array.ConvertAll(ret.WS_INF ?? new CLTrzWsGetWs_AddInfWS[0], it => (it.WSCD, it.WSSEQ, it.Status));
        }

        [Fact]
        public void Run052_MakesWorkSheetsAndReturnsThem()
        {
            using (new TrzTestEnv())
            {
                Setup(TrzTestEnv.Sample("052-setup.xml"));

                CLTrzGetWSReturnPrm ret = Fetch(TrzTestEnv.Sample("052.xml"));

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                // CH01 per container (InContSeq 1), its family CHAL one for all (WSUnit "1": InContSeq 0);
                // the most urgent item's Emg, rack from the request
                Assert.Equal(new[] { ("CH01", 1, 1, "0", "1", "R01"), ("CHAL", 1, 0, "0", "1", "R01") },
                    Array.ConvertAll(Sheets(), it => (it.WSCD, it.WSSeq, it.InContSeq, it.Can, it.Emg, it.RackID)));
                // Both sheets are new, so each one comes back with WSSEQ 1 and Status 0.
                Assert.Equal(new[] { ("CH01", 1, 0), ("CHAL", 1, 0) }, Returned(ret));
                // GetMakeWSCount is 2 because both sheets were made.
                Assert.Equal(2, ret.GetMakeWSCount());
                // The serialized entry uses the element name WSSeq, while the property is named
                // WSSEQ.
                Assert.Contains("<WS_INF><WSCD>CH01</WSCD><WSSeq>1</WSSeq><Status>0</Status></WS_INF>", ret.ToXmlString());
            }
        }

        [Fact]
        public void Run052_FetchAgainWithNewRack_UpdatesTheSameSheets()
        {
            using (new TrzTestEnv())
            {
                Setup(TrzTestEnv.Sample("052-setup.xml"));
                Assert.True(Fetch(TrzTestEnv.Sample("052.xml")).Error.IsOK);

                CLTrzGetWSReturnPrm ret = Fetch(TrzTestEnv.Sample("052.xml").Replace("<RackID>R01</RackID>", "<RackID>R02</RackID>"));

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                // The second fetch rewrites RackID on the existing rows instead of adding new
                // sheets, so WSSeq stays 1.
                Assert.Equal(new[] { ("CH01", 1, "R02"), ("CHAL", 1, "R02") }, Array.ConvertAll(Sheets(), it => (it.WSCD, it.WSSeq, it.RackID)));
                Assert.Equal(new[] { ("CH01", 1, 1), ("CHAL", 1, 1) }, Returned(ret));
            }
        }

        [Fact]
        public void Run052_NothingToChange_AnswersNoExistRecWithTheExistingSheets()
        {
            using (new TrzTestEnv())
            {
                Setup(TrzTestEnv.Sample("052-setup.xml"));
                Assert.True(Fetch(TrzTestEnv.Sample("052.xml")).Error.IsOK);

                CLTrzGetWSReturnPrm ret = Fetch(TrzTestEnv.Sample("052.xml"));

                // A repeated identical fetch answers CL_ERROR_NO_EXIST_REC, yet it still lists
                // both existing sheets with Status 2 and adds no rows.
                Assert.Equal(CLError.ERRORCODE.CL_ERROR_NO_EXIST_REC, ret.Error.ErrCode);
                Assert.Equal(new[] { ("CH01", 1, 2), ("CHAL", 1, 2) }, Returned(ret));
                Assert.Equal(2, Sheets().Length);
            }
        }

        [Fact]
        public void Run052_AutoFlg4_WorkSheetOfAnotherDispTyp_GetsNoSheetAndIsReportedAsError()
        {
            using (new TrzTestEnv())
            {
                // the family parent CHAL shows DispTyp B1 only
                string masters = TrzTestEnv.Sample("052-masters.xml");
                // LastIndexOf finds the last "**</DispTyp>" in the masters; Remove(chal, 2) drops
                // the two asterisks and Insert puts "B1" in their place. If the text is missing,
                // the index is -1 and Remove throws.
                int chal = masters.LastIndexOf("**</DispTyp>");
                Setup(TrzTestEnv.Sample("052-setup.xml"), masters.Remove(chal, 2).Insert(chal, "B1"));

                // AutoFLG 4 is sent together with DispTYP A1, which CHAL no longer matches.
                CLTrzGetWSReturnPrm ret = Fetch(TrzTestEnv.Sample("052.xml")
                    .Replace("<AutoFLG>0</AutoFLG>", "<AutoFLG>4</AutoFLG><DispTYP>A1</DispTYP>"));

                // The request as a whole still answers OK; CHAL's refusal shows only in its own
                // entry, which has WSSEQ set to DBDEF.INT_DEF and Status 3, and only CH01 gets a
                // row.
                Assert.True(ret.Error.IsOK, ret.Error.Message);
                Assert.Equal(new[] { "CH01" }, Array.ConvertAll(Sheets(), it => it.WSCD));
                Assert.Equal(new[] { ("CH01", 1, 0), ("CHAL", DBDEF.INT_DEF, 3) }, Returned(ret));
            }
        }

        [Fact]
        public void Run052_ItemsNotYetReceived_MakeNoWorkSheet()
        {
            using (new TrzTestEnv())
            {
                // The order items are stored with RcptSTS 0 instead of 2.
                Setup(TrzTestEnv.Sample("052-setup.xml").Replace("<RcptSTS>2</RcptSTS>", "<RcptSTS>0</RcptSTS>"));

                CLTrzGetWSReturnPrm ret = Fetch(TrzTestEnv.Sample("052.xml"));

                // With no items in RcptSTS 2, the fetch answers CL_ERROR_NO_EXIST_REC and GLWSSeq
                // stays empty.
                Assert.Equal(CLError.ERRORCODE.CL_ERROR_NO_EXIST_REC, ret.Error.ErrCode);
                Assert.Empty(Sheets());
            }
        }
    }
}
