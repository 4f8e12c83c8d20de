/*
 * Runs a Trz command by passing the input parameters to the ExecuteCommand of their command type.
 * A null result or any exception becomes a CLTrzReturnPrm carrying a CLError. The journal overload
 * first converts a CLDataJnl into input parameters.
 */
using System;

using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
	/// <summary>
	/// Trzのサーバ側のコマンド実行クラスです。
	/// </summary>
	public class CLTrzCmdExecuter
	{

		//========================================
		// コンストラクタ群
		//========================================
		public CLTrzCmdExecuter()
		{

		}


		//========================================
		// パブリック：汎用メソッド群
		//========================================
		/// <summary>
		/// Trzの共通Commandを実行します。
		/// </summary>
		/// <param name="prm">引数</param>
		/// <returns>戻り値</returns>
		public CLTrzReturnPrm Execute(CLTrzInputPrm prm)
		{
			CLTrzReturnPrm ret;

			try
			{
				ret = prm.CmdInf.CmdType.ExecuteCommand(prm);
				// A null result is reported as an unsupported-parameter error instead of being
				// returned as is.
				if (ret == null)
				{
					return new CLTrzReturnPrm(new CLError(CLError.ERRORCODE.ERRCD_NOTDEFINE, CLError.ERRORTYPE.TYP_APL, "対応していないパラメータです。"));
				}
				return ret;
			}
			catch (Exception e)
			{
				return new CLTrzReturnPrm(new CLError(CLError.ERRORCODE.ERRCD_NOTDEFINE, CLError.ERRORTYPE.TYP_APL, "Trz呼び出しの際にエラーが発生しました。", e));
			}
		}

        /// <summary>
        /// Trzの共通Commandを実行します。
        /// </summary>
        /// <param name="prm">引数</param>
        /// <returns>戻り値</returns>
        public CLTrzReturnPrm Execute(CLDataJnl djnl)
        {
            CLTrzInputPrm prm;

            // This conversion runs outside the try in the other overload, so exceptions it throws
            // reach the caller.
            CLTrzJnlXmlToPrm.JnlToInputPrm<CLTrzInputPrm>(djnl, out prm);

            return this.Execute(prm);
        }

	}
}
