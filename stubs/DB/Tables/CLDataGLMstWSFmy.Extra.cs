// Stand-in for the LRP DB library's table GLMstWSFmy: the queries src/ calls on it.
namespace Talnovan.LRP.DB
{
    public partial class CLTableGLMstWSFmy
    {
        /// <summary>Every row, in key order; null on failure (GetLastError).</summary>
        public CLDataGLMstWSFmy[] ExecuteByAllFromGLMstWSFmy()
        {
            return ExecuteReader("SELECT * FROM GLMstWSFmy ORDER BY WSFmyCD, WSCD");
        }
    }
}
