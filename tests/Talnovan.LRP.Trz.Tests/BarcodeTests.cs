using Talnovan.LRP.Core;
using Xunit;

namespace Talnovan.LRP.Trz.Tests
{
    /// <summary>
    /// CLTrzMakeBarCDNo reads BAR_FMT/BAR_LEN once, when its singleton is made, so these tests use the
    /// example's layout (MMDDSSSNNNN, 11); the check digit (BAR_CHECKDIGIT) is asked for on every call.
    /// </summary>
    public class BarcodeTests
    {
        [Fact]
        public void MakeBarCDNo_FollowsBarFmtAndAppendsTheCheckDigit()
        {
            using (new TrzTestEnv())
            {
                CLError err = CLTrzMakeBarCDNo.Instance.MakeBarCDNo("20261213", "000123", "012", "01", out string barcd);

                Assert.True(err.IsOK, err.Message);
                // MM DD | SSS container | NNNN last four digits of the number | modulus 10 weights 3/1
                Assert.Equal("1213" + "012" + "0123" + "8", barcd);
            }
        }

        [Fact]
        public void MakeBarCDNo_WithoutCheckDigitKeepsTheLayoutLength()
        {
            using (new TrzTestEnv(("BAR_CHECKDIGIT", "0")))
            {
                Assert.True(CLTrzMakeBarCDNo.Instance.MakeBarCDNo("20261213", "000123", "012", "01", out string barcd).IsOK);

                Assert.Equal("12130120123", barcd);
            }
        }
    }
}
