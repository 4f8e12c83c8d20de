// Stand-in for the LRP DB library's table GLWSOnlSeq: the queries src/ calls on it.
using System.Data;

namespace Talnovan.LRP.DB
{
    public partial class CLTableGLWSOnlSeq
    {
        /// <summary>The RID's rows; null on failure (GetLastError).</summary>
        public CLDataGLWSOnlSeq[] ExecuteByRIDFromGLWSOnlSeq(long rid)
        {
            return ExecuteReader("SELECT * FROM GLWSOnlSeq WHERE RID = @RID",
                new IDbDataParameter[] { CreateParameter("@RID", rid) });
        }
    }
}
