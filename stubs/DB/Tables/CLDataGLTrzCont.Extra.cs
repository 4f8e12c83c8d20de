// Stand-in for the LRP DB library's table GLTrzCont: the queries src/ calls on it.
using System.Data;

namespace Talnovan.LRP.DB
{
    public partial class CLTableGLTrzCont
    {
        /// <summary>The RID's rows that are not cancelled (Can other than "9"), in key order; null on failure (GetLastError).</summary>
        public CLDataGLTrzCont[] ExecuteByRIDAndNonCanFromGLTrzCont(long rid)
        {
            return ExecuteReader("SELECT * FROM GLTrzCont WHERE RID = @RID AND (Can IS NULL OR Can <> '9') ORDER BY RID, InContSeq",
                new IDbDataParameter[] { CreateParameter("@RID", rid) });
        }

        /// <summary>The RID's container InContSeq unless cancelled (Can other than "9"); null on failure (GetLastError).</summary>
        public CLDataGLTrzCont[] ExecuteByRIDAndInContSeqAndNonCanFromGLTrzCont(long rid, int inContSeq)
        {
            return ExecuteReader("SELECT * FROM GLTrzCont WHERE RID = @RID AND InContSeq = @InContSeq AND (Can IS NULL OR Can <> '9')",
                new IDbDataParameter[] { CreateParameter("@RID", rid), CreateParameter("@InContSeq", inContSeq) });
        }
    }
}
