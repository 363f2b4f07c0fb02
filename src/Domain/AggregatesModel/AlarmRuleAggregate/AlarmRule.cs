/*
 * A rule that alarms are raised under: its texts, tags, default priority and category, the event
 * triggers that fire it, and the alarms raised from it. All lists start empty. RowVersion goes
 * back to the repository's update and delete for the concurrency check.
 */
using System;
using System.Collections.Generic;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate;

namespace Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate
{
    public class AlarmRule
    {
        public Guid Id { get; set; }
        public byte[] RowVersion { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Instructions { get; set; }
        public List<string> Tags { get; set; } = new List<string>();
        public AlarmPriority DefaultPriority { get; set; }
        public AlarmCategory Category { get; set; }
        public List<AlarmEventTrigger> EventTriggers { get; set; } = new List<AlarmEventTrigger>();
        public List<Alarm> Alarms { get; set; } = new List<Alarm>();
    }
}
