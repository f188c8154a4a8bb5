// Stand-in for the SEMI E10 RAMU Monitor Windows service: runs the host until Ctrl+C or a kill.
using System;
using System.Threading;

namespace RAMUMonitor
{
    public static class Program
    {
        public static void Main()
        {
            using (var host = new RAMUMonitorHost())
            {
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };

                host.Start();
                Console.WriteLine($"RAMU Monitor stand-in listening at {RAMUMonitorHost.Address}");
                stop.WaitOne();
            }
        }
    }
}
