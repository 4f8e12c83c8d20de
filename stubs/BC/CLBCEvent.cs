// Stand-in for the LRP library's broadcast events (event kinds, event data, TRZ_UP_MST info).
using System;
using System.Collections.Generic;

namespace Talnovan.LRP.BC
{
	/// <summary>Kinds of broadcast events.</summary>
	public enum enBCMessageType
	{
		/// <summary>A transaction command was executed (journaled).</summary>
		TRZ,
		/// <summary>A master table was updated.</summary>
		TRZ_UP_MST,
		/// <summary>A work-sheet row was fetched.</summary>
		WS_GET,
		/// <summary>A work-sheet row changed (realtime update).</summary>
		REALTIME_UPDATE,
		/// <summary>Sending of a tracer container was cancelled.</summary>
		TRZ_CANCEL_CONT,
	}

	/// <summary>An event: its kind and its named values.</summary>
	public class CLBCEventArgsBase : EventArgs
	{
		private readonly enBCMessageType m_type;
		private readonly Dictionary<string, object> m_values;

		public CLBCEventArgsBase(enBCMessageType type, IDictionary<string, object> values)
		{
			m_type = type;
			m_values = new Dictionary<string, object>(values);
		}

		public enBCMessageType BCType { get { return m_type; } }

		/// <summary>The named values of the event.</summary>
		public IReadOnlyDictionary<string, object> Values { get { return m_values; } }

		public override string ToString()
		{
			List<string> parts = new List<string>();
			foreach (KeyValuePair<string, object> kv in m_values)
			{
				parts.Add(kv.Key + "=" + kv.Value);
			}
			return m_type + " {" + string.Join(", ", parts) + "}";
		}
	}

	/// <summary>Handler of received events.</summary>
	public delegate void CLBCEventHandlerBase(object sender, CLBCEventArgsBase e);

	/// <summary>Content of a TRZ_UP_MST event.</summary>
	public class CLBCInfoTRZ_UP_MST
	{
		public const string KEY_MSTTABLENAME = "MstTableName";
		public const string KEY_JNLUPSEQ = "JnlUpSeq";

		private CLBCInfoTRZ_UP_MST(string mstTableName)
		{
			MstTableName = mstTableName;
		}

		/// <summary>Name of the updated master table.</summary>
		public string MstTableName { get; private set; }

		/// <summary>Reads the content of a TRZ_UP_MST event (ArgumentException for another kind).</summary>
		public static CLBCInfoTRZ_UP_MST GetInfo(CLBCEventArgsBase e)
		{
			if (e == null || e.BCType != enBCMessageType.TRZ_UP_MST)
			{
				throw new ArgumentException("not a TRZ_UP_MST event: " + e);
			}
			return new CLBCInfoTRZ_UP_MST((string)e.Values[KEY_MSTTABLENAME]);
		}
	}
}
