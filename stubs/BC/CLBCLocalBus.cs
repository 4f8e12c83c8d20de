// Stand-in for the LRP library's broadcast transport: an in-process bus between local senders and receivers.
using System;
using System.Collections.Generic;
using Talnovan.LRP.BC.Rcv;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.BC.Base
{
	/// <summary>The receivers of this process; an event goes to every live receiver whose filter takes its kind.</summary>
	internal static class CLBCLocalBus
	{
		private static readonly object s_lock = new object();
		private static readonly List<CLBCRcvLocal> s_receivers = new List<CLBCRcvLocal>();

		internal static void Register(CLBCRcvLocal rcv)
		{
			lock (s_lock)
			{
				s_receivers.Add(rcv);
			}
		}

		internal static void Unregister(CLBCRcvLocal rcv)
		{
			lock (s_lock)
			{
				s_receivers.Remove(rcv);
			}
		}

		/// <summary>Logs the event and hands it to the receivers, in the sender's thread; a failing handler is logged and skipped.</summary>
		internal static void Put(CLBCEventArgsBase e)
		{
			ILog log = LogMan.GetDefaultCategory();
			log.Info("BC event: " + e);
			CLBCRcvLocal[] receivers;
			lock (s_lock)
			{
				receivers = s_receivers.ToArray();
			}
			foreach (CLBCRcvLocal rcv in receivers)
			{
				try
				{
					rcv.Deliver(e);
				}
				catch (Exception ex)
				{
					log.Error("BC event handler failed: " + e, ex);
				}
			}
		}
	}
}
