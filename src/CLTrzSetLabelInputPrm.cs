/*
 * Declares two empty classes with no members or behavior.
 */
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 戻しRack/OutCont用のコマンドの入力パラメータ
    /// </summary>
    public class CLTrzSetLabelInputPrm
    {
    }

    public class CLTrzSetLabelCmd
    {
    }
}
