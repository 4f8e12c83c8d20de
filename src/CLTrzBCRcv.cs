/*
 * A singleton listens for master-maintenance update broadcasts through a local receiver filtered
 * to one message type. When a message names either WS master table, it resets the WS cache and
 * logs. For the other listed tables it only logs, and it ignores unlisted names. On process exit
 * the handler is detached and the receiver is disposed.
 */
using System;
using Talnovan.LRP.BC;
using Talnovan.LRP.BC.Rcv;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;
using Talnovan.LRP.Core;
namespace Talnovan.LRP.Trz
{
	/// <summary>
	/// TRZカスタム用通知コールバッククラス
	/// </summary>
	internal class CLTrzBCRcv
	{
		/// <summary>
		/// syncオブジェクト
		/// </summary>
		static Object s_objLock = new Object();

		/// <summary>
		/// 当クラスのインスタンス
		/// </summary>
		static CLTrzBCRcv s_instance = null;

		/// <summary>
		/// BC受信ローカル通知クラスインスタンス
		/// </summary>
		private CLBCRcvLocal m_rcv;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		CLTrzBCRcv()
		{
			m_rcv = new CLBCRcvLocal();
			//マスタメンテ更新通知の受け取り設定
			m_rcv.AddNotifyFilter(enBCMessageType.TRZ_UP_MST);

			// The handler receives whatever the receiver raises, so BCEvent checks the type again.
			m_rcv.BCEvent += new CLBCEventHandlerBase(BCEvent);

			//AppDomainが終了するときのイベントハンドラを設定する
			AppDomain.CurrentDomain.ProcessExit += new EventHandler(ProcessExit);

		}

		/// <summary>
		/// BC通知処理（キャッシュ削除 -> 内容をResetさせる）
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BCEvent(object sender, CLBCEventArgsBase e)
		{
			// Only the update type added as a filter in the constructor is handled; any other type
			// falls through with no effect.
			if (e.BCType == enBCMessageType.TRZ_UP_MST)
			{
				CLBCInfoTRZ_UP_MST info = CLBCInfoTRZ_UP_MST.GetInfo(e);
				switch (info.MstTableName)
				{
					//分類
					case "MstItemGr":
						CLTrzLogger.LogInfo("マスタメンテイベント受信、キャッシュ再読込：" + info.MstTableName);
						break;
					//勘定科目
					case "MstAna":
						CLTrzLogger.LogInfo("マスタメンテイベント受信、キャッシュ再読込：" + info.MstTableName);
						break;
					//勘定科目
					case "MstAnaItem":
						CLTrzLogger.LogInfo("マスタメンテイベント受信、キャッシュ再読込：" + info.MstTableName);
						break;
					case "MstOnlProtocol":
						CLTrzLogger.LogInfo("マスタメンテイベント受信、キャッシュ再読込：" + info.MstTableName);
						break;
					//WSマスタ、WS起票部プロパティ
					case "GLMstWS":
					// Both WS tables share one reset, so an update to either clears the same
					// cache.
					case "GLMstWSItem":
						//キャッシュのReset
						CLTrzMstWSCacheUtil.ResetInstance();
						CLTrzLogger.LogInfo("マスタメンテイベント受信、キャッシュ再読込：" + info.MstTableName);
						break;
				}
			}
		}

		#region アプリケーションドメインが終了するときのイベントハンドラの実装
		private void ProcessExit(object sender, EventArgs e)
		{
			// A fresh delegate removes the earlier subscription because delegate equality compares
			// target and method.
			m_rcv.BCEvent -= new CLBCEventHandlerBase(BCEvent);
			m_rcv.Dispose();
			m_rcv = null;
		}
		#endregion

		/// <summary>
		/// 当クラスのインスタンス
		/// </summary>
		internal static CLTrzBCRcv Instance
		{
			get
			{
				// The outer check skips the lock once the instance exists. The inner check stops
				// two threads that both saw null from each building an instance, which would
				// register the handlers twice.
				if (s_instance == null)
				{
					lock (s_objLock)
					{
						if (s_instance == null)
						{
							s_instance = new CLTrzBCRcv();
							s_instance.Init();
						}
					}
				}
				return s_instance;
			}
		}

		internal void Init()
		{
		}
	}
}
