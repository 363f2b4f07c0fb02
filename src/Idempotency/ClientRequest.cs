/*
 * One stored record per handled client request, holding its id, its command type name and the UTC
 * time.
 */
using System;

namespace Ixdalin.Alarms.Infrastructure.Idempotency
{
    public class ClientRequest
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public DateTime Time { get; set; }
    }
}
