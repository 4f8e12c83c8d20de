// Stand-in for the LRP DB library's table GLWSOnlPic: the queries src/ calls on it.
using System.Data;

namespace Talnovan.LRP.DB
{
    public partial class CLTableGLWSOnlPic
    {
        /// <summary>The RID's rows that are not cancelled (Can other than "9"), in key order; null on failure (GetLastError).</summary>
        public CLDataGLWSOnlPic[] ExecuteByRIDAndNonCanFromGLWSOnlPic(long rid)
        {
            return ExecuteReader("SELECT * FROM GLWSOnlPic WHERE RID = @RID AND (Can IS NULL OR Can <> '9') ORDER BY RID, ItemCD, Seq, ReexmSeq",
                new IDbDataParameter[] { CreateParameter("@RID", rid) });
        }
    }
}
