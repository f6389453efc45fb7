/*
 * Performs an HTTP GET for one monitored target and reports the outcome through a callback.
 * ConnectionProcess sends the request to the base class's uriBuilder address and stores the status
 * code and the full response body. Terminate calls the base Terminate, then passes the base
 * Exception and StatusCode, the TargetInfo and ResponseBody to DelegateTerminateConnection if one
 * is set.
 */
using System;
using System.IO;
using System.Net;
using BelroLio.HttpAccessor;

namespace StatusMonitor
{
	/// <summary>
	/// HTTP GETリクエスト用の機能を持つクラス
	/// </summary>
	public class MyGetItem : HttpBase
	{
		#region デリゲート
		public delegate void MyTerminateConnectionDelegate(Exception e, HttpStatusCode statusCode, TargetInfo targetInfo, string responseBody);
		#endregion

		#region メンバー変数
		private TargetInfo _TargetInfo;

		private MyTerminateConnectionDelegate _DelegateTerminateConnection;
		/// <summary>
		/// Starts empty, so the callback receives an empty body when no response was read.
		/// </summary>
		private string _ResponseBody = string.Empty;
		#endregion

		#region プロパティ
		public string ResponseBody
		{
			get { return _ResponseBody; }
			private set { _ResponseBody = value; }
		}

		public MyTerminateConnectionDelegate DelegateTerminateConnection
		{
			get { return _DelegateTerminateConnection; }
			set { _DelegateTerminateConnection = value; }
		}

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
		#endregion

		#region メソッド

		/// <summary>
		/// Runメソッドの終了。
		/// </summary>
		protected override void Terminate()
		{
			base.Terminate();

			// ステータス終了時に呼ばれるデリゲート設定。
			if (DelegateTerminateConnection != null)
			{
				DelegateTerminateConnection(Exception, StatusCode, this.TargetInfo, ResponseBody);
			}
		}

		/// <summary>
		/// リクエストURL ResponseBodyに格納。
		/// </summary>
		protected override void ConnectionProcess()
		{
			HttpWebRequest request = WebRequest.Create(uriBuilder.Uri) as HttpWebRequest;
			request.Method = "GET";
			if (cacheCredential != null)
			{
				request.Credentials = cacheCredential;
			}
			// A timeout of zero or less leaves the request's default timeout in place; the value
			// is in milliseconds.
			if (ConnectInfo.timeout > 0)
			{
				request.Timeout = ConnectInfo.timeout;
			}
			
			using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
			{
				using (Stream stream = response.GetResponseStream())
				{
					using (StreamReader streamReader = new StreamReader(stream, ENC))
					{
						StatusCode = response.StatusCode;
						ResponseBody = streamReader.ReadToEnd();
					}
				}
			}
		}
		#endregion
	}
}
