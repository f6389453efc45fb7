/*
 * Sets up the process's IPC endpoint. It registers a channel named portName, then publishes one
 * object of each service type through IpcObjectSingleton.CreateInstance and keeps the handles in
 * static fields. On Windows the channel carries a security descriptor whose DACL lists well-known
 * service accounts, IIS application pool identities and named local accounts resolved by
 * LookupAccount; on Mono it uses plain server and client channels. Disconnect withdraws the
 * objects again.
 */
using System;
using System.Text;
using System.Security.AccessControl;
using System.Security.Principal;
using SELREVIO.util;

namespace SELREVIO.ipc
{
	public class IpcServer
	{
		private static IpcObjectSingleton<Logger>            logger = null;
		private static IpcObjectSingleton<StatusCounter>     statusCounter = null;
		private static IpcObjectSingleton<FileOperation>     fileOperation = null;
		private static IpcObjectSingleton<Registry>          registry = null;
		private static IpcObjectSingleton<MMSrv>             mmsrv = null;
		private static IpcObjectSingleton<DownloadSpaceSize> downloadSpaceSize = null;
		private static IpcObjectSingleton<DownloadOperation> downloadOperation = null;
		private static IpcObjectSingleton<PluginCaller>      pluginCaller = null;
		private static IpcObjectSingleton<ServiceOperation>  serviceOperation = null;
		private static IpcObjectSingleton<DbControler>       dbControler = null;
		private static IpcObjectSingleton<LoopRecControler>  loopRecControler = null;
		private static IpcObjectSingleton<WatchesDB>         watchesDB = null;
		private static IpcObjectSingleton<StorageDB>         storageDB = null;
		
		public const string portName = "SELREVIO.IpcPortName";

		/// <summary>
		/// Returns false with nothing published when channel registration throws. An object whose
		/// creation fails is logged by CreateInstance and left null, and Prepare still returns
		/// true.
		/// </summary>
		public static bool Prepare()
		{
			try {
				// Mono has neither security descriptors for IPC channels nor Advapi32; the secured
				// channel stays in a method of its own, which Mono then never compiles. Nor does Mono
				// load a client channel on demand, which the service's own calls need.
				if (Type.GetType("Mono.Runtime") != null) {
					System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel( new System.Runtime.Remoting.Channels.Ipc.IpcServerChannel( portName ), false );
					System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel( new System.Runtime.Remoting.Channels.Ipc.IpcClientChannel( new System.Collections.Hashtable { { "name", "ipc client" } }, null ), false );
				}
				else
					RegisterSecuredChannel();
			}
			catch (Exception ex) {
				log4net.LogManager.GetLogger( "ipc.Logger" ).Error( "An exception occurred while preparing IPC server channel. : " + ex.Message.ToLogStr() );
				return false;
			}

			void RegisterSecuredChannel() {
				// Every entry grants all access rights to one account. An account that doesn't
				// resolve yields a null Sid, and AddAccessControlList skips it, so a missing
				// application pool doesn't stop registration.
				DiscretionaryAcl dacl = new DiscretionaryAcl(false, false, 1);
				AddAccessControlList(dacl, new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null), AccessControlType.Allow);
				AddAccessControlList(dacl, new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null), AccessControlType.Allow);
				AddAccessControlList(dacl, new SecurityIdentifier(WellKnownSidType.LocalServiceSid, null), AccessControlType.Allow);
				AddAccessControlList(dacl, new SecurityIdentifier(WellKnownSidType.NetworkServiceSid, null), AccessControlType.Allow);
				AddAccessControlList(dacl, new LookupAccount( null, @"IIS AppPool\DefaultAppPool" ).Sid, AccessControlType.Allow);
				AddAccessControlList(dacl, new LookupAccount( null, @"IIS AppPool\ASP.NET v4.0" ).Sid, AccessControlType.Allow);
				AddAccessControlList(dacl, new LookupAccount( null, @"IIS AppPool\MeApiAppPool" ).Sid, AccessControlType.Allow);
				AddAccessControlList(dacl, new LookupAccount(null, @"MeOperator").Sid, AccessControlType.Allow);
				AddAccessControlList(dacl, new LookupAccount(null, @"ASPNET").Sid, AccessControlType.Allow);

				// No owner or group is supplied, so both are defaulted. Because a DACL is present,
				// accounts it doesn't list are refused.
				CommonSecurityDescriptor sd = new CommonSecurityDescriptor(false, false, ControlFlags.OwnerDefaulted | ControlFlags.GroupDefaulted | ControlFlags.DiscretionaryAclPresent, null, null, null, dacl);

				// ポート番号は IIS から接続する際に使用する為、IIS のアプリケーションプール上での設定と合わせている必要があり。
				System.Collections.Hashtable options = new System.Collections.Hashtable();
				options[ "portName" ] = portName;
				System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel( new System.Runtime.Remoting.Channels.Ipc.IpcServerChannel(options, null, sd ), false );
			}
			
			// Each object's URI is its type name, so each type can be published only once.
			logger            = IpcObjectSingleton<Logger           >.CreateInstance();
			statusCounter     = IpcObjectSingleton<StatusCounter    >.CreateInstance();
			fileOperation     = IpcObjectSingleton<FileOperation    >.CreateInstance();
			registry          = IpcObjectSingleton<Registry         >.CreateInstance();
			mmsrv             = IpcObjectSingleton<MMSrv            >.CreateInstance();
			downloadSpaceSize = IpcObjectSingleton<DownloadSpaceSize>.CreateInstance();
			downloadOperation = IpcObjectSingleton<DownloadOperation>.CreateInstance();
			pluginCaller      = IpcObjectSingleton<PluginCaller     >.CreateInstance();
			serviceOperation  = IpcObjectSingleton<ServiceOperation >.CreateInstance();
			dbControler       = IpcObjectSingleton<DbControler      >.CreateInstance();
			loopRecControler  = IpcObjectSingleton<LoopRecControler >.CreateInstance();
			watchesDB         = IpcObjectSingleton<WatchesDB        >.CreateInstance();
			storageDB         = IpcObjectSingleton<StorageDB        >.CreateInstance();
			return true;
		}

		/// <summary>
		/// Disconnects in reverse order of creation, from storageDB back to statusCounter. Each
		/// object's OnDisconnect hook runs first, so FileOperation deletes its impersonation
		/// account here. Nulling each field makes a second call do nothing.
		/// </summary>
		public static void Disconnect()
		{
			if (storageDB != null) {
				storageDB.Disconnect();
				storageDB = null;
			}
			if (watchesDB != null) {
				watchesDB.Disconnect();
				watchesDB = null;
			}
			if (loopRecControler != null) {
				loopRecControler.Disconnect();
				loopRecControler = null;
			}
			if (dbControler != null) {
				dbControler.Disconnect();
				dbControler = null;
			}
			if (serviceOperation != null) {
				serviceOperation.Disconnect();
				serviceOperation = null;
			}
			if (pluginCaller != null) {
				pluginCaller.Disconnect();
				pluginCaller = null;
			}
			if (downloadOperation != null) {
				downloadOperation.Disconnect();
				downloadOperation = null;
			}
			if (downloadSpaceSize != null) {
				downloadSpaceSize.Disconnect();
				downloadSpaceSize = null;
			}
			if (mmsrv != null) {
				mmsrv.Disconnect();
				mmsrv = null;
			}
			if (registry != null) {
				registry.Disconnect();
				registry = null;
			}
			if (fileOperation != null) {
				fileOperation.Disconnect();
				fileOperation = null;
			}
			if (statusCounter != null) {
				statusCounter.Disconnect();
				statusCounter = null;
			}
		}

		/// <summary>
		/// Adds an allow or deny entry with every access bit set (mask -1) and no inheritance. A
		/// null dacl or sid adds nothing but still returns true; false comes only when AddAccess
		/// throws, and callers ignore the result.
		/// </summary>
		private static bool AddAccessControlList( DiscretionaryAcl dacl, SecurityIdentifier sid, AccessControlType type)
		{
			try {
				if (dacl!=null && sid!=null) {
					dacl.AddAccess( type, sid, -1, InheritanceFlags.None, PropagationFlags.None );
				}
				return true;
			}
			catch( Exception ) {
			}
			return false;
		}

		/// <summary>
		/// Resolves an account name to its SID through the Win32 LookupAccountName; a null
		/// ServerName means the local system. Sid and DomainName stay null when the name can't be
		/// resolved.
		/// </summary>
		private class LookupAccount
		{
			const int ERROR_SUCCESS = 0;
			const int ERROR_INSUFFICIENT_BUFFER = 122;

			public readonly SecurityIdentifier Sid;
			public readonly string DomainName;

			[System.Runtime.InteropServices.DllImport("Advapi32.dll", SetLastError = true)]
			private static extern int LookupAccountName(
				string ServerName,
				string AccountName,
				IntPtr SidBuf,
				ref int SidSize,
				System.Text.StringBuilder DomainNameBuf,
				ref int DomainNameSize,
				ref Int16 SidUse
			);
		
			public LookupAccount( string ServerName, string AccountName )
			{
				int SidSize = 0;
				int cchDomainName = 0;
				Int16 SidUse = new Int16();
			
				// 二回呼ぶ。
				// まず、SID サイズを取得するため 一回呼ぶ
				IntPtr bufSID = IntPtr.Zero;
				// With no buffers and zero sizes this call fails, and it reports the needed SID
				// size in bytes and domain length in characters.
				LookupAccountName(
					ServerName,
					AccountName,
					bufSID,                 // SID buffer
					ref SidSize,            // size of SID buffer, bytes
					null,                   // domain name buffer
					ref cchDomainName,      // size of domain name buffer, TCHARs
					ref SidUse              // receives type of SID
				);

				// エラーじゃないと困る。
				if (System.Runtime.InteropServices.Marshal.GetLastWin32Error() != ERROR_INSUFFICIENT_BUFFER) {
					// Any other error, such as an unknown account, ends here with Sid null;
					// SetLastError = true makes GetLastWin32Error return this call's own code.
					return;
				}

				// ここから二回呼ぶで正しい。
				StringBuilder bufDomainName = new StringBuilder(cchDomainName);
				// Unmanaged buffer of the reported size, freed below whether or not the second
				// call succeeds.
				bufSID = System.Runtime.InteropServices.Marshal.AllocHGlobal(SidSize);
				if (LookupAccountName(
					ServerName,
					AccountName,
					bufSID,                 // SID buffer
					ref SidSize,            // size of SID buffer, bytes
					bufDomainName,          // domain name buffer
					ref cchDomainName,      // size of domain name buffer, TCHARs
					ref SidUse              // receives type of SID
				)!=0) {
					// A nonzero return means success; the SID is built from the buffer before the
					// buffer is freed.
					Sid = new SecurityIdentifier(bufSID);
					DomainName = bufDomainName.ToString();
				}
				System.Runtime.InteropServices.Marshal.FreeHGlobal(bufSID);
			}
		}
	}
}
