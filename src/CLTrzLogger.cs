using Talnovan.LRP.Core;
using Talnovan.LRP.Log;
using System.Data.SqlClient;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// ログ出力およびSQLエラー判定を行うクラス
    /// </summary>
    internal class CLTrzLogger
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private static readonly ILog s_Log = LogMan.GetDefaultCategory();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private CLTrzLogger()
        {
        }

        /// <summary>
        /// SQLタイムアウトエラーか判定する
        /// </summary>
        /// <param name="ex">例外情報</param>
        /// <returns>タイムアウトエラーならtrue</returns>
        internal static bool IsTimeoutError(System.Exception ex)
        {
            // Walks the exception and its inner exceptions in order, from outer to inner.
            for (System.Exception _ex = ex;
                _ex != null; _ex = _ex.InnerException)
            {
                int nErrNumber = 0;
                // A CLError supplies its number from ErrorDescription, and a SqlException supplies
                // its Number.
                if (_ex is CLError)
                {
                    nErrNumber = (_ex as CLError).ErrorDescription;
                }
                else if (_ex is SqlException)
                {
                    nErrNumber = (_ex as SqlException).Number;
                }

                // The first non-zero number decides the result, so a deeper timeout is ignored
                // once an outer exception has already given another number.
                if (nErrNumber != 0)
                {
                    // Only the value -2 counts as a timeout.
                    return (nErrNumber == -2
                        ? true : false);
                }
            }

            // Reached when the chain is null or no exception in it carries a non-zero number.
            return false;
        }

        /// <summary>
        /// ログレベルがDEBUGかどうか
        /// </summary>
        public static bool IsDebugEnabled
        {
            // Callers can check this before building costly debug messages.
            get { return s_Log.IsDebugEnabled; }
        }

        /// <summary>
        /// DEBUGレベルのログを出力します
        /// </summary>
        /// <param name="message">エントリメッセージ</param>
        internal static void LogDebug(string message)
        {
            s_Log.Debug(message);
        }

        /// <summary>
        /// DEBUGレベルのログを、例外付きで出力します
        /// </summary>
        /// <param name="message">エントリメッセージ</param>
        /// <param name="ex">例外</param>
        internal static void LogDebug(string message, System.Exception ex)
        {
            s_Log.Debug(message, ex);
        }

        /// <summary>
        /// INFOレベルのログを出力します
        /// </summary>
        /// <param name="message">エントリメッセージ</param>
        internal static void LogInfo(string message)
        {
            s_Log.Info(message);
        }

        /// <summary>
        /// INFOレベルのログを、例外付きで出力します
        /// </summary>
        /// <param name="message">エントリメッセージ</param>
        /// <param name="ex">例外</param>
        internal static void LogInfo(string message, System.Exception ex)
        {
            s_Log.Info(message, ex);
        }

        /// <summary>
        /// WARNレベルのログを出力します
        /// </summary>
        /// <param name="message">エントリメッセージ</param>
        internal static void LogWarn(string message)
        {
            s_Log.Warn(message);
        }

        /// <summary>
        /// WARNレベルのログを、例外付きで出力します
        /// </summary>
        /// <param name="message">エントリメッセージ</param>
        /// <param name="ex">例外</param>
        internal static void LogWarn(string message, System.Exception ex)
        {
            s_Log.Warn(message, ex);
        }

        /// <summary>
        /// ERRORレベルのログを出力します
        /// </summary>
        /// <param name="message">エントリメッセージ</param>
        internal static void LogError(string message)
        {
            s_Log.Error(message);
        }

        /// <summary>
        /// ERRORレベルのログを、例外付きで出力します
        /// </summary>
        /// <param name="message">エントリメッセージ</param>
        /// <param name="ex">例外</param>
        internal static void LogError(string message, System.Exception ex)
        {
            s_Log.Error(message, ex);
        }

        /// <summary>
        /// FATALレベルのログを出力します
        /// </summary>
        /// <param name="message">エントリメッセージ</param>
        internal static void LogFatal(string message)
        {
            s_Log.Fatal(message);
        }

        /// <summary>
        /// FATALレベルのログを、例外付きで出力します
        /// </summary>
        /// <param name="message">エントリメッセージ</param>
        /// <param name="ex">例外</param>
        internal static void LogFatal(string message, System.Exception ex)
        {
            s_Log.Fatal(message, ex);
        }
    }
}
