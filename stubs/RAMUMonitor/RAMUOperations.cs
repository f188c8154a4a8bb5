// Stand-in for the SEMI E10 RAMU Monitor Windows service: records the states and cycles it is sent,
// in memory, and computes the RAMU statistics from them.
using LORVARA.LordaRia.SEMIE10RAMU.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace RAMUMonitor
{
    /// <summary>
    /// The RAMU Monitor's operations, on one service instance.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class RAMUOperations : IRAMUOperations
    {
        /// <summary>
        /// The state before any record.
        /// </summary>
        private static readonly Tuple<DateTime, EquipmentState, EquipmentSubstate> Initial = Tuple.Create(DateTime.MinValue, EquipmentState.NonScheduled, EquipmentSubstate.None);

        private readonly List<Tuple<DateTime, EquipmentState, EquipmentSubstate>> Records = new List<Tuple<DateTime, EquipmentState, EquipmentSubstate>>();
        private readonly List<Tuple<DateTime, uint>> Cycles = new List<Tuple<DateTime, uint>>();

        #region Operations

        /// <summary>
        /// Records the equipment status at the current time.
        /// </summary>
        public void SetEquipmentStatus(EquipmentState status, EquipmentSubstate substatus, string ProcessName)
        {
            Records.Add(Tuple.Create(DateTime.UtcNow, status, substatus));
        }

        /// <summary>
        /// Gets the current equipment status.
        /// </summary>
        public EquipmentState GetEquipmentStatus()
        {
            return Current().Item2;
        }

        /// <summary>
        /// Gets the current equipment substatus.
        /// </summary>
        public EquipmentSubstate GetEquipmentSubStatus()
        {
            return Current().Item3;
        }

        /// <summary>
        /// Records machine cycles at the current time.
        /// </summary>
        public void AddMachineCycle(uint? cycle, string ProcessName)
        {
            Cycles.Add(Tuple.Create(DateTime.UtcNow, cycle ?? 1));
        }

        /// <summary>
        /// Clears the records and the cycles; the current state stays as one new record.
        /// </summary>
        public void ResetData()
        {
            var current = Current();
            Records.Clear();
            Cycles.Clear();
            Records.Add(Tuple.Create(DateTime.UtcNow, current.Item2, current.Item3));
        }

        /// <summary>
        /// Computes the RAMU statistics of the period from the recorded states and cycles.
        /// </summary>
        public RAMUStatistics GetEquipmentStats(DateTime start, DateTime end)
        {
            var now = DateTime.UtcNow;
            var from = start.ToUniversalTime();
            var to = end.ToUniversalTime() < now ? end.ToUniversalTime() : now;

            // Hours of each record inside the window, and by state and substate
            var hours = new double[Records.Count];
            var stateHours = new double[Enum.GetValues(typeof(EquipmentState)).Length];
            var substateHours = new double[Enum.GetValues(typeof(EquipmentSubstate)).Length];
            for (int i = 0; i < Records.Count; i++)
            {
                var until = i + 1 < Records.Count ? Records[i + 1].Item1 : now;
                hours[i] = Math.Max(0, ((until < to ? until : to) - (Records[i].Item1 > from ? Records[i].Item1 : from)).TotalHours);
                stateHours[(int)Records[i].Item2] += hours[i];
                substateHours[(int)Records[i].Item3] += hours[i];
            }

            var times = GetTimes(stateHours, substateHours);
            var reliability = new RAMUStatistics.ReliabilityMetrics();
            var maintainability = new RAMUStatistics.MaintainabilityMetrics();
            var history = new List<Tuple<DateTime, EquipmentState, EquipmentSubstate>>();

            for (int i = 0; i < Records.Count; i++)
            {
                var record = Records[i];
                if (record.Item1 < from || record.Item1 > to)
                {
                    continue;
                }
                history.Add(record);
                var previous = i > 0 ? Records[i - 1] : Initial;

                // Events
                if (record.Item3 != previous.Item3)
                {
                    if (record.Item3 == EquipmentSubstate.SDTPreventiveMaintenance) maintainability.NbPMEvents++;
                    if (record.Item3 == EquipmentSubstate.UDTRepairEquipRel) maintainability.NbEquipRelRepairEvents++;
                    if (record.Item3 == EquipmentSubstate.UDTRepairNonEquipRel) maintainability.NbNonEquipRelRepairEvents++;
                }
                if (IsDowntime(record.Item2) && !IsDowntime(previous.Item2))
                {
                    maintainability.NbCDTEvents++;
                }

                // Failures
                if (record.Item2 != EquipmentState.UnscheduledDowntime || previous.Item2 == EquipmentState.UnscheduledDowntime)
                {
                    continue;
                }
                double duration = 0;
                bool equipmentRelated = false;
                for (int j = i; j < Records.Count && Records[j].Item2 == EquipmentState.UnscheduledDowntime; j++)
                {
                    duration += hours[j];
                    equipmentRelated |= Records[j].Item3 == EquipmentSubstate.UDTRepairEquipRel;
                }
                reliability.NbFailuresTotal++;
                if (IsUptime(previous.Item2))
                {
                    reliability.NbFailuresUptime++;
                    reliability.UDTFailuresUptime += duration;
                    if (equipmentRelated) reliability.NbEquipRelFailuresUptime++;
                }
                if (previous.Item2 == EquipmentState.Productive)
                {
                    reliability.NbFailuresProductiveTime++;
                    reliability.UDTFailuresProductiveTime += duration;
                    if (equipmentRelated) reliability.NbEquipRelFailuresProductiveTime++;
                }
            }

            // Cycles, by the state that was recorded when they were made
            foreach (var cycle in Cycles.Where(c => c.Item1 >= from && c.Item1 <= to))
            {
                var state = Records.LastOrDefault(r => r.Item1 <= cycle.Item1)?.Item2;
                if (state.HasValue && IsUptime(state.Value)) reliability.NbCyclesUptime += cycle.Item2;
                if (state == EquipmentState.Productive) reliability.NbCyclesProductiveTime += cycle.Item2;
            }

            reliability.MTBFu = Ratio(times.EquipmentUptime, reliability.NbFailuresUptime);
            reliability.EMTBFu = Ratio(times.EquipmentUptime, reliability.NbEquipRelFailuresUptime);
            reliability.MFDu = Ratio(reliability.UDTFailuresUptime, reliability.NbFailuresUptime);
            reliability.MCBFu = Ratio(reliability.NbCyclesUptime, reliability.NbFailuresUptime);
            reliability.EMCBFu = Ratio(reliability.NbCyclesUptime, reliability.NbEquipRelFailuresUptime);
            reliability.MTBFp = Ratio(times.ProductiveTime, reliability.NbFailuresProductiveTime);
            reliability.EMTBFp = Ratio(times.ProductiveTime, reliability.NbEquipRelFailuresProductiveTime);
            reliability.MFDp = Ratio(reliability.UDTFailuresProductiveTime, reliability.NbFailuresProductiveTime);
            reliability.MCBFp = Ratio(reliability.NbCyclesProductiveTime, reliability.NbFailuresProductiveTime);
            reliability.EMCBFp = Ratio(reliability.NbCyclesProductiveTime, reliability.NbEquipRelFailuresProductiveTime);

            maintainability.MTTPM = Ratio(times.SDTPMTime, maintainability.NbPMEvents);
            maintainability.MTTR = Ratio(times.EquipRelRepairUDT + times.NonEquipRelRepairUDT, maintainability.NbEquipRelRepairEvents + maintainability.NbNonEquipRelRepairEvents);
            maintainability.EMTTR = Ratio(times.EquipRelRepairUDT, maintainability.NbEquipRelRepairEvents);
            maintainability.MTOL = Ratio(times.EquipmentDowntime, maintainability.NbCDTEvents);
            maintainability.TFR = Ratio(reliability.NbFailuresTotal, times.EquipmentUptime);
            maintainability.ImpairmentTimePerc = Percent(times.EquipmentDowntime, times.OperationsTime);

            return new RAMUStatistics
            {
                InitialTime = start,
                FinalTime = end,
                HistoricalRawData = history.ToArray(),
                RepartitionTimes = times,
                Reliability = reliability,
                Maintainability = maintainability,
                Availability = new RAMUStatistics.AvailabilityMetrics
                {
                    TotalUptimePerc = Percent(times.EquipmentUptime, times.TotalTime),
                    OperationalUptimePerc = Percent(times.EquipmentUptime, times.OperationsTime),
                    EquipDepUptimePerc = Percent(times.EquipmentUptime, times.EquipDepOperationsTime),
                    EquipDepSDTPerc = Percent(times.EquipDepSDT, times.EquipDepOperationsTime),
                    EquipDepUDTPerc = Percent(times.EquipDepUDT, times.EquipDepOperationsTime),
                    SuppDepUptimePerc = Percent(times.EquipmentUptime, times.SuppDepOperationsTime),
                    SuppDepSDTPerc = Percent(times.SuppDepSDT, times.SuppDepOperationsTime),
                    SuppDepUDTPerc = Percent(times.SuppDepUDT, times.SuppDepOperationsTime)
                },
                Utilization = new RAMUStatistics.UtilizationMetrics
                {
                    TotalUtilization = Percent(times.ProductiveTime, times.TotalTime),
                    OperationalUtilization = Percent(times.ProductiveTime, times.OperationsTime)
                }
            };
        }

        #endregion Operations

        #region Helpers

        /// <summary>
        /// Gets the current record: the last one, or the initial state before any.
        /// </summary>
        private Tuple<DateTime, EquipmentState, EquipmentSubstate> Current()
        {
            return Records.LastOrDefault() ?? Initial;
        }

        /// <summary>
        /// Gets the repartition times from the hours spent in each state and substate.
        /// </summary>
        private static RAMUStatistics.Times GetTimes(double[] state, double[] substate)
        {
            var t = new RAMUStatistics.Times
            {
                ProductiveTime = state[(int)EquipmentState.Productive],
                StandbyTime = state[(int)EquipmentState.StandBy],
                EngineeringTime = state[(int)EquipmentState.Engineering],
                ScheduledDowntime = state[(int)EquipmentState.ScheduledDowntime],
                UnscheduledDowntime = state[(int)EquipmentState.UnscheduledDowntime],
                NonScheduledTime = state[(int)EquipmentState.NonScheduled],
                SDTPMTime = substate[(int)EquipmentSubstate.SDTPreventiveMaintenance],
                EquipRelRepairUDT = substate[(int)EquipmentSubstate.UDTRepairEquipRel],
                NonEquipRelRepairUDT = substate[(int)EquipmentSubstate.UDTRepairNonEquipRel]
            };
            t.TotalTime = t.ProductiveTime + t.StandbyTime + t.EngineeringTime + t.ScheduledDowntime + t.UnscheduledDowntime + t.NonScheduledTime;
            t.OperationsTime = t.TotalTime - t.NonScheduledTime;
            t.EquipmentUptime = t.ProductiveTime + t.StandbyTime + t.EngineeringTime;
            t.ManufacturingTime = t.ProductiveTime + t.StandbyTime;
            t.EquipmentDowntime = t.ScheduledDowntime + t.UnscheduledDowntime;
            t.EquipDepSDT = t.ScheduledDowntime
                - substate[(int)EquipmentSubstate.SDTMaintenanceDelaySupplier]
                - substate[(int)EquipmentSubstate.SDTMaintenanceDelayNonSupplier]
                - substate[(int)EquipmentSubstate.SDTFacilities];
            t.EquipDepUDT = t.UnscheduledDowntime
                - substate[(int)EquipmentSubstate.UDTRepairNonEquipRel]
                - substate[(int)EquipmentSubstate.UDTMaintenanceDelaySupplier]
                - substate[(int)EquipmentSubstate.UDTMaintenanceDelayNonSupplier]
                - substate[(int)EquipmentSubstate.UDTOutOfSpecsInput]
                - substate[(int)EquipmentSubstate.UDTFacilities];
            t.SuppDepSDT = t.EquipDepSDT + substate[(int)EquipmentSubstate.SDTMaintenanceDelaySupplier];
            t.SuppDepUDT = t.EquipDepUDT + substate[(int)EquipmentSubstate.UDTMaintenanceDelaySupplier];
            t.EquipDepOperationsTime = t.EquipmentUptime + t.EquipDepSDT + t.EquipDepUDT;
            t.SuppDepOperationsTime = t.EquipmentUptime + t.SuppDepSDT + t.SuppDepUDT;
            return t;
        }

        private static bool IsUptime(EquipmentState state)
        {
            return state == EquipmentState.Productive || state == EquipmentState.StandBy || state == EquipmentState.Engineering;
        }

        private static bool IsDowntime(EquipmentState state)
        {
            return state == EquipmentState.ScheduledDowntime || state == EquipmentState.UnscheduledDowntime;
        }

        private static double? Ratio(double dividend, double divisor)
        {
            return divisor == 0 ? (double?)null : dividend / divisor;
        }

        private static double? Percent(double dividend, double divisor)
        {
            return Ratio(dividend, divisor) * 100;
        }

        #endregion Helpers
    }
}
