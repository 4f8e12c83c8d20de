// Stand-in for the LRP library's error object (CLError): an exception carrying an error code, type and message.
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace Talnovan.LRP.Core
{
	/// <summary>
	/// Result of an operation: OK (CL_OK) or an error with code, type, message, the assembly and
	/// method that raised it, a numeric description (e.g. the SQL error number) and the inner exception.
	/// Methods answer it; code that cannot answer it throws it.
	/// </summary>
	public class CLError : Exception
	{
		/// <summary>Error codes.</summary>
		public enum ERRORCODE
		{
			OK = 0,
			/// <summary>A database statement touched or found no row (see IsOKorNoData).</summary>
			DB_NO_DATA,
			ERROR,
			CL_ERROR,
			DEFAULT_ERR,
			ERR_SYSTEM,
			UNEXPECTED,
			PROGRAMERROR,
			IGNORE,
			NOTSET_ERRORID,
			ERRCD_NOTDEFINE,
			TARGET_NONE,
			UPSEQ_ERROR,
			CL_ERR_NG,
			CL_ERR_NOTFOUND,
			CL_ERROR_PARAM,
			CL_ERROR_NO_EXIST_REC,
			CL0001_GENERAL_ERROR,
			CL0002_CHECK_NG,
			CL0003_ALREADY_EXISTS,
			CL0021_EXCLUSIVE_ERROR,
			CL_E_WS_CTLVOL_OVER,
			CL_E_READY_ARRIVED_NEED_CONFIRM,
			/// <summary>Database deadlock or timeout: the transaction may be retried.</summary>
			SQLNETTIMEOUT,
			/// <summary>Any other database error.</summary>
			DB_ERROR,
		}

		/// <summary>Error kinds.</summary>
		public enum ERRORTYPE
		{
			OK = 0,
			UNKNOWN,
			TRZ,
			TRANSACTION,
			TYP_APL,
			CL_ERROR,
			CL_ERROR_SYS,
			CL_ERRORTYPE_INTERNAL,
			EXECUTION_ERROR,
			FILE_NOT_FOUND_ERROR,
			DATABASE,
		}

		/// <summary>The one OK result: success is answered with this instance.</summary>
		public static readonly CLError CL_OK = new CLError(ERRORCODE.OK, ERRORTYPE.OK, "OK");

		/// <summary>Starting value of an insert's result (OK).</summary>
		public static readonly CLError INSERT_SUCCEED = CL_OK;

		private readonly ERRORCODE m_code;
		private readonly ERRORTYPE m_type;
		private readonly string m_message;
		private readonly string m_assemblyName;
		private readonly string m_methodName;
		private readonly int m_description;

		public CLError(string message)
			: this(ERRORCODE.ERROR, ERRORTYPE.UNKNOWN, message, null, null, 0, null) { }

		public CLError(string message, Exception innerException)
			: this(ERRORCODE.ERROR, ERRORTYPE.UNKNOWN, message, null, null, 0, innerException) { }

		public CLError(ERRORCODE code, string message)
			: this(code, ERRORTYPE.UNKNOWN, message, null, null, 0, null) { }

		public CLError(ERRORCODE code, ERRORTYPE type, string message)
			: this(code, type, message, null, null, 0, null) { }

		public CLError(ERRORCODE code, ERRORTYPE type, string message, Exception innerException)
			: this(code, type, message, null, null, 0, innerException) { }

		public CLError(ERRORCODE code, ERRORTYPE type, string message, string assemblyName, string methodName)
			: this(code, type, message, assemblyName, methodName, 0, null) { }

		public CLError(ERRORCODE code, ERRORTYPE type, string message, string assemblyName, string methodName, Exception innerException)
			: this(code, type, message, assemblyName, methodName, 0, innerException) { }

		public CLError(ERRORCODE code, ERRORTYPE type, string message, string assemblyName, string methodName, int errorDescription)
			: this(code, type, message, assemblyName, methodName, errorDescription, null) { }

		public CLError(ERRORCODE code, ERRORTYPE type, string message, string assemblyName, string methodName, int errorDescription, Exception innerException)
			: base(message, innerException)
		{
			m_code = code;
			m_type = type;
			m_message = message;
			m_assemblyName = assemblyName;
			m_methodName = methodName;
			m_description = errorDescription;
		}

		public ERRORCODE ErrCode { get { return m_code; } }
		public ERRORTYPE ErrType { get { return m_type; } }
		public string ErrorMessage { get { return m_message; } }
		public string AssemblyName { get { return m_assemblyName; } }
		public string MethodName { get { return m_methodName; } }
		/// <summary>Numeric detail, e.g. the database error number (-2 = timeout); 0 when none.</summary>
		public int ErrorDescription { get { return m_description; } }

		public override string Message { get { return m_message ?? ""; } }

		/// <summary>True for success.</summary>
		public bool IsOK { get { return m_code == ERRORCODE.OK; } }

		/// <summary>True for success or for DB_NO_DATA (a statement that touched or found no row).</summary>
		public bool IsOKorNoData { get { return m_code == ERRORCODE.OK || m_code == ERRORCODE.DB_NO_DATA; } }

		/// <summary>Two results are equal when both are OK, or when they are the same object.</summary>
		public static bool operator ==(CLError a, CLError b)
		{
			if (ReferenceEquals(a, b)) return true;
			if (a is null || b is null) return false;
			return a.IsOK && b.IsOK;
		}

		public static bool operator !=(CLError a, CLError b)
		{
			return !(a == b);
		}

		public override bool Equals(object obj)
		{
			return this == (obj as CLError);
		}

		public override int GetHashCode()
		{
			return IsOK ? 0 : RuntimeHelpers.GetHashCode(this);
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("CLError ").Append(m_code).Append('/').Append(m_type).Append(": ").Append(m_message);
			if (!string.IsNullOrEmpty(m_assemblyName)) sb.Append(" [").Append(m_assemblyName).Append(']');
			if (!string.IsNullOrEmpty(m_methodName)) sb.Append(" (").Append(m_methodName).Append(')');
			if (m_description != 0) sb.Append(" #").Append(m_description);
			if (InnerException != null) sb.Append(Environment.NewLine).Append(" ---> ").Append(InnerException.ToString());
			return sb.ToString();
		}
	}
}
