// STAND-IN for the Windows service manager (System.ServiceProcess), compiled into the config
// utility by builds off Windows, where there is no service manager to restart the event display
// service. It has only the members that Form1.SaveChanges calls, and it keeps the status that Stop
// and Start set.
using System;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4
    }

    public class ServiceController
    {
        private ServiceControllerStatus status = ServiceControllerStatus.Running;

        public ServiceController(string name)
        {
        }

        public void Stop()
        {
            status = ServiceControllerStatus.Stopped;
        }

        public void Start()
        {
            status = ServiceControllerStatus.Running;
        }

        /// <summary>
        /// Waits for the status up to the time-out, and throws when it has not come by then.
        /// </summary>
        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime end = DateTime.UtcNow + timeout;
            while (status != desiredStatus)
            {
                if (DateTime.UtcNow >= end)
                {
                    throw new TimeoutException("The service did not reach " + desiredStatus + ".");
                }
                Thread.Sleep(250);
            }
        }
    }
}
