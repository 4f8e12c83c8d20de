/*
 * Return parameter for the UP_ANYTBL command that adds no fields of its own. It only reports its
 * command type; the error and XML handling come from CLTrzReturnPrm.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// CLTrzUpAnyTblコマンドの戻り値
    /// </summary>
    public class CLTrzUpAnyTblReturnPrm : CLTrzReturnPrm
    {
        /// <inheritdoc />
        internal override CLTrzCmdType GetCmdType()
        {
            return CLTrzCmdType.UP_ANYTBL;
        }

        /// <summary>
        /// インスタンス生成
        /// </summary>
        /// <returns>生成したインスタンス</returns>
        internal static CLTrzReturnPrm CreateInstance()
        {
            // Builds an instance through the parameterless constructor, with no error information
            // passed in.
            return new CLTrzUpAnyTblReturnPrm();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal CLTrzUpAnyTblReturnPrm()
            : base()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="error">エラー情報</param>
        internal CLTrzUpAnyTblReturnPrm(CLError error)
            : base(error)
        {
        }
    }
}
