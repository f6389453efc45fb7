using System;
using System.ServiceProcess;

namespace SELREVIO.ipc
{
	// The content manager's media server service (MMSrv).
	public class MMSrv : IpcObjectSingleton<MMSrv>
	{
		public const string ServiceName = "MMSrv";

		// Custom service command that asks MMSrv to read its log settings again.
		public const int UpdateLogParamCommand = 128;

		public void UpdateLogParam()
		{
			using (ServiceController controller = new ServiceController(ServiceName)) {
				if (controller.Status == ServiceControllerStatus.Running)
					controller.ExecuteCommand(UpdateLogParamCommand);
			}
		}
	}
}
