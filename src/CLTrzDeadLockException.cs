/*
 * Wraps a CLError under its own type and tests whether an error chain carries the SQLNETTIMEOUT
 * code. The constructor copies every field of the given error and keeps that error as the inner
 * exception, so the wrapped chain can still be walked.
 */
using Talnovan.LRP.Core;


namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// デットロック区分が付けされた例外
    /// </summary>
    internal class CLTrzDeadLockException : CLError
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="err">エラー情報</param>
        internal CLTrzDeadLockException(CLError err)
            : base(err.ErrCode
                , err.ErrType
                , err.ErrorMessage
                , err.AssemblyName
                , err.MethodName
                , err.ErrorDescription
                , err)
        { }

        /// <summary>
        /// デットロック(20エラー)例外を返すかどうか
        /// </summary>
        /// <param name="error">エラー情報</param>
        /// <returns>内部でデットログ(20例外)がスローされていたらtrue</returns>
        internal static bool IsDeadLockCLError(CLError error)
        {
            // This level is checked first, then the check recurses into InnerException; the walk
            // ends with false at a null inner exception or at the first one that is not a CLError.
            if (error.ErrCode == CLError.ERRORCODE.SQLNETTIMEOUT)
            {
                return true;
            }
            else if (error.InnerException != null
                && error.InnerException is CLError)
            {
                return IsDeadLockCLError(error.InnerException as CLError);
            }
            return false;
        }
    }
}
