// Stand-in for the LRP DB library's table GLMstContGr: the queries src/ calls on it.
using System.Data;

namespace Talnovan.LRP.DB
{
    public partial class CLTableGLMstContGr
    {
        /// <summary>The container group's row; null on failure (GetLastError).</summary>
        public CLDataGLMstContGr[] ExecuteByContGrCDFromGLMstContGr(string contGrCD)
        {
            return ExecuteReader("SELECT * FROM GLMstContGr WHERE ContGrCD = @ContGrCD",
                new IDbDataParameter[] { CreateParameterW("@ContGrCD", contGrCD) });
        }
    }
}
