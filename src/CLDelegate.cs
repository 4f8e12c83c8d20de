/*
 * Delegate types: two parameterless creators of CLTrzInputPrm and CLTrzReturnPrm, and one mapping
 * a CLTrzInputPrm to a CLTrzReturnPrm.
 */
namespace Talnovan.LRP.Trz
{
    internal delegate CLTrzInputPrm CreateInputPrmDelegate();
    internal delegate CLTrzReturnPrm CreateReturnPrmDelegate();
    internal delegate CLTrzReturnPrm ExecuteCommandDelegate(CLTrzInputPrm prm);
}
