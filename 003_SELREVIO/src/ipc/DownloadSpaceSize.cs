namespace SELREVIO.ipc
{
	// Published by IpcServer beside the other singletons; no caller uses a member of it yet.
	public class DownloadSpaceSize : IpcObjectSingleton<DownloadSpaceSize>
	{
	}
}
