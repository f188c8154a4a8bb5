// Stand-in for the SEMI E10 RAMU Monitor Windows service: starts and stops its WCF host.
using LORVARA.LordaRia.SEMIE10RAMU.Services;
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;

namespace RAMUMonitor
{
    /// <summary>
    /// Hosts one <see cref="RAMUOperations"/> instance at the service's address and marks the service
    /// RAMUMonitor as running while it is up.
    /// </summary>
    public class RAMUMonitorHost : IDisposable
    {
        /// <summary>
        /// The address that the SEMI E10 RAMU Monitor service listens on.
        /// </summary>
        public const string Address = "http://localhost:2323/RAMUOperations/";

        private static readonly string MarkPath = Path.Combine(Path.GetTempPath(), "RAMUMonitor");
        private ServiceHost Host;

        /// <summary>
        /// Opens the host and marks the service as running.
        /// </summary>
        public void Start()
        {
            Host = new ServiceHost(new RAMUOperations());
            Host.AddServiceEndpoint(typeof(IRAMUOperations), new WSHttpBinding(SecurityMode.None), Address);
            Host.Open();
            File.WriteAllText(MarkPath, Process.GetCurrentProcess().Id.ToString());
        }

        /// <summary>
        /// Removes the running mark and closes the host.
        /// </summary>
        public void Stop()
        {
            File.Delete(MarkPath);
            Host?.Close();
            Host = null;
        }

        /// <summary>
        /// Stops the host.
        /// </summary>
        public void Dispose()
        {
            Stop();
        }
    }
}
