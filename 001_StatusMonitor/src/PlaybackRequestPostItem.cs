/*
 * Extends the library POST request so that, once the request ends, the callback receives the base
 * Exception and StatusCode, the TargetInfo, and a full URL built from the connection settings and
 * the request path.
 */
using System;
using BelroLio.HttpAccessor;
using System.Net;
using System.Net.Sockets;

namespace StatusMonitor
{
	/// <summary>
	/// HTTP POSTリクエスト用の機能を持つクラス
	/// </summary>
	public class PlaybackRequestPostItem : PostItem
	{
		#region デリゲート
		public delegate void MyTerminateConnectionDelegate(Exception e, HttpStatusCode statusCode, TargetInfo targetInfo, string filename);
		#endregion

		#region メンバー変数
		private TargetInfo _TargetInfo;

		private MyTerminateConnectionDelegate _DelegateTerminateConnection;
		#endregion

		#region メンバ変数
		private string _PlayUri;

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

		public string PlayUri
		{
			get
			{
				return _PlayUri;
			}
			set
			{
				_PlayUri = value;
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

			// 末尾の「/」または、先頭の「/」の場合、削除。
			string bp = ConnectInfo.basePath.TrimEnd('/');
			string p = RequestPath.TrimStart('/');
			string str = string.Format("{0}/{1}", bp, p);
			{
                UriBuilder uriBuilder;

                if (ConnectInfo.isUseHTTPS)
                {
                    uriBuilder = new UriBuilder("https", ConnectInfo.serverAddress, HTTPS_PORT_NUMBER, str);
                }
                else
                {
                    uriBuilder = new UriBuilder("http", ConnectInfo.serverAddress, HTTP_PORT_NUMBER, str);
                }
                

				uriBuilder.UserName = ConnectInfo.serverUsername;
				uriBuilder.Password = ConnectInfo.serverPassword;
				
				// Nothing here catches exceptions, so a failure while building the URL or inside
				// the callback leaves Terminate with that exception.
				if (DelegateTerminateConnection != null)
				{
					DelegateTerminateConnection(Exception, StatusCode, this.TargetInfo, uriBuilder.ToString());
				}
			}
		}
		#endregion
	}
}
