using Talnovan.LRP.BC;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 実績更新受信XMLのコレクション設定を行うクラス
    /// </summary>
    public class CLTrzJnlXmlToPrm
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private CLTrzJnlXmlToPrm()
        { }
    }
}
