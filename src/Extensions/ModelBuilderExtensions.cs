/*
 * Seeds the reference data the alarm model starts with: every status, priority and category from
 * the domain lists, plus four default rules named AMS Maintenance, AMS Warning, AMS Alarm and AMS
 * Threat. Each rule gets one owned event trigger per event type id drawn from a pair of lists, ACE
 * list first and IP list second, each tagged with its domain id. Rules and triggers are given as
 * anonymous objects holding foreign key values, and fixed ids keep the seed data the same from one
 * model build to the next.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate;

using Microsoft.EntityFrameworkCore;

namespace Ixdalin.Alarms.Infrastructure.Extensions
{
    [SuppressMessage("ReSharper", "BitwiseOperatorOnEnumWithoutFlags")]
    [ExcludeFromCodeCoverage]
    public static class ModelBuilderExtensions
    {
        /// <summary>
        /// ACE event type ids, kept as numeric strings, that become triggers of the maintenance
        /// rule; its 10 entries are seeded as trigger ids 1 to 10.
        /// </summary>
        private static readonly string[] AceMaintenanceEventTypeIds =
        {
            "16777740", // WrongCardFormat
            "16777752", // CardClonedOrUnknown
            "16777754", // CardTableCrcError
            "16777756", // DoorModeTimerEventCrcError
            "2130706534", // SiaReceiverAccountTestAlarm
            "2130706535", // SiaReceiverTestAlarm
            "16778771", // CIPOPortNotOpen
            "16779267", // ManagementStationInterfaceFailure
            "16779268", // ManagementStationInterfaceUnresponsive
            "16779283" //  SiaReceiverTestAlarm
        };

        /// <summary>
        /// IP event type names for the maintenance rule; they follow the ACE ones and get trigger
        /// ids 11 to 15.
        /// </summary>
        private static readonly string[] IpMaintenanceEventTypeIds =
        {
            "IPANEL.ST.BAT.ALERT",
            "IPANEL.ST.BAT.MISSING",
            "IPANEL.ST.PWR.ALERT",
            "IPANEL.ST.EVENTLOG.OVERFLOW",
            "IPANEL.ST.EVENTLOG.ALERT"
        };

        /// <summary>
        /// ACE event type ids for the warning rule: 40 entries, seeded as trigger ids 1 to 40.
        /// </summary>
        private static readonly string[] AceWarningEventTypeIds =
        {
            "16777220", //DiskInactive
            "16777222", //DiskFull
            "16779013", //ExtendedDoorOpenTime
            "16777233", //NVMOutOfMemory
            "16777475", //ExtensionModuleBusOverflow
            "16777994", //DoorUnlatchedTime
            "16778247", //PowerSupplyMissing
            "16778513", //DoorTimerChange
            "16778767", //CIPORestartFailure
            "16778844", //CertificateReplacementFailure
            "16779010", //CardTableDownloadIncomplete
            "16779266", //ManagementStationInterfaceStarting
            "16779269", //ManagementStationClosed
            "16779287", //SettingsUpdated
            "16779290", //BehavioralBiometricsCommunicationFailure
            "16778241", //AuxPowerSupplyMissing
            "16778242", //UPSPowerSupplyMissing
            "16778243", //CIPOExpiredUPSStatus
            "16778245", //CIPOODSCDoesNotAcceptUPSPackets
            "16778246", //BatteryDisconnected
            "16778248", //BatteryChargeMissing
            "16778249", //LowBatteryVoltage
            "16778250", //HighBatteryVoltage
            "16778251", //AcousticDiagnosticDeviceInoperative
            "16778253", //AuxPowerIneffective
            "16778254", //PowerSupplyInoperative
            "16778276", //HousingTampered
            "16778840", //DeviceTemperatureToLow
            "16778841", //DeviceTemperatureToHigh
            "16778896", //ESDSubSignalMismatch
            "16778897", //ESDMultipleSubSignalMismatch
            "16779520", //DoorRestrainAlert
            "16777995", //CardTableDownloadValidationFailed
            "16778258", //HousingOpen
            "16779528", //CIPOSplitReconnected
            "16779525", //CIPOSplitDisconnected
            "16779532", //PowerOutageOffline
            "16779531", //PowerOutageOnline
            "16779137", //WiegandDeviceTampered
            "16779141" // UnsecuredExitGranted
        };

        /// <summary>
        /// The single IP warning type, seeded last under the warning rule with trigger id 41.
        /// </summary>
        private static readonly string[] IpWarningEventTypeIds =
        {
            "IPANEL.ST.CON.OFFLINE"
        };

        /// <summary>
        /// ACE event type ids for the alarm rule: 22 entries with trigger ids 1 to 22, each given a
        /// High priority override.
        /// </summary>
        private static readonly string[] AceAlarmEventTypeIds =
        {
            "16777730", //HostAccessDenied
            "16777731", //HostAccessDeniedWithNoPIN
            "16777738", //HostAccessDeniedDueToCardTableInconsistency
            "16778244", //DuressPINAccepted
            "16778255", //DeviceBoardTampered
            "16778270", //DeviceBoardTemperatureLow
            "16778274", //DeviceBoardTemperatureHigh
            "16778500", //CardReaderTampered
            "268435460", //AccessGrantedDuress
            "268435461", //CardOnIcdDuress
            "268435462", //CardOnHostDuress
            "16778787", //AccessDeniedPassbackTimed
            "16778788", //AccessDeniedPassbackViolation
            "16778797", //AccessDeniedPassbackReset
            "16778798", //AccessDeniedPassbackResetCard
            "16778803", //AccessDeniedPassbackTimeout
            "16778804", //AccessDeniedPassbackTimeoutFloor
            "16779527", //DoorForcedOpen
            "16779521", //DoorHeldOpen
            "16779530", //HardwareDoorMalfunction
            "16779529", //UnexpectedDoorOpen
            "16779526" //UnexpectedDoorMalfunction
        };

        /// <summary>
        /// IP alarm types, seeded as trigger ids 23 to 32 of the alarm rule.
        /// </summary>
        private static readonly string[] IpAlarmEventTypeIds =
        {
            "AREA.ALARM.BURGLARYTROUBLE",
            "AREA.ALARM.BURGLARYSUPERVISORY",
            "AREA.ALARM.GASTROUBLE",
            "AREA.ALARM.GASSUPERVISORY",
            "AREA.ALARM.FIRETROUBLE",
            "AREA.ALARM.FIRESUPERVISORY",
            "AREA.ALARM.BURGLARYALARM",
            "AREA.ALARM.PERSONALEMERGENCY",
            "AREA.ALARM.GASALARM",
            "AREA.ALARM.FIREALARM"
        };

        /// <summary>
        /// ACE event type ids for the threat rule, seeded as trigger ids 1 and 2.
        /// </summary>
        private static readonly string[] AceThreatEventTypeIds =
        {
            "16777988", // HostDoorForcedOpen
            "16778859"  // CIPOODSCInputPointConfiguredIncorrectly
        };

        /// <summary>
        /// Empty, so the Concat for the threat rule adds nothing and that rule gets only ACE
        /// triggers.
        /// </summary>
        private static readonly string[] IpThreatEventTypeIds =
        {
        };

        /// <summary>
        /// Domain ids written into each trigger's EventDomainId; the ACE value equals the column
        /// default set in AlarmRuleTypeConfiguration.
        /// </summary>
        private const string _AceDomainId = "ACE";
        private const string _IpDomainId = "IP";

        /// <summary>
        /// Statuses, priorities and categories are seeded before rules because the rules refer to
        /// their ids through CategoryId and AlarmPriorityId.
        /// </summary>
        public static ModelBuilder SeedDefaultData(this ModelBuilder modelBuilder)
        {
            AddDefaultAlarmStatuses(modelBuilder);

            AddDefaultAlarmPriorities(modelBuilder);

            AddDefaultAlarmCategories(modelBuilder);

            AddDefaultAlarmRules(modelBuilder);

            return modelBuilder;
        }

        private static void AddDefaultAlarmPriorities(ModelBuilder modelBuilder)
        {
            // HasData rows must carry their keys, and the priority Id is never generated, so each
            // item from AlarmPriority.List() has to bring its own.
            modelBuilder.Entity<AlarmPriority>().HasData(AlarmPriority.List());
        }

        private static void AddDefaultAlarmStatuses(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<AlarmStatus>().HasData(AlarmStatus.List());
        }

        private static void AddDefaultAlarmCategories(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<AlarmCategory>().HasData(AlarmCategory.List());
        }

        private static void AddDefaultAlarmRules(ModelBuilder modelBuilder)
        {
            // One entity builder is shared by all four rules and by their owned triggers.
            var rule = modelBuilder.Entity<AlarmRule>();

            // Anonymous objects are used because HasData matches properties by name, which lets
            // foreign keys such as CategoryId be set without navigation objects.
            var maintenanceRule = new
            {
                Id = new System.Guid("75BAE3D4-AA55-4BFE-A863-584A20359122"),
                Name = "AMS Maintenance",
                Description = "Critical event: Maintenance",
                Instructions = "Investigate",
                CategoryId = AlarmCategory.Maintenance.Id,
                Tags = new List<string>() { "AMS", "Access Control" },
                AlarmPriorityId = AlarmPriority.Low.Id
            };
            // HasData turns the anonymous object into an insert in the migration; changing the
            // fixed Guid later makes a migration delete the old row and insert a new one.
            rule.HasData(maintenanceRule);

            // Trigger ids restart at 1 for each rule, so several rules hold a trigger 1. Those
            // rows differ only by AlarmRuleId, which therefore has to be part of the trigger key
            // for these seeds to coexist.
            int eventTriggerId = 1;
            // Pairs each type id with its domain, ACE ones first; for this rule, ids 1 to 10 get
            // ACE and 11 to 15 get IP.
            IEnumerable<(string Id, string DomainId)> maintenanceEventTypeIds =
                        AceMaintenanceEventTypeIds.Select(x => (x, _AceDomainId))
               .Concat(IpMaintenanceEventTypeIds.Select(x => (x, _IpDomainId)));
            foreach (var maintenanceEventTypeId in maintenanceEventTypeIds)
            {
                // Each OwnsMany call returns the builder for the same owned collection, so each
                // pass adds one more trigger row. EventSourceIds is an empty list that the JSON
                // converter stores, and no AlarmPriorityId is given, so these triggers carry no
                // priority override.
                rule.OwnsMany(rule => rule.EventTriggers).HasData(new
                {
                    Id = eventTriggerId,
                    AlarmRuleId = maintenanceRule.Id,
                    EventDomainId = maintenanceEventTypeId.DomainId,
                    EventSourceIds = new List<string>(),
                    EventTypeId = maintenanceEventTypeId.Id
                });

                // Incremented after the row is added, so ids run 1, 2, 3 and so on without gaps.
                eventTriggerId++;

            }
            // Warning rule: Warning category and Normal default priority.
            var warningRule = new
            {
                Id = new System.Guid("4D5CFEC1-FFCE-4E5C-97FA-EF0D6457B03B"),
                Name = "AMS Warning",
                Description = "Critical event: Warning",
                Instructions = "Keep Calm and Carry On",
                CategoryId = AlarmCategory.Warning.Id,
                Tags = new List<string>() { "AMS", "Access Control" },
                AlarmPriorityId = AlarmPriority.Normal.Id
            };
            rule.HasData(warningRule);

            // Separate counter that starts again at 1, used under the warning rule's id.
            int warningEventTriggerId = 1;
            IEnumerable<(string Id, string DomainId)> warningEventTypeIds =
                        AceWarningEventTypeIds.Select(x => (x, _AceDomainId))
               .Concat(IpWarningEventTypeIds.Select(x => (x, _IpDomainId)));
            foreach (var warningEventTypeId in warningEventTypeIds)
            {
                // Like the maintenance triggers, these set no AlarmPriorityId and so carry no
                // priority override.
                rule.OwnsMany(rule => rule.EventTriggers).HasData(new
                {
                    Id = warningEventTriggerId,
                    AlarmRuleId = warningRule.Id,
                    EventDomainId = warningEventTypeId.DomainId,
                    EventSourceIds = new List<string>(),
                    EventTypeId = warningEventTypeId.Id
                });

                warningEventTriggerId++;

            }

            // Alarm rule: Critical category and High default priority.
            var alarmRule = new
            {
                Id = new System.Guid("9777C414-5B5B-4671-8349-A10F60CE0515"),
                Name = "AMS Alarm",
                Description = "Critical event: Alarm",
                Instructions = "Keep Calm, Maybe Run",
                CategoryId = AlarmCategory.Critical.Id,
                Tags = new List<string>() { "AMS", "Access Control" },
                AlarmPriorityId = AlarmPriority.High.Id
            };
            rule.HasData(alarmRule);

            int alarmEventTriggerId = 1;
            IEnumerable<(string Id, string DomainId)> alarmEventTypeIds =
                        AceAlarmEventTypeIds.Select(x => (x, _AceDomainId))
                .Concat(IpAlarmEventTypeIds.Select(x => (x, _IpDomainId)));
            foreach (var alarmEventTypeId in alarmEventTypeIds)
            {
                // Unlike the two rules above, each alarm trigger sets AlarmPriorityId, filling the
                // PriorityOverride shadow key with High, the same value as the rule default.
                rule.OwnsMany(rule => rule.EventTriggers).HasData(new
                {
                    Id = alarmEventTriggerId,
                    AlarmRuleId = alarmRule.Id,
                    EventDomainId = alarmEventTypeId.DomainId,
                    EventSourceIds = new List<string>(),
                    EventTypeId = alarmEventTypeId.Id,
                    AlarmPriorityId = AlarmPriority.High.Id
                });

                alarmEventTriggerId++;

            }

            // Threat rule: Threat category and High priority, with the same instructions text as
            // the alarm rule.
            var threatRule = new
            {
                Id = new System.Guid("80C1441D-3576-4256-B81C-2BD66C9B9AAF"),
                Name = "AMS Threat",
                Description = "Critical event: Threat",
                Instructions = "Keep Calm, Maybe Run",
                CategoryId = AlarmCategory.Threat.Id,
                Tags = new List<string>() { "AMS", "Access Control" },
                AlarmPriorityId = AlarmPriority.High.Id
            };
            rule.HasData(threatRule);

            int threatEventTriggerId = 1;
            IEnumerable<(string Id, string DomainId)> threatEventTypeIds =
                        AceThreatEventTypeIds.Select(x => (x, _AceDomainId))
               .Concat(IpThreatEventTypeIds.Select(x => (x, _IpDomainId)));
            foreach (var threatEventTypeId in threatEventTypeIds)
            {
                // Only the two ACE ids reach this loop because the IP threat list is empty; both
                // carry a High override.
                rule.OwnsMany(rule => rule.EventTriggers).HasData(new
                {
                    Id = threatEventTriggerId,
                    AlarmRuleId = threatRule.Id,
                    EventDomainId = threatEventTypeId.DomainId,
                    EventSourceIds = new List<string>(),
                    EventTypeId = threatEventTypeId.Id,
                    AlarmPriorityId = AlarmPriority.High.Id
                });

                threatEventTriggerId++;
            }
        }
    }
}
