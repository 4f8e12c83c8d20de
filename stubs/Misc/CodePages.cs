// Stand-in for the LRP library's start-up: makes the Shift-JIS code page (932) available before any use.
using System.Runtime.CompilerServices;
using System.Text;

namespace Talnovan.LRP
{
	internal static class CodePages
	{
		/// <summary>Runs when the library is first touched: registers the code page encodings (Encoding.GetEncoding(932)).</summary>
#pragma warning disable CA2255 // the library registers the code pages itself, before any of its code runs
		[ModuleInitializer]
#pragma warning restore CA2255
		internal static void Register()
		{
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
		}
	}
}
