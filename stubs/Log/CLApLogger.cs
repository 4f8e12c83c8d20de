// Stand-in for the LRP library's application logger (CLApLogger): static shortcuts to the default logger.
using System;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Core
{
	/// <summary>Static shortcuts to LogMan's default logger.</summary>
	public static class CLApLogger
	{
		public static void LogError(string message, Exception exception) { LogMan.GetDefaultCategory().Error(message, exception); }
	}
}
