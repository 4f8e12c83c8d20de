// Stand-in for the LRP DB library's table GLMstCnt: the queries src/ calls on it.
using System.Data;

namespace Talnovan.LRP.DB
{
    public partial class CLTableGLMstCnt
    {
        /// <summary>The counter definition; null on failure (GetLastError).</summary>
        public CLDataGLMstCnt[] ExecuteByCntCategoryAndCntIDFromGLMstCnt(string cntCategory, string cntID)
        {
            return ExecuteReader("SELECT * FROM GLMstCnt WHERE CntCategory = @CntCategory AND CntID = @CntID",
                new IDbDataParameter[] { CreateParameterW("@CntCategory", cntCategory), CreateParameterW("@CntID", cntID) });
        }
    }
}
