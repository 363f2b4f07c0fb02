/*
 * Fixed set of five statuses with ids 1 to 5, and List gives them in that order. In the tests the
 * alarm history stores the status as its id in text under "AlarmStatusId", so raising records "1"
 * (New) and moving to InProgress records "1" changing to "2".
 */
using System.Collections.Generic;

namespace Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate
{
    /// <summary>
    /// The seeded alarm statuses; their ids are the rows of alarm.alarmStatus.
    /// </summary>
    public class AlarmStatus
    {
        public static readonly AlarmStatus New = new AlarmStatus(1, "new");
        public static readonly AlarmStatus InProgress = new AlarmStatus(2, "inprogress");
        public static readonly AlarmStatus OnHold = new AlarmStatus(3, "onhold");
        public static readonly AlarmStatus Closed = new AlarmStatus(4, "closed");
        public static readonly AlarmStatus Deleted = new AlarmStatus(5, "deleted");

        public int Id { get; private set; }
        public string Name { get; private set; }

        public AlarmStatus(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public static IEnumerable<AlarmStatus> List() => new[] { New, InProgress, OnHold, Closed, Deleted };
    }
}
