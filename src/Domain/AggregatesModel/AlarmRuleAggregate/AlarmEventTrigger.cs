using System.Collections.Generic;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate;

namespace Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate
{
    /// <summary>
    /// An event that raises an alarm by its rule, owned by the rule and keyed by the rule's id and
    /// Id; PriorityOverride, when set, replaces the rule's default priority.
    /// </summary>
    public class AlarmEventTrigger
    {
        public int Id { get; set; }
        public string EventDomainId { get; set; }
        public string EventTypeId { get; set; }
        public List<string> EventSourceIds { get; set; } = new List<string>();
        public AlarmPriority PriorityOverride { get; set; }
    }
}
