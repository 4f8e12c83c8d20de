// Stand-in for the LRP library's local event sender (CLBCSndLocal).
using System;
using System.Collections.Generic;
using Talnovan.LRP.BC.Base;

namespace Talnovan.LRP.BC.Snd
{
	/// <summary>Sends events to the receivers of this process (CLBCRcvLocal); each send is logged.</summary>
	public static class CLBCSndLocal
	{
		/// <summary>A command was executed and journaled.</summary>
		public static void PutEventTRZ(string cmdType, long jnlUpSeq, string keyCategory, string key)
		{
			Put(enBCMessageType.TRZ, "CmdType", cmdType, "JnlUpSeq", jnlUpSeq, "KeyCategory", keyCategory, "Key", key);
		}

		/// <summary>A master table was updated.</summary>
		public static void PutEventTRZ_UP_MST(string mstTableName, long jnlUpSeq)
		{
			Put(enBCMessageType.TRZ_UP_MST, CLBCInfoTRZ_UP_MST.KEY_MSTTABLENAME, mstTableName, CLBCInfoTRZ_UP_MST.KEY_JNLUPSEQ, jnlUpSeq);
		}

		/// <summary>A work-sheet row was fetched.</summary>
		public static void PutEventWS_GET(string assyDT, string wsCD, int wsSeq, long rid, string getTyp)
		{
			Put(enBCMessageType.WS_GET, "AssyDT", assyDT, "WSCD", wsCD, "WSSeq", wsSeq, "RID", rid, "GetTyp", getTyp);
		}

		/// <summary>A work-sheet row changed.</summary>
		public static void PutEventREALTIME_UPDATE(string wsCD, int wsSeq, long rid, string assyDT)
		{
			Put(enBCMessageType.REALTIME_UPDATE, "WSCD", wsCD, "WSSeq", wsSeq, "RID", rid, "AssyDT", assyDT);
		}

		/// <summary>Sending of a tracer container was cancelled.</summary>
		public static void PutEventTRZ_CANCEL_CONT(long rid, int inContSeq)
		{
			Put(enBCMessageType.TRZ_CANCEL_CONT, "RID", rid, "InContSeq", inContSeq);
		}

		private static void Put(enBCMessageType type, params object[] nameValues)
		{
			Dictionary<string, object> values = new Dictionary<string, object>();
			for (int i = 0; i + 1 < nameValues.Length; i += 2)
			{
				values[(string)nameValues[i]] = nameValues[i + 1];
			}
			CLBCLocalBus.Put(new CLBCEventArgsBase(type, values));
		}
	}
}
