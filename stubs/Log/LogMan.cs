// Stand-in for the LRP library's logging (LogMan, ILog, CLStbLogIF): writes to stderr, or appends to the settings' log file.
using System;
using System.IO;
using System.Text;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.Log
{
	/// <summary>A logger.</summary>
	public interface ILog
	{
		bool IsDebugEnabled { get; }
		void Debug(string message);
		void Debug(string message, Exception exception);
		void Info(string message);
		void Info(string message, Exception exception);
		void Warn(string message);
		void Warn(string message, Exception exception);
		void Error(string message);
		void Error(string message, Exception exception);
		void Fatal(string message);
		void Fatal(string message, Exception exception);
	}

	/// <summary>Gives out loggers.</summary>
	public static class LogMan
	{
		/// <summary>Environment variable turning DEBUG lines on ("1").</summary>
		public const string DEBUG_ENV = "TRZ_LOG_DEBUG";

		private static readonly ILog s_default = new CLStbLogIF("DEFAULT");

		/// <summary>The application's logger.</summary>
		public static ILog GetDefaultCategory()
		{
			return s_default;
		}
	}

	/// <summary>
	/// Writes "time LEVEL [category] message" lines (and the exception) to the log file named in the
	/// settings (CLAPF.LogFilePath), or to stderr when none is set or the settings cannot be read.
	/// </summary>
	public class CLStbLogIF : ILog
	{
		private static readonly object s_lock = new object();
		private readonly string m_category;

		public CLStbLogIF(string category)
		{
			m_category = category;
		}

		public bool IsDebugEnabled { get { return Environment.GetEnvironmentVariable(LogMan.DEBUG_ENV) == "1"; } }

		public void Debug(string message) { if (IsDebugEnabled) Write("DEBUG", message, null); }
		public void Debug(string message, Exception exception) { if (IsDebugEnabled) Write("DEBUG", message, exception); }
		public void Info(string message) { Write("INFO", message, null); }
		public void Info(string message, Exception exception) { Write("INFO", message, exception); }
		public void Warn(string message) { Write("WARN", message, null); }
		public void Warn(string message, Exception exception) { Write("WARN", message, exception); }
		public void Error(string message) { Write("ERROR", message, null); }
		public void Error(string message, Exception exception) { Write("ERROR", message, exception); }
		public void Fatal(string message) { Write("FATAL", message, null); }
		public void Fatal(string message, Exception exception) { Write("FATAL", message, exception); }

		private void Write(string level, string message, Exception exception)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff")).Append(' ').Append(level)
			  .Append(" [").Append(m_category).Append("] ").Append(message);
			if (exception != null)
			{
				sb.Append(Environment.NewLine).Append(exception.ToString());
			}
			string line = sb.ToString();

			string file = LogFile();
			lock (s_lock)
			{
				if (file != null)
				{
					try
					{
						File.AppendAllText(file, line + Environment.NewLine, Encoding.UTF8);
						return;
					}
					catch (IOException)
					{
					}
					catch (UnauthorizedAccessException)
					{
					}
				}
				Console.Error.WriteLine(line);
			}
		}

		private static string LogFile()
		{
			try
			{
				return CLAPF.Instance.LogFilePath;
			}
			catch (Exception)
			{
				// no settings yet: stderr
				return null;
			}
		}
	}
}
