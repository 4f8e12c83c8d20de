// Stand-in for the LRP DB library's table GLMstWS: the queries src/ calls on it.
namespace Talnovan.LRP.DB
{
    public partial class CLTableGLMstWS
    {
        /// <summary>Every row, in key order; null on failure (GetLastError).</summary>
        public CLDataGLMstWS[] ExecuteByAllFromGLMstWS()
        {
            return ExecuteReader("SELECT * FROM GLMstWS ORDER BY WSCD");
        }
    }
}
