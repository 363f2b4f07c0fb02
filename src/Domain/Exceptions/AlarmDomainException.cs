/*
 * Domain error, reported with status 403 by a save that has no user.
 */
using System;

namespace Ixdalin.Alarms.Domain.Exceptions
{
    public class AlarmDomainException : Exception
    {
        public AlarmDomainException(string message) : base(message)
        {
        }
    }
}
