using Talnovan.LRP.Core;
using Xunit;

namespace Talnovan.LRP.Trz.Tests
{
    /// <summary>
    /// CLTrzMakeBarCDNo reads BAR_FMT/BAR_LEN once, when its singleton is made, so the test uses the
    /// example's layout (MMDDSSSNNNN, 11) and check digit (BAR_CHECKDIGIT M10W31).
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
    }
}
