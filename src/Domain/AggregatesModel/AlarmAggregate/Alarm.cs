/*
 * Holds one alarm: its texts, an optional link to the rule it came from, its status, priority and
 * category, who created, updated and resolved it and when, and its owned lists of triggering
 * events and change history. Alarm derives from Entity, so domain events can be queued on it and
 * published after a save. RowVersion is what callers hand back to the repository's UpdateAsync and
 * DeleteAsync; in the tests a mismatching value makes the save answer 409. Both lists start empty,
 * so callers can add to them at once.
 */
using System;
using System.Collections.Generic;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate;
using Ixdalin.Alarms.Domain.SeedWork;

namespace Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate
{
    public class Alarm : Entity
    {
        public Guid Id { get; set; }
        public byte[] RowVersion { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Instructions { get; set; }
        public string Notes { get; set; }
        public string DivisionId { get; set; }
        public string SourceId { get; set; }
        public string Owner { get; set; }
        public Guid? AlarmRuleId { get; set; }
        public AlarmRule AlarmRule { get; set; }
        public AlarmStatus AlarmStatus { get; set; }
        public AlarmPriority AlarmPriority { get; set; }
        public AlarmCategory AlarmCategory { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset? LastUpdatedOn { get; set; }
        public string LastUpdatedBy { get; set; }
        public DateTimeOffset? ResolvedOn { get; set; }
        public string ResolvedBy { get; set; }
        public string Resolution { get; set; }
        public List<AlarmDetail> AlarmDetails { get; set; } = new List<AlarmDetail>();
        public List<AlarmHistory> AlarmHistories { get; set; } = new List<AlarmHistory>();
    }
}
