// Stand-in for the Windows Service Control Manager: System.ServiceProcess.ServiceController,
// reduced to the members that SEMIE10DataProvider.VerifyWinService calls. A service counts as
// running while a live process has marked it so: a file named after the service in the
// temporary folder that holds that process's id.
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace System.ServiceProcess
{
    /// <summary>
    /// The states of a service.
    /// </summary>
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }

    /// <summary>
    /// Represents a service and reads its state.
    /// </summary>
    public class ServiceController
    {
        private readonly string ServiceName;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceController"/> class.
        /// </summary>
        /// <param name="name">The name of the service.</param>
        public ServiceController(string name)
        {
            ServiceName = name;
        }

        /// <summary>
        /// Gets the status of the service: Running while a live process has marked it as running, else Stopped.
        /// </summary>
        public ServiceControllerStatus Status
        {
            get
            {
                try
                {
                    var pid = int.Parse(File.ReadAllText(Path.Combine(Path.GetTempPath(), ServiceName)).Trim());
                    return Process.GetProcessById(pid).HasExited ? ServiceControllerStatus.Stopped : ServiceControllerStatus.Running;
                }
                catch (Exception ex) when (ex is IOException || ex is FormatException || ex is OverflowException || ex is ArgumentException || ex is UnauthorizedAccessException)
                {
                    return ServiceControllerStatus.Stopped;
                }
            }
        }

        /// <summary>
        /// Starts the service. The stand-in cannot start a service, as Windows cannot start one it does not have.
        /// </summary>
        public void Start()
        {
            throw new InvalidOperationException($"Cannot start service {ServiceName} on computer '.'.");
        }

        /// <summary>
        /// Waits until the service reaches the specified status.
        /// </summary>
        /// <param name="desiredStatus">The desired status.</param>
        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            WaitForStatus(desiredStatus, TimeSpan.MaxValue);
        }

        /// <summary>
        /// Waits until the service reaches the specified status or the timeout passes.
        /// </summary>
        /// <param name="desiredStatus">The desired status.</param>
        /// <param name="timeout">The timeout.</param>
        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            var watch = Stopwatch.StartNew();
            while (Status != desiredStatus)
            {
                if (watch.Elapsed >= timeout)
                {
                    throw new System.TimeoutException($"The service {ServiceName} did not reach the status {desiredStatus}.");
                }
                Thread.Sleep(250);
            }
        }
    }
}
