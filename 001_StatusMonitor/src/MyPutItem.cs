/*
 * Extends the library PUT request so that, when a request ends, the callback receives the base
 * Exception and StatusCode together with the TargetInfo the request was made for.
 */
using System;
using BelroLio.HttpAccessor;
using System.Net.Sockets;
using System.Net;

namespace StatusMonitor
{
	/// <summary>
	/// HTTP PUTリクエスト用の機能を持つクラス
	/// </summary>
	public class MyPutItem : PutItem
	{
		#region デリゲート
		public delegate void MyTerminateConnectionDelegate(Exception e, HttpStatusCode statusCode, TargetInfo targetInfo);
		#endregion

		#region メンバー変数
		private TargetInfo _TargetInfo;

		private MyTerminateConnectionDelegate _DelegateTerminateConnection;
		#endregion

		#region プロパティ
		public TargetInfo TargetInfo
		{
			get
			{
				return _TargetInfo;
			}
			set
			{
				_TargetInfo = value;
			}
		}

		public MyTerminateConnectionDelegate DelegateTerminateConnection
		{
			get { return _DelegateTerminateConnection; }
			set { _DelegateTerminateConnection = value; }
		}

		#endregion

		#region メソッド

		/// <summary>
		/// Runメソッドの終了。
		/// </summary>
		protected override void Terminate()
		{
			// The base Terminate runs first, so its work is done before the callback is invoked;
			// the callback is skipped when none is set.
			base.Terminate();

			// ステータス終了時に呼ばれるデリゲート設定。
			if (DelegateTerminateConnection != null)
			{
				DelegateTerminateConnection(Exception, StatusCode, this.TargetInfo);
			}
		}
		#endregion
	}
}
