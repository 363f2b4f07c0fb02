/*
 * Fixed set of three priorities, each an id and a lower-case name, with List giving them in id
 * order Low, Normal, High. A priority read back through the context carries the same name, so the
 * tests compare priorities by Name, for example "high" for an alarm raised with High.
 */
using System.Collections.Generic;

namespace Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate
{
    /// <summary>
    /// The seeded alarm priorities; their ids are the rows of alarm.alarmPriorities.
    /// </summary>
    public class AlarmPriority
    {
        public static readonly AlarmPriority Low = new AlarmPriority(1, "low");
        public static readonly AlarmPriority Normal = new AlarmPriority(2, "normal");
        public static readonly AlarmPriority High = new AlarmPriority(3, "high");

        public int Id { get; private set; }
        public string Name { get; private set; }

        public AlarmPriority(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public static IEnumerable<AlarmPriority> List() => new[] { Low, Normal, High };
    }
}
