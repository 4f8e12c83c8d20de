// Stand-in for the LRP DB library's table GLMstCont: the queries src/ calls on it.
using System.Data;

namespace Talnovan.LRP.DB
{
    public partial class CLTableGLMstCont
    {
        /// <summary>Every period row of the container code, oldest StartDT first; null on failure (GetLastError).</summary>
        public CLDataGLMstCont[] ExecuteByContCDFromGLMstCont(string contCD)
        {
            return ExecuteReader("SELECT * FROM GLMstCont WHERE ContCD = @ContCD ORDER BY StartDT",
                new IDbDataParameter[] { CreateParameterW("@ContCD", contCD) });
        }
    }
}
