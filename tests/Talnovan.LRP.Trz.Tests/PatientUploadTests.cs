/*
 * Runs the 901 patient upload. It covers adding patients with numbered PPIDs, updating in place
 * under an UpSeq check, refused inputs, and a PPID supplied by the caller. Sample makes variants
 * of 901.xml by plain text replacement: it sets the mode, inserts an extra parameter block right
 * after UP_MODE, and sets UpSeq and the name. Run901 and Patients keep each test down to the call
 * and the rows it checks.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Xunit;
using static Talnovan.LRP.Trz.Tests.TrzTestEnv;

namespace Talnovan.LRP.Trz.Tests
{
    public class PatientUploadTests
    {
        private static CLTrzUpPatReturnPrm Run901(string xml)
        {
            // The cast throws, and so fails the test, if 901 answers with any other result type.
            return (CLTrzUpPatReturnPrm)Run("901", xml);
        }

        /// <summary>901.xml with another mode and parameter block (PPID/PPIDSeq elements as given), UpSeq and name.</summary>
        private static string Sample(string mode, string prm, int upSeq, string name)
        {
            // string.Replace leaves the text unchanged when a target is absent, so these edits
            // only work while 901.xml holds exactly these elements and the name Yamada Taro.
            return TrzTestEnv.Sample("901.xml").Replace("<UP_MODE>0</UP_MODE>", "<UP_MODE>" + mode + "</UP_MODE>" + prm)
                .Replace("<UpSeq>0</UpSeq>", "<UpSeq>" + upSeq + "</UpSeq>").Replace("Yamada Taro", name);
        }

        private static CLDataPFDatPat[] Patients()
        {
            // No ORDER BY is given, so callers read the result through Single.
            return Rows(new CLTablePFDatPat(), "SELECT * FROM PFDatPat");
        }

        [Fact]
        public void Run901_AddsPatientWithNumberedPPIDAndItem()
        {
            using (new TrzTestEnv())
            {
                CLTrzUpPatReturnPrm ret = Run901(TrzTestEnv.Sample("901.xml"));

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                // The first added patient is numbered PPID 1 with PPIDSeq 0, and the result echoes
                // the facility, PID type and PID of the sample.
                Assert.Equal((1L, 0, "F1", "1", "P0001"), (ret.PPID, ret.PPIDSeq, ret.FacilitiesCD, ret.PIDTyp, ret.PID));
                CLDataPFDatPat pat = Assert.Single(Patients());
                Assert.Equal((1L, 0, "Yamada Taro"), (pat.PPID, pat.PPIDSeq, pat.PNM));
                CLDataPFDatPatItem item = Assert.Single(Rows(new CLTablePFDatPatItem(), "SELECT * FROM PFDatPatItem"));
                // The sample's item is stored under the new key as Seq 1, code HT, PatItemSeq 1
                // and result 170.
                Assert.Equal((1L, 0, 1, "HT", 1, "170"), (item.PPID, item.PPIDSeq, item.Seq, item.PatItemCD, item.PatItemSeq, item.Rslt));

                // the next added patient takes the next number
                Assert.Equal(2L, Run901(TrzTestEnv.Sample("901.xml").Replace("P0001", "P0002")).PPID);
            }
        }

        [Fact]
        public void Run901_UpdateOfExistingPatientUpdatesInPlaceUnlessUpSeqIsStale()
        {
            using (new TrzTestEnv())
            {
                Assert.True(Run901(TrzTestEnv.Sample("901.xml")).Error.IsOK);
                // Mode 1 names the existing key, PPID 1 and PPIDSeq 0, and sends UpSeq 0, the
                // value stored by the add.
                string update = Sample("1", "<PPID>1</PPID><PPIDSeq>0</PPIDSeq>", 0, "Yamada Jiro");

                CLTrzUpPatReturnPrm ret = Run901(update);

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                Assert.Equal((1L, 0), (ret.PPID, ret.PPIDSeq));
                CLDataPFDatPat pat = Assert.Single(Patients());
                // The update changes the name in place and raises UpSeq from 0 to 1.
                Assert.Equal(("Yamada Jiro", 1), (pat.PNM, pat.UpSeq));

                // the same update again still carries UpSeq 0
                ret = Run901(update.Replace("Yamada Jiro", "Stale"));

                // The resend still carries UpSeq 0, which no longer matches the stored 1, so it is
                // refused as an exclusive error.
                Assert.Equal(CLError.ERRORCODE.CL0021_EXCLUSIVE_ERROR, ret.Error.ErrCode);
                Assert.Equal("Yamada Jiro", Assert.Single(Patients()).PNM);
            }
        }

        [Fact]
        public void Run901_RefusedInputsWriteNothing()
        {
            using (new TrzTestEnv())
            {
                // Adding P0001 first gives the duplicate case below a PID to clash with.
                Assert.True(Run901(TrzTestEnv.Sample("901.xml")).Error.IsOK);

                // update without PPID/PPIDSeq
                Assert.Equal(CLError.ERRORCODE.CL0002_CHECK_NG, Run901(Sample("1", "", 0, "NoKey")).Error.ErrCode);
                // a patient without the PID element
                CLError noPid = Run901(Sample("0", "", 0, "NoPID").Replace("<PID>P0001</PID>", "")).Error;
                // Both the error code and the exact message text are checked.
                Assert.Equal((CLError.ERRORCODE.CL0002_CHECK_NG, "PIDが指定されていません。"), (noPid.ErrCode, noPid.Message));
                // update of a PPIDSeq that does not exist
                Assert.Equal(CLError.ERRORCODE.DB_NO_DATA, Run901(Sample("1", "<PPID>1</PPID><PPIDSeq>7</PPIDSeq>", 0, "NoRow")).Error.ErrCode);
                // a second patient with the same PID
                Assert.Equal(CLError.ERRORCODE.CL0003_ALREADY_EXISTS, Run901(Sample("0", "", 0, "SamePID")).Error.ErrCode);

                // After the four refusals the only row is the first patient, with its name
                // unchanged.
                Assert.Equal("Yamada Taro", Assert.Single(Patients()).PNM);
            }
        }

        [Fact]
        public void Run901_CallerPPIDWithEmptySeqIsAddedAsSeq0()
        {
            using (new TrzTestEnv())
            {
                // a negative PPID is the caller's own (0 or more: numbered); the journal writes an unset PPIDSeq as empty
                CLTrzUpPatReturnPrm ret = Run901(Sample("0", "<PPID>-5</PPID><PPIDSeq></PPIDSeq>", 0, "Own PPID"));

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                CLDataPFDatPat pat = Assert.Single(Patients());
                Assert.Equal((-5L, 0), (pat.PPID, pat.PPIDSeq));
            }
        }
    }
}
