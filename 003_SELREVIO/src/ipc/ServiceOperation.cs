using System;
using System.ServiceProcess;

namespace SELREVIO.ipc
{
	// Operations on other Windows services, run by the service's own account.
	public class ServiceOperation : IpcObjectSingleton<ServiceOperation>
	{
		// Stops the service, waiting up to timeout for each state change, then starts it again.
		public void Restart(string serviceName, TimeSpan timeout)
		{
			using (ServiceController controller = new ServiceController(serviceName)) {
				if (controller.Status != ServiceControllerStatus.Stopped && controller.Status != ServiceControllerStatus.StopPending)
					controller.Stop();
				controller.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
				controller.Start();
				controller.WaitForStatus(ServiceControllerStatus.Running, timeout);
			}
		}
	}
}
