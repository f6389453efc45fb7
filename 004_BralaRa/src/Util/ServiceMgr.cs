/*
 * Wraps a Windows service controller so that callers can stop or start a service and have it
 * returned to the state it had at construction. The constructor records the initial status. Start,
 * Stop and RestoreStatus act on the live service; each catches its exceptions and keeps only the
 * latest message in LastError. Dispose calls RestoreStatus without waiting, then releases the
 * controller.
 */
using System.ServiceProcess;
using System;

namespace BralaRa.Util
{
    internal class ServiceMgr : IDisposable
    {
        private ServiceController sc;
        private ServiceControllerStatus initialStatus;

        public ServiceMgr(string name)
        {
            sc = new ServiceController(name);

            if (sc != null)
            {
                try
                {
                    // If the status cannot be read, initialStatus stays at the enum's default
                    // value 0, which matches none of the states compared in RestoreStatus, so
                    // restoring then does nothing.
                    initialStatus = sc.Status;
                }
                catch (Exception e)
                {
                    LastError = e.Message;
                }
            }
        }

        public string LastError { get; private set; }

        public void Dispose()
        {
            // Restoring happens before disposing because it needs the controller, and it does not
            // wait for the service to reach the new state.
            RestoreStatus(false);

            if (sc != null)
            {
                sc.Dispose();
                sc = null;
            }
        }

        public void Start(bool wait)
        {
            if (sc != null)
            {
                try
                {
                    sc.Start();

                    if (wait)
                    {
                        sc.WaitForStatus(ServiceControllerStatus.Running);
                    }
                }
                catch (Exception e)
                {
                    LastError = e.Message;
                }
            }
        }

        public void Stop(bool wait)
        {
            if (sc != null)
            {
                try
                {
                    sc.Stop();

                    if (wait)
                    {
                        sc.WaitForStatus(ServiceControllerStatus.Stopped);
                    }
                }
                catch (Exception e)
                {
                    LastError = e.Message;
                }
            }
        }

        public void RestoreStatus(bool wait)
        {
            if (sc != null)
            {
                try
                {
                    var currentStatus = sc.Status;

                    // Pending states are waited out first and then compared with the initial
                    // state. Example: with initial Running and current StopPending, it waits until
                    // Stopped and then starts the service again. Paused and continue states have
                    // no case and are left as they are.
                    switch (currentStatus)
                    {
                        case ServiceControllerStatus.Stopped:
                            if (initialStatus == ServiceControllerStatus.StartPending || initialStatus == ServiceControllerStatus.Running)
                            {
                                Start(wait);
                            }
                            break;
                        case ServiceControllerStatus.StartPending:
                            // WaitForStatus without a timeout blocks until the state is reached.
                            sc.WaitForStatus(ServiceControllerStatus.Running);
                            if (initialStatus == ServiceControllerStatus.Stopped || initialStatus == ServiceControllerStatus.StopPending)
                            {
                                Stop(wait);
                            }
                            break;
                        case ServiceControllerStatus.StopPending:
                            sc.WaitForStatus(ServiceControllerStatus.Stopped);
                            if (initialStatus == ServiceControllerStatus.StartPending || initialStatus == ServiceControllerStatus.Running)
                            {
                                Start(wait);
                            }
                            break;
                        case ServiceControllerStatus.Running:
                            if (initialStatus == ServiceControllerStatus.Stopped || initialStatus == ServiceControllerStatus.StopPending)
                            {
                                Stop(wait);
                            }
                            break;
                    }
                }
                catch (Exception e)
                {
                    LastError = e.Message;
                }
            }
        }
    }
}
