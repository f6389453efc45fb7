using System;
using log4net;
using System.Runtime.Remoting;
using SELREVIO.util;

// プロセス間で利用する定数のオブジェクト
namespace SELREVIO.ipc
{
	public class IpcObjectSingleton<ThisType> : MarshalByRefObject
	{
		// クライアント無しで IPC 接続用オブジェクトを作成
		// IIS 等から利用する際に接続状態を維持する目的
		//  IIS は IPC の接続を維持していないと接続が切れる様子
		internal static IpcObjectSingleton<ThisType> CreateInstance()
		{
			Type type = typeof( ThisType );
			try {
				// ThisType needs a public parameterless constructor; a failure is logged and gives
				// null.
				IpcObjectSingleton<ThisType> result = (IpcObjectSingleton<ThisType>) Activator.CreateInstance( type );
				RemotingServices.Marshal( result, type.Name, type );
				return result;
			}
			catch (Exception ex) {
				LogManager.GetLogger( "ipc.Logger" ).Warn( String.Format( "An exception occurred while creating {0} instance. : {1}", type.Name, ex.Message.ToLogStr() ) );
			}
			return null;
		}

		public static ThisType instance
		{
			get {
				// 通常のクライアントの接続点からですな
				Type type = typeof(ThisType);
				// Test makes one real call, so an unreachable server fails here rather than at
				// first use.
				Object obj = Activator.GetObject(type, "ipc://" + IpcServer.portName + "/" + type.Name);
				(obj as IpcObjectSingleton<ThisType>).Test();
				return (ThisType)obj;
			}
		}

		public void Test()
		{
		}

		/// <summary>
		/// A null lease never expires, which keeps the published object reachable for as long as
		/// the process runs.
		/// </summary>
		public override object InitializeLifetimeService()
		{
			return null;
		}

		internal void Disconnect()
		{
			try {
				OnDisconnect();
			}
			catch (Exception ) {
			}
			try {
				RemotingServices.Disconnect(this);
			}
			catch (Exception ) {
			}
		}
		protected virtual void OnDisconnect()
		{
		}
	}
}
