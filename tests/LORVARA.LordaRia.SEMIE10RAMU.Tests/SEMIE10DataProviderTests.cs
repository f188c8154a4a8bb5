using System;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using LORVARA.LordaRia.SEMIE10RAMU;
using LORVARA.LordaRia.SEMIE10RAMU.Services;
using RAMUMonitor;
using Xunit;

namespace LORVARA.LordaRia.SEMIE10RAMU.Tests
{
    /// <summary>
    /// The tests that use the service's address and running mark, run one at a time.
    /// </summary>
    [CollectionDefinition("RAMU Monitor")]
    public class RAMUMonitorCollection : ICollectionFixture<WarmedUpMonitor>
    {
    }

    /// <summary>
    /// Makes one call to the stand-in, with WCF's own timeout, before the tests: the first call in a
    /// process takes Mono longer than the provider's 2 s send timeout.
    /// </summary>
    public class WarmedUpMonitor
    {
        public WarmedUpMonitor()
        {
            // Disposing the host at the end of the using block deletes the running mark, so no
            // test starts out with the service marked as running.
            using (var monitor = new RAMUMonitorHost())
            {
                monitor.Start();
                // The returned status is discarded; the call only has to complete once.
                new RAMUOperationsClient(new WSHttpBinding(SecurityMode.None), new EndpointAddress(RAMUMonitorHost.Address)).GetEquipmentStatus();
            }
        }
    }

    /// <summary>
    /// Each job of the provider against the RAMU Monitor stand-in, hosted in this process.
    /// </summary>
    [Collection("RAMU Monitor")]
    public class SEMIE10DataProviderTests : IDisposable
    {
        /// <summary>
        /// Each test instance has its own host, so the records of one test never appear in another
        /// test's stats.
        /// </summary>
        private readonly RAMUMonitorHost Monitor = new RAMUMonitorHost();
        private readonly SEMIE10DataProvider Provider = new SEMIE10DataProvider(new RecordingExceptionHandler());
        private readonly DateTime Start = DateTime.Now.AddMinutes(-1);

        public SEMIE10DataProviderTests()
        {
            Monitor.Start();
        }

        public void Dispose()
        {
            Monitor.Stop();
        }

        private RAMUStatistics Stats()
        {
            return Provider.GetEquipmentStats(Start, DateTime.Now.AddMinutes(1));
        }

        [Theory]
        [InlineData(EquipmentState.Productive, EquipmentSubstate.None)]
        [InlineData(EquipmentState.ScheduledDowntime, EquipmentSubstate.SDTPreventiveMaintenance)]
        public void SetEquipmentStatusIsReadBack(EquipmentState state, EquipmentSubstate substate)
        {
            Assert.True(Provider.SetEquipmentStatus(state, substate));

            Assert.Equal(state, Provider.GetEquipmentState());
            Assert.Equal(substate, Provider.GetEquipmentSubstate());
        }

        [Fact]
        public void MachineCyclesShowInTheStats()
        {
            Assert.True(Provider.SetEquipmentStatus(EquipmentState.Productive, EquipmentSubstate.None));
            Assert.True(Provider.AddMachineCycle(3));
            Assert.True(Provider.AddMachineCycle(null));

            var stats = Stats();
            Assert.Equal(4u, stats.Reliability.NbCyclesUptime);
            Assert.Equal(4u, stats.Reliability.NbCyclesProductiveTime);
        }

        [Fact]
        public void StatsListTheStatusChangesAndAddUpTheTimes()
        {
            Provider.SetEquipmentStatus(EquipmentState.Productive, EquipmentSubstate.None);
            Provider.SetEquipmentStatus(EquipmentState.UnscheduledDowntime, EquipmentSubstate.UDTRepairEquipRel);
            Provider.SetEquipmentStatus(EquipmentState.StandBy, EquipmentSubstate.None);

            var stats = Stats();
            Assert.Equal(
                new[] { EquipmentState.Productive, EquipmentState.UnscheduledDowntime, EquipmentState.StandBy },
                stats.HistoricalRawData.Select(r => r.Item2).ToArray());
            // Records keep their order, so index 1 is the unscheduled downtime record.
            Assert.Equal(EquipmentSubstate.UDTRepairEquipRel, stats.HistoricalRawData[1].Item3);
            var t = stats.RepartitionTimes;
            Assert.True(t.TotalTime > 0);
            // Compared to 12 decimal places because the total is a sum of double hours.
            Assert.Equal(t.ProductiveTime + t.StandbyTime + t.EngineeringTime + t.ScheduledDowntime + t.UnscheduledDowntime + t.NonScheduledTime, t.TotalTime, 12);
            Assert.NotNull(stats.Reliability);
            Assert.NotNull(stats.Availability);
            Assert.NotNull(stats.Maintainability);
            Assert.NotNull(stats.Utilization);
        }

        [Fact]
        public void ExportDataIsACsvOfTheStats()
        {
            Provider.SetEquipmentStatus(EquipmentState.Productive, EquipmentSubstate.None);
            Provider.SetEquipmentStatus(EquipmentState.Engineering, EquipmentSubstate.None);

            // The export is UTF-8 text, split here into whole lines.
            var lines = Encoding.UTF8.GetString(Provider.GetExportData(Start, DateTime.Now.AddMinutes(1)))
                .Split(new[] { Environment.NewLine }, StringSplitOptions.None);

            foreach (var heading in new[] { "RAM Data", "Time Repartion", "Reliability", "Availability", "Maintainability", "Utilization" })
            {
                Assert.Contains(heading, lines);
            }
            Assert.Contains("MTTPM,-,h", lines);
            // Takes the lines after the raw data header and drops blank ones, which leaves one row
            // for each of the two records.
            var rows = lines.SkipWhile(l => l != "Date,Equipment state,Equipment substate").Skip(1).Where(l => l.Length > 0).ToArray();
            Assert.Equal(2, rows.Length);
            Assert.EndsWith(",Productive,None", rows[0]);
            Assert.EndsWith(",Engineering,None", rows[1]);
        }

        [Fact]
        public void ResetDataClearsTheHistoryAndTheCycles()
        {
            Provider.SetEquipmentStatus(EquipmentState.Productive, EquipmentSubstate.None);
            Provider.SetEquipmentStatus(EquipmentState.StandBy, EquipmentSubstate.None);
            Provider.AddMachineCycle(5);

            Assert.True(Provider.ResetData());

            var stats = Stats();
            // ResetData keeps the last state, StandBy, as a single new record and clears the cycle
            // of 5.
            var record = Assert.Single(stats.HistoricalRawData);
            Assert.Equal(EquipmentState.StandBy, record.Item2);
            Assert.Equal(0u, stats.Reliability.NbCyclesUptime);
        }

        [Fact]
        public async Task AsyncJobsReachTheService()
        {
            Assert.True(await Provider.SetEquipmentStatusAsync(EquipmentState.Engineering, EquipmentSubstate.None));
            Assert.True(await Provider.AddMachineCycleAsync(2));

            Assert.Equal(EquipmentState.Engineering, await Provider.GetEquipmentStateAsync());
            // Engineering counts as uptime, so the cycle of 2 made during it is counted.
            Assert.Equal(2u, (await Provider.GetEquipmentStatsAsync(Start, DateTime.Now)).Reliability.NbCyclesUptime);
        }
    }
}
