// Stand-in for the LRP DB library's table GLDatRNO: the queries src/ calls on it.
using System.Data;

namespace Talnovan.LRP.DB
{
    public partial class CLTableGLDatRNO
    {
        /// <summary>The RID's rows that are not cancelled (Can other than "9"), in key order; null on failure (GetLastError).</summary>
        public CLDataGLDatRNO[] ExecuteByRIDAndNonCanFromGLDatRNO(long rid)
        {
            return ExecuteReader("SELECT * FROM GLDatRNO WHERE RID = @RID AND (Can IS NULL OR Can <> '9') ORDER BY RID, ContGrCD",
                new IDbDataParameter[] { CreateParameter("@RID", rid) });
        }
    }
}
