/*
 * Declares an empty public class whose constructor only calls the object base constructor.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;
using Talnovan.LRP.STB;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
    public class CLTrzSetLabelReturnPrm
    {
        public CLTrzSetLabelReturnPrm() : base()
        {
        }
    }
}
