// Stand-in for the LRP DB library's table GLMstWSItem: the queries src/ calls on it.
namespace Talnovan.LRP.DB
{
    public partial class CLTableGLMstWSItem
    {
        /// <summary>Every row, in key order; null on failure (GetLastError).</summary>
        public CLDataGLMstWSItem[] ExecuteByAllFromGLMstWSItem()
        {
            return ExecuteReader("SELECT * FROM GLMstWSItem ORDER BY WSCD, ItemCD, MstKindCD");
        }
    }
}
