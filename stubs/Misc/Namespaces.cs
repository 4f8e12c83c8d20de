// Stand-in for the LRP library's smaller namespaces that src imports without calling anything in them.
namespace Talnovan.LRP.Log.UtilData
{
	/// <summary>Marks the namespace src imports; nothing in it is called.</summary>
	internal static class NamespaceLogUtilData
	{
	}
}

namespace Talnovan.LRP.BC.Utility
{
	/// <summary>Marks the namespace src imports; nothing in it is called.</summary>
	internal static class NamespaceBCUtility
	{
	}
}
