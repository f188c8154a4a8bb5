using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using LORVARA.LordaRia.SEMIE10RAMU;
using LORVARA.LordaRia.SEMIE10RAMU.Services;
using LORVARA.LordaRia.Shared;
using Xunit;

namespace LORVARA.LordaRia.SEMIE10RAMU.Tests
{
    /// <summary>
    /// Collects the exceptions that the provider hands in.
    /// </summary>
    public class RecordingExceptionHandler : IExceptionHandler
    {
        public List<Exception> Exceptions { get; } = new List<Exception>();

        public void Handle(Exception ex)
        {
            Exceptions.Add(ex);
        }
    }

    [Collection("RAMU Monitor")]
    public class ServiceUnavailableTests
    {
        [Fact]
        public void EveryJobFailsWhenTheServiceIsNotRunning()
        {
            var handler = new RecordingExceptionHandler();
            var provider = new SEMIE10DataProvider(handler);

            Assert.False(provider.SetEquipmentStatus(EquipmentState.Productive, EquipmentSubstate.None));
            Assert.False(provider.AddMachineCycle(1));
            Assert.False(provider.ResetData());
            Assert.Null(provider.GetEquipmentState());
            Assert.Null(provider.GetEquipmentSubstate());
            Assert.Null(provider.GetEquipmentStats(DateTime.Now.AddHours(-1), DateTime.Now));
            // These jobs return false or null without handing any exception in; only the export
            // below reports the unavailable service.
            Assert.Empty(handler.Exceptions);

            Assert.Null(provider.GetExportData(DateTime.Now.AddHours(-1), DateTime.Now));
            var ex = Assert.IsType<InvalidOperationException>(Assert.Single(handler.Exceptions));
            Assert.Equal("The SEMI E10 RAMU Monitor Service is not installed or it cannot be started at the moment.", ex.Message);
        }

        [Fact]
        public void JobsFailAfterTheRetryWhenTheRunningServiceDoesNotAnswer()
        {
            var mark = Path.Combine(Path.GetTempPath(), "RAMUMonitor");
            File.WriteAllText(mark, Process.GetCurrentProcess().Id.ToString());
            try
            {
                var handler = new RecordingExceptionHandler();
                var provider = new SEMIE10DataProvider(handler);

                Assert.False(provider.SetEquipmentStatus(EquipmentState.Productive, EquipmentSubstate.None));
                // The failed status call hands two exceptions to the handler.
                Assert.Equal(2, handler.Exceptions.Count);
                Assert.Null(provider.GetExportData(DateTime.Now.AddHours(-1), DateTime.Now));
                // The export adds two more, for four in all.
                Assert.Equal(4, handler.Exceptions.Count);
            }
            finally
            {
                // The mark is deleted even on failure, so later tests see the service as stopped.
                File.Delete(mark);
            }
        }
    }
}
