// Stand-in for the LRP library's local event receiver (CLBCRcvLocal).
using System;
using System.Collections.Generic;
using Talnovan.LRP.BC.Base;

namespace Talnovan.LRP.BC.Rcv
{
	/// <summary>Receives the events of this process whose kind was added with AddNotifyFilter, until disposed.</summary>
	public class CLBCRcvLocal : IDisposable
	{
		private readonly object m_lock = new object();
		private readonly HashSet<enBCMessageType> m_filter = new HashSet<enBCMessageType>();
		private bool m_disposed;

		public CLBCRcvLocal()
		{
			CLBCLocalBus.Register(this);
		}

		/// <summary>Raised for each received event.</summary>
		public event CLBCEventHandlerBase BCEvent;

		/// <summary>Takes events of this kind.</summary>
		public void AddNotifyFilter(enBCMessageType type)
		{
			lock (m_lock)
			{
				m_filter.Add(type);
			}
		}

		internal void Deliver(CLBCEventArgsBase e)
		{
			CLBCEventHandlerBase handler;
			lock (m_lock)
			{
				if (m_disposed || !m_filter.Contains(e.BCType))
				{
					return;
				}
				handler = BCEvent;
			}
			if (handler != null)
			{
				handler(this, e);
			}
		}

		public void Dispose()
		{
			lock (m_lock)
			{
				m_disposed = true;
			}
			CLBCLocalBus.Unregister(this);
		}
	}
}
