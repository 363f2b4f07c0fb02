using System;
using System.Collections.Generic;

namespace Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate
{
    /// <summary>
    /// One change of an alarm: who made it, when, and the old and new values by property name.
    /// </summary>
    public class AlarmHistory
    {
        public DateTimeOffset ChangedOn { get; set; }
        public string ChangedBy { get; set; }
        public Dictionary<string, string> OldValues { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> NewValues { get; set; } = new Dictionary<string, string>();
    }
}
