using System.Collections.Generic;

namespace Ixdalin.Alarms.Domain
{
    /// <summary>
    /// The user a request runs for: named in the alarm history, and limited to its divisions and
    /// alarm category names when alarms are resolved in bulk.
    /// </summary>
    public class User
    {
        public string Username { get; set; }
        public List<string> DivisionIds { get; set; } = new List<string>();
        public List<string> AlarmCategories { get; set; } = new List<string>();
    }
}
