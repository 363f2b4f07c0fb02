using System;

namespace Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate
{
    /// <summary>
    /// One event that raised or joined an alarm; owned by the alarm, keyed by a shadow Id.
    /// </summary>
    public class AlarmDetail
    {
        public Guid EventGuid { get; set; }
        public DateTimeOffset EventTimestamp { get; set; }
        public string EventDomainId { get; set; }
        public string EventTypeId { get; set; }
        public string EventName { get; set; }
        public string EventSourceId { get; set; }
        public string EventSourceName { get; set; }
        public string EventExternId { get; set; }
        public string EventData { get; set; }
    }
}
