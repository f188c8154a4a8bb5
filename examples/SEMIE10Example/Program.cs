/*
 * Runs the provider through a short sequence: productive state with two machine cycles, an
 * unscheduled repair downtime, then productive again. It then prints the current state and
 * substate, exports the last hour as UTF-8 text and resets the data, with any exceptions the
 * provider reports written to the console.
 */
using LORVARA.LordaRia.SEMIE10RAMU;
using LORVARA.LordaRia.SEMIE10RAMU.Services;
using LORVARA.LordaRia.Shared;
using System;
using System.Text;

namespace SEMIE10Example
{
    /// <summary>
    /// Writes the exceptions that the provider hands in to the console.
    /// </summary>
    public class ConsoleExceptionHandler : IExceptionHandler
    {
        public void Handle(Exception ex)
        {
            Console.WriteLine($"Handled: {ex.Message}");
        }
    }

    public static class Program
    {
        public static void Main()
        {
            var provider = new SEMIE10DataProvider(new ConsoleExceptionHandler());

            provider.SetEquipmentStatus(EquipmentState.Productive, EquipmentSubstate.None);
            provider.AddMachineCycle(10);
            // The cycle call also takes null, so both a number and null are passed.
            provider.AddMachineCycle(null);
            provider.SetEquipmentStatus(EquipmentState.UnscheduledDowntime, EquipmentSubstate.UDTRepairEquipRel);
            provider.SetEquipmentStatus(EquipmentState.Productive, EquipmentSubstate.None);

            Console.WriteLine($"State: {provider.GetEquipmentState()}");
            Console.WriteLine($"Substate: {provider.GetEquipmentSubstate()}");

            var export = provider.GetExportData(DateTime.Now.AddHours(-1), DateTime.Now);
            // A null export prints an empty line, because Encoding.GetString throws on null.
            Console.WriteLine(export == null ? "" : Encoding.UTF8.GetString(export));

            Console.WriteLine($"Reset: {provider.ResetData()}");
        }
    }
}
