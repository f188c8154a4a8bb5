/*
 * Gives a desktop process access to a local WCF service that tracks equipment state and the SEMI
 * E10 reliability, availability, maintainability and utilization figures. Each public call first
 * makes sure the Windows service named RAMUMonitor is running, and starts it if needed. It then
 * calls one shared RAMUOperationsClient. If that call fails, the error goes to the exception
 * handler, the client is replaced once and the call is retried. Getters return null and setters
 * return false when the service cannot be reached or both attempts fail. GetExportData reuses the
 * statistics call and renders the result as comma-separated text, and the Async methods wrap the
 * synchronous ones in Task.Run.
 */
using LORVARA.LordaRia.SEMIE10RAMU.Services;
using LORVARA.LordaRia.Shared;
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace LORVARA.LordaRia.SEMIE10RAMU
{
    /// <summary>
    /// Holds one client that every method shares. The constructor creates it with explicit binding
    /// settings, and calls that fail replace it, so an instance keeps connection state from one
    /// call to the next.
    /// </summary>
    public class SEMIE10DataProvider
    {
        /// <summary>
        /// Optional: every use goes through ?. so a null handler silently drops errors, and only
        /// the null or false return value signals a failure.
        /// </summary>
        private IExceptionHandler ExceptionHandler;
        /// <summary>
        /// Null if the constructor failed. Each method creates it lazily with the parameterless
        /// constructor, and the retry paths overwrite it. After one failure the instance therefore
        /// no longer uses the binding and address set up in the constructor.
        /// </summary>
        private RAMUOperationsClient Client;

        /// <summary>
        /// Initializes a new instance of the <see cref="SEMIE10DataProvider"/> class.
        /// </summary>
        /// <param name="exceptionHandler">The exception handler.</param>
        public SEMIE10DataProvider(IExceptionHandler exceptionHandler)
        {
            ExceptionHandler = exceptionHandler;
            try
            {
                // These binding settings apply only to the client built here. Clients created
                // later by lazy creation or retries use the parameterless constructor instead.
                var wsHttpBinding = new WSHttpBinding();

                // Set timeouts to 2 seconds
                wsHttpBinding.SendTimeout = new TimeSpan(0, 0, 0, 2, 0);
                // TimeSpan arguments are days, hours, minutes, seconds and milliseconds, so this
                // is 2 seconds for opening the channel, matching the send timeout above. A call to
                // a service that does not answer fails after roughly that long and takes the retry
                // path.
                wsHttpBinding.OpenTimeout = new TimeSpan(0, 0, 0, 2, 0);
                // Received messages and buffer pools may be up to Int32.MaxValue bytes, so large
                // statistics replies, which carry the whole historical raw data array, are not
                // rejected for size.
                wsHttpBinding.MaxReceivedMessageSize = Int32.MaxValue;
                wsHttpBinding.MaxBufferPoolSize = Int32.MaxValue;
                // Reader quotas raise array and string lengths to the maximum but keep element
                // nesting at 32 levels.
                wsHttpBinding.ReaderQuotas = new XmlDictionaryReaderQuotas()
                {
                    MaxDepth = 32,
                    MaxArrayLength = Int32.MaxValue,
                    MaxStringContentLength = Int32.MaxValue
                };

                // The service is expected on the local machine at port 2323 over plain HTTP.
                var endpoint = new EndpointAddress("http://localhost:2323/RAMUOperations/");

                Client = new RAMUOperationsClient(wsHttpBinding, endpoint);
            }
            catch (Exception ex)
            {
                // The constructor never throws for setup errors: the failure is reported and
                // Client stays null until a method creates it on first use.
                ExceptionHandler?.Handle(ex);
            }
        }

        #region Getters

        /// <summary>
        /// Gets the state of the equipment.
        /// </summary>
        /// <returns></returns>
        public EquipmentState? GetEquipmentState()
        {
            // Returns null without touching the client when the Windows service cannot be
            // confirmed running, so callers cannot tell this case apart from a failed call.
            if (!VerifyWinService())
            {
                return null;
            }

            if (Client == null)
            {
                // Lazy creation covers the case where the constructor failed to build the client.
                Client = new RAMUOperationsClient();
            }

            try
            {
                // The nullable return type lets null stand for every failure path, while a
                // successful call returns the service's state as is.
                return Client.GetEquipmentStatus();
            }
            catch (Exception ex)
            {
                // The first failure is reported even though a retry follows, so a single transient
                // error still reaches the handler once.
                ExceptionHandler?.Handle(ex);

                // Reset the client and try again
                try
                {
                    // The failed client is replaced, not closed, and the same call is made once
                    // more. A second failure is reported as well and ends in null.
                    Client = new RAMUOperationsClient();
                    return Client.GetEquipmentStatus();
                }
                catch (Exception ex2)
                {
                    ExceptionHandler?.Handle(ex2);
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets the state of the equipment substate.
        /// </summary>
        /// <returns></returns>
        public EquipmentSubstate? GetEquipmentSubstate()
        {
            // Uses the same service check, lazy creation and single retry as GetEquipmentState,
            // applied to the substate call.
            if (!VerifyWinService())
            {
                return null;
            }

            if (Client == null)
            {
                Client = new RAMUOperationsClient();
            }

            try
            {
                return Client.GetEquipmentSubStatus();
            }
            catch (Exception ex)
            {
                ExceptionHandler?.Handle(ex);

                // Reset the client and try again
                try
                {
                    Client = new RAMUOperationsClient();
                    return Client.GetEquipmentSubStatus();
                }
                catch (Exception ex2)
                {
                    ExceptionHandler?.Handle(ex2);
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets the equipment stats.
        /// </summary>
        /// <param name="start">The start.</param>
        /// <param name="end">The end.</param>
        /// <returns></returns>
        public RAMUStatistics GetEquipmentStats(DateTime start, DateTime end)
        {
            // Follows the same pattern and returns null when the service check fails or both
            // attempts throw.
            if (!VerifyWinService())
            {
                return null;
            }

            if (Client == null)
            {
                Client = new RAMUOperationsClient();
            }

            try
            {
                // start and end are sent to the service unchanged; nothing here checks that start
                // comes before end.
                return Client.GetEquipmentStats(start, end);
            }
            catch (Exception ex)
            {
                ExceptionHandler?.Handle(ex);

                // Reset the client and try again
                try
                {
                    Client = new RAMUOperationsClient();
                    return Client.GetEquipmentStats(start, end);
                }
                catch (Exception ex2)
                {
                    ExceptionHandler?.Handle(ex2);
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets the export data.
        /// </summary>
        /// <param name="start">The start.</param>
        /// <param name="end">The end.</param>
        /// <returns></returns>
        public byte[] GetExportData(DateTime start, DateTime end)
        {
            // Everything runs inside one try, so any failure ends in the handler and a null return
            // rather than an exception. This includes a statistics section or history array that
            // comes back null.
            try
            {
                if (!VerifyWinService())
                {
                    // Unlike the other getters, this case throws. The outer catch below catches
                    // it, so the handler receives a descriptive exception before null is returned.
                    throw new InvalidOperationException("The SEMI E10 RAMU Monitor Service is not installed or it cannot be started at the moment.");
                }

                if (Client == null)
                {
                    Client = new RAMUOperationsClient();
                }

                // The rendering below runs only after one of the two calls has returned without
                // throwing.
                RAMUStatistics stats = null;
                try
                {
                    stats = Client.GetEquipmentStats(start, end);
                }
                catch (Exception ex)
                {
                    ExceptionHandler?.Handle(ex);

                    // Reset the client and try again
                    try
                    {
                        Client = new RAMUOperationsClient();
                        stats = Client.GetEquipmentStats(start, end);
                    }
                    catch (Exception ex2)
                    {
                        ExceptionHandler?.Handle(ex2);
                        // Returns directly instead of reaching the outer catch, because the second
                        // error has already been reported.
                        return null;
                    }
                }

                // Each row is a label, a value and, for measured figures, a unit, joined by this
                // separator. For example, a productive time of 12.5 is written as "Productive
                // Time,12.5,h".
                var divider = ",";
                using (MemoryStream ms = new MemoryStream())
                {
                    // A StreamWriter over a stream writes UTF-8 without a byte order mark. Numbers
                    // and dates are formatted with the current culture.
                    using (TextWriter tw = new StreamWriter(ms))
                    {
                        tw.WriteLine("RAM Data");
                        // The header block records the machine name and the requested period as
                        // given; these are not shifted the way the raw data timestamps below are.
                        tw.WriteLine($"System:{divider}{Environment.MachineName}");
                        tw.WriteLine("Observation period");
                        tw.WriteLine($"Start date:{divider}{start}");
                        tw.WriteLine($"End date:{divider}{end}");
                        tw.WriteLine($"");
                        tw.WriteLine($"Time Repartion");
                        // Times
                        tw.WriteLine($"Productive Time{divider}{stats.RepartitionTimes.ProductiveTime}{divider}h");
                        tw.WriteLine($"Standby Time{divider}{stats.RepartitionTimes.StandbyTime}{divider}h");
                        tw.WriteLine($"Engineering Time{divider}{stats.RepartitionTimes.EngineeringTime}{divider}h");
                        tw.WriteLine($"Scheduled Downtime{divider}{stats.RepartitionTimes.ScheduledDowntime}{divider}h");
                        tw.WriteLine($"Unscheduled Downtime{divider}{stats.RepartitionTimes.UnscheduledDowntime}{divider}h");
                        tw.WriteLine($"Non Scheduled Time{divider}{stats.RepartitionTimes.NonScheduledTime}{divider}h");
                        tw.WriteLine($"Manufacturing Time{divider}{stats.RepartitionTimes.ManufacturingTime}{divider}h");
                        tw.WriteLine($"Equipment Uptime{divider}{stats.RepartitionTimes.EquipmentUptime}{divider}h");
                        tw.WriteLine($"Equipment Downtime{divider}{stats.RepartitionTimes.EquipmentDowntime}{divider}h");
                        tw.WriteLine($"Operations Time{divider}{stats.RepartitionTimes.OperationsTime}{divider}h");
                        tw.WriteLine($"Total Time{divider}{stats.RepartitionTimes.TotalTime}{divider}h");
                        tw.WriteLine($"");
                        tw.WriteLine($"Reliability");
                        // Reliability
                        tw.WriteLine($"Statistics during uptime");
                        // Counts are written without a unit column, while mean times carry h.
                        tw.WriteLine($"Failures during uptime{divider}{stats.Reliability.NbFailuresUptime}");
                        tw.WriteLine($"Equipment-related failures during uptime{divider}{stats.Reliability.NbEquipRelFailuresUptime}");
                        // Optional figures print "-" when the service has no value. For example,
                        // an MTBFu without a value gives "MTBFu,-,h", so each row keeps the same
                        // number of columns whether or not the figure could be computed.
                        tw.WriteLine($"MTBFu{divider}{(stats.Reliability.MTBFu.HasValue ? stats.Reliability.MTBFu.ToString() : "-")}{divider}h");
                        tw.WriteLine($"MFDu{divider}{(stats.Reliability.MFDu.HasValue ? stats.Reliability.MFDu.ToString() : "-")}{divider}h");
                        tw.WriteLine($"E-MTBFu{divider}{(stats.Reliability.EMTBFu.HasValue ? stats.Reliability.EMTBFu.ToString() : "-")}{divider}h");
                        tw.WriteLine($"UDT for failures during uptime{divider}{stats.Reliability.UDTFailuresUptime}{divider}h");
                        tw.WriteLine($"Cycles during uptime{divider}{stats.Reliability.NbCyclesUptime}");
                        tw.WriteLine($"MCBFu{divider}{(stats.Reliability.MCBFu.HasValue ? stats.Reliability.MCBFu.ToString() : "-")}{divider}h");
                        tw.WriteLine($"E-MCBFu{divider}{(stats.Reliability.EMCBFu.HasValue ? stats.Reliability.EMCBFu.ToString() : "-")}{divider}h");
                        // The productive-time block mirrors the uptime block row for row, using
                        // the p-suffixed fields.
                        tw.WriteLine($"Statistics during productive time");
                        tw.WriteLine($"Failures during productive time{divider}{stats.Reliability.NbFailuresProductiveTime}");
                        tw.WriteLine($"Equipment-related failures during productive time{divider}{stats.Reliability.NbEquipRelFailuresProductiveTime}");
                        tw.WriteLine($"MTBFp{divider}{(stats.Reliability.MTBFp.HasValue ? stats.Reliability.MTBFp.ToString() : "-")}{divider}h");
                        tw.WriteLine($"MFDp{divider}{(stats.Reliability.MFDp.HasValue ? stats.Reliability.MFDp.ToString() : "-")}{divider}h");
                        tw.WriteLine($"E-MTBFp{divider}{(stats.Reliability.EMTBFp.HasValue ? stats.Reliability.EMTBFp.ToString() : "-")}{divider}h");
                        tw.WriteLine($"UDT for failures during productive time{divider}{stats.Reliability.UDTFailuresProductiveTime}{divider}h");
                        tw.WriteLine($"Cycles during productive time{divider}{stats.Reliability.NbCyclesProductiveTime}");
                        tw.WriteLine($"MCBFp{divider}{(stats.Reliability.MCBFp.HasValue ? stats.Reliability.MCBFp.ToString() : "-")}{divider}h");
                        tw.WriteLine($"E-MCBFp{divider}{(stats.Reliability.EMCBFp.HasValue ? stats.Reliability.EMCBFp.ToString() : "-")}{divider}h");
                        tw.WriteLine($"");
                        tw.WriteLine($"Availability");
                        // Availability
                        tw.WriteLine($"Total uptime (%){divider}{(stats.Availability.TotalUptimePerc.HasValue ? stats.Availability.TotalUptimePerc.ToString() : "-")}{divider}%");
                        tw.WriteLine($"Operational uptime (%){divider}{(stats.Availability.OperationalUptimePerc.HasValue ? stats.Availability.OperationalUptimePerc.ToString() : "-")}{divider}%");
                        tw.WriteLine($"Equipment-dependent uptime (%){divider}{(stats.Availability.EquipDepUptimePerc.HasValue ? stats.Availability.EquipDepUptimePerc.ToString() : "-")}{divider}%");
                        tw.WriteLine($"Equipment-dependent scheduled downtime (%){divider}{(stats.Availability.EquipDepSDTPerc.HasValue ? stats.Availability.EquipDepSDTPerc.ToString() : "-")}{divider}%");
                        tw.WriteLine($"Equipment-dependent unscheduled downtime (%){divider}{(stats.Availability.EquipDepUDTPerc.HasValue ? stats.Availability.EquipDepUDTPerc.ToString() : "-")}{divider}%");
                        tw.WriteLine($"Supplier-dependent uptime (%){divider}{(stats.Availability.SuppDepUptimePerc.HasValue ? stats.Availability.SuppDepUptimePerc.ToString() : "-")}{divider}%");
                        tw.WriteLine($"Supplier-dependent scheduled downtime (%){divider}{(stats.Availability.SuppDepSDTPerc.HasValue ? stats.Availability.SuppDepSDTPerc.ToString() : "-")}{divider}%");
                        tw.WriteLine($"Supplier-dependent unscheduled downtime (%){divider}{(stats.Availability.SuppDepUDTPerc.HasValue ? stats.Availability.SuppDepUDTPerc.ToString() : "-")}{divider}%");
                        tw.WriteLine($"");
                        tw.WriteLine($"Maintainability");
                        // Maintainability                        
                        tw.WriteLine($"MTTPM{divider}{(stats.Maintainability.MTTPM.HasValue ? stats.Maintainability.MTTPM.ToString() : "-")}{divider}h");
                        tw.WriteLine($"MTTR{divider}{(stats.Maintainability.MTTR.HasValue ? stats.Maintainability.MTTR.ToString() : "-")}{divider}h");
                        tw.WriteLine($"E-MTTR{divider}{(stats.Maintainability.EMTTR.HasValue ? stats.Maintainability.EMTTR.ToString() : "-")}{divider}h");
                        // MTOL is labelled with a percent unit and the total failure rate with
                        // failures/hour; the other maintainability rows are in hours.
                        tw.WriteLine($"MTOL{divider}{(stats.Maintainability.MTOL.HasValue ? stats.Maintainability.MTOL.ToString() : "-")}{divider}%");
                        tw.WriteLine($"Total failure rate{divider}{(stats.Maintainability.TFR.HasValue ? stats.Maintainability.TFR.ToString() : "-")}{divider}failures/hour");
                        tw.WriteLine($"Impairment time (%){divider}{(stats.Maintainability.ImpairmentTimePerc.HasValue ? stats.Maintainability.ImpairmentTimePerc.ToString() : "-")}{divider}%");
                        tw.WriteLine($"");
                        tw.WriteLine($"Utilization");
                        //Utilization
                        tw.WriteLine($"Total utilization (%){divider}{(stats.Utilization.TotalUtilization.HasValue ? stats.Utilization.TotalUtilization.ToString() : "-")}{divider}%");
                        tw.WriteLine($"Operational utilization (%){divider}{(stats.Utilization.OperationalUtilization.HasValue ? stats.Utilization.OperationalUtilization.ToString() : "-")}{divider}%");
                        tw.WriteLine($"");
                        tw.WriteLine($"Equipment SEMI E10 states historical raw data");
                        // Column header for the state history that follows, one row of three
                        // columns per entry.
                        tw.WriteLine($"Date{divider}Equipment state{divider}Equipment substate");
                        // The offset is taken once, for the current moment, and added to every
                        // timestamp. With an offset of +2 h, a stored 08:00 is written as 10:00.
                        // Entries from a period with a different offset, such as across a
                        // daylight-saving change, still get today's offset.
                        TimeSpan utcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
                        // An empty history writes only the column header; a null array ends in the
                        // outer catch and a null result.
                        for (int i = 0; i < stats.HistoricalRawData.Length; i++)
                        {
                            tw.WriteLine($"{stats.HistoricalRawData[i].Item1.Add(utcOffset)}{divider}{stats.HistoricalRawData[i].Item2}{divider}{stats.HistoricalRawData[i].Item3}");
                        }
                        // Flush pushes the buffered text into the memory stream. Disposing the
                        // writer then also closes the memory stream, and ToArray still returns its
                        // contents after that.
                        tw.Flush();
                    }
                    return ms.ToArray();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler?.Handle(ex);
                return null;
            }
        }
        #endregion Getters

        #region Setters

        /// <summary>
        /// Adds the machine cycle.
        /// </summary>
        /// <param name="cycle">The cycle.</param>
        ///  <returns></returns>
        public bool AddMachineCycle(uint? cycle)
        {
            // Reports a cycle value, which may be null, tagged with the current process name
            // without file extension.
            if (!VerifyWinService())
            {
                return false;
            }

            if (Client == null)
            {
                Client = new RAMUOperationsClient();
            }

            try
            {
                Client.AddMachineCycle(cycle, Process.GetCurrentProcess().ProcessName);
                // True means only that the call returned without an exception.
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHandler?.Handle(ex);

                // Reset the client and try again
                try
                {
                    Client = new RAMUOperationsClient();
                    // The retry repeats the call with the same cycle and reads the process name
                    // again.
                    Client.AddMachineCycle(cycle, Process.GetCurrentProcess().ProcessName);
                    return true;
                }
                catch (Exception ex2)
                {
                    ExceptionHandler?.Handle(ex2);
                    return false;
                }
            }
        }

        /// <summary>
        /// Sets the equipment status.
        /// </summary>
        /// <param name="status">The status.</param>
        /// <param name="subStatus">The sub status.</param>
        /// <returns></returns>
        public bool SetEquipmentStatus(EquipmentState status, EquipmentSubstate subStatus)
        {
            if (!VerifyWinService())
            {
                return false;
            }

            if (Client == null)
            {
                Client = new RAMUOperationsClient();
            }

            try
            {
                // Status and substate are sent together with the caller's process name in one
                // call; nothing here checks that the pair is consistent.
                Client.SetEquipmentStatus(status, subStatus, Process.GetCurrentProcess().ProcessName);
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHandler?.Handle(ex);

                // Reset the client and try again
                try
                {
                    Client = new RAMUOperationsClient();
                    Client.SetEquipmentStatus(status, subStatus, Process.GetCurrentProcess().ProcessName);
                    return true;
                }
                catch (Exception ex2)
                {
                    ExceptionHandler?.Handle(ex2);
                    return false;
                }
            }

        }

        /// <summary>
        /// Resets the data.
        /// </summary>
        public bool ResetData()
        {
            // Asks the service to clear its data. Returns true once either attempt returns without
            // throwing, and false if the service check or both attempts fail.
            if (!VerifyWinService())
            {
                return false;
            }

            if (Client == null)
            {
                Client = new RAMUOperationsClient();
            }

            try
            {
                Client.ResetData();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHandler?.Handle(ex);

                // Reset the client and try again
                try
                {
                    Client = new RAMUOperationsClient();
                    Client.ResetData();
                    return true;
                }
                catch (Exception ex2)
                {
                    ExceptionHandler?.Handle(ex2);
                    return false;
                }
            }
        }

        #endregion Setters

        #region asynchronous

        /// <summary>
        /// Gets the state of the equipment asynchronously.
        /// </summary>
        /// <returns></returns>
        public Task<EquipmentState?> GetEquipmentStateAsync()
        {
            // Each Async method runs its synchronous counterpart on the thread pool, so service
            // start-up waits and the retry happen off the caller's thread. The results, including
            // null or false on failure, are those of the synchronous call.
            return Task.Run(() => GetEquipmentState());
        }

        /// <summary>
        /// Gets the state of the equipment sunstate asycnhronously.
        /// </summary>
        /// <returns></returns>
        public Task<EquipmentSubstate?> GetEquipmentSubstateAsync()
        {
            return Task.Run(() => GetEquipmentSubstate());
        }

        /// <summary>
        /// Gets the equipment stats asynchronously.
        /// </summary>
        /// <param name="start">The start.</param>
        /// <param name="end">The end.</param>
        /// <returns></returns>
        public Task<RAMUStatistics> GetEquipmentStatsAsync(DateTime start, DateTime end)
        {
            return Task.Run(() => GetEquipmentStats(start, end));
        }

        /// <summary>
        /// Gets the export data asynchronously.
        /// </summary>
        /// <param name="start">The start.</param>
        /// <param name="end">The end.</param>
        /// <returns></returns>
        public Task<byte[]> GetExportDataAsync(DateTime start, DateTime end)
        {
            // The whole export runs on the pool thread, including fetching the statistics and
            // rendering the text.
            return Task.Run(() => GetExportData(start, end));
        }

        /// <summary>
        /// Adds the machine cycle asynchronously.
        /// </summary>
        /// <param name="cycle">The cycle.</param>
        /// <returns></returns>
        public Task<bool> AddMachineCycleAsync(uint? cycle)
        {
            // Passes the same possibly-null cycle to AddMachineCycle, which does the service check
            // and the retry.
            return Task.Run(() => AddMachineCycle(cycle));
        }

        /// <summary>
        /// Sets the equipment status asynchronously.
        /// </summary>
        /// <param name="status">The status.</param>
        /// <param name="subStatus">The sub status.</param>
        /// <returns></returns>
        public Task<bool> SetEquipmentStatusAsync(EquipmentState status, EquipmentSubstate subStatus)
        {
            return Task.Run(() => SetEquipmentStatus(status, subStatus));
        }

        /// <summary>
        /// Resets the data asynchronously.
        /// </summary>
        /// <returns></returns>
        public Task<bool> ResetDataAsync()
        {
            return Task.Run(() => ResetData());
        }

        #endregion asynchronous

        #region Helpers
        /// <summary>
        /// Verifies the WinService.
        /// </summary>
        /// <returns></returns>
        private bool VerifyWinService()
        {
            try
            {
                // Refers to the Windows service by name on the local machine. Reading the status
                // of a missing service throws, and the catch below turns that into false.
                var sc = new ServiceController("RAMUMonitor");
                // Try 3 times to start
                for (int i = 0; i < 3; i++)
                {
                    // Up to three passes: each pass either returns true for a running service or
                    // tries to move it toward Running, and the next pass checks again.
                    if (sc.Status == ServiceControllerStatus.Running)
                    {
                        return true;
                    }
                    else if (sc.Status == ServiceControllerStatus.Stopped || sc.Status == ServiceControllerStatus.Paused)
                    {
                        // A stopped or paused service gets Start and a wait of up to 5 seconds. If
                        // the wait times out, it throws, and the catch turns that into false
                        // instead of another pass.
                        sc.Start();
                        sc.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 5));
                        continue;
                    }
                    else if (sc.Status == ServiceControllerStatus.StopPending)
                    {
                        // A stopping service is first waited on, with no time limit, until it has
                        // stopped, and is then started like a stopped one.
                        sc.WaitForStatus(ServiceControllerStatus.Stopped);
                        sc.Start();
                        sc.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 5));
                        continue;
                    }
                    else if (sc.Status == ServiceControllerStatus.StartPending)
                    {
                        // A service that is already starting is only waited on, again for up to 5
                        // seconds.
                        sc.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 5));
                        continue;
                    }
                    // Any other state, such as pausing or continuing, gets a 300 ms pause before
                    // the next pass.
                    Thread.Sleep(300);
                }
                // Reached when three passes end without seeing a Running status at the start of a
                // pass.
                return false;
            }
            catch
            {
                // Any error here, including a timed-out wait or missing rights to start the
                // service, shows up only as false and is not passed to the exception handler.
                return false;
            }
        }

        #endregion Helpers
    }
}
