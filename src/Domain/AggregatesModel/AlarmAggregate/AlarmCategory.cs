using System.Collections.Generic;
using System.Linq;

namespace Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate
{
    /// <summary>
    /// The seeded alarm categories; their ids are the rows of alarm.alarmCategories, and their
    /// names are the category names a user holds.
    /// </summary>
    public class AlarmCategory
    {
        public static readonly AlarmCategory Maintenance = new AlarmCategory(1, "alarmcategorymaintenance");
        public static readonly AlarmCategory Warning = new AlarmCategory(2, "alarmcategorywarning");
        public static readonly AlarmCategory Critical = new AlarmCategory(3, "alarmcategorycritical");
        public static readonly AlarmCategory Threat = new AlarmCategory(4, "alarmcategorythreat");

        public int Id { get; private set; }
        public string Name { get; private set; }

        public AlarmCategory(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public static IEnumerable<AlarmCategory> List() => new[] { Maintenance, Warning, Critical, Threat };

        public static AlarmCategory FromName(string name)
        {
            return List().Single(category => category.Name == name);
        }
    }
}
