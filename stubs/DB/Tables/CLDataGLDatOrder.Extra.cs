// Stand-in for the LRP DB library's table GLDatOrder: the queries src/ calls on it.
using System.Data;

namespace Talnovan.LRP.DB
{
    public partial class CLTableGLDatOrder
    {
        /// <summary>The RID's rows that are not cancelled (Can other than "9"), in key order; null on failure (GetLastError).</summary>
        public CLDataGLDatOrder[] ExecuteByRIDAndNonCanFromGLDatOrder(long rid)
        {
            return ExecuteReader("SELECT * FROM GLDatOrder WHERE RID = @RID AND (Can IS NULL OR Can <> '9') ORDER BY RID",
                new IDbDataParameter[] { CreateParameter("@RID", rid) });
        }
    }
}
