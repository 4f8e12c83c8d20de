// Stand-in for the LRP DB library's table GLDatItem: the queries src/ calls on it.
using System.Data;

namespace Talnovan.LRP.DB
{
    public partial class CLTableGLDatItem
    {
        /// <summary>The RID's rows that are not cancelled (Can other than "9"), in key order; null on failure (GetLastError).</summary>
        public CLDataGLDatItem[] ExecuteByRIDAndNonCanFromGLDatItem(long rid)
        {
            return ExecuteReader("SELECT * FROM GLDatItem WHERE RID = @RID AND (Can IS NULL OR Can <> '9') ORDER BY RID, ItemCD",
                new IDbDataParameter[] { CreateParameter("@RID", rid) });
        }
    }
}
