using System.Collections.Generic;
using MediatR;

namespace Ixdalin.Alarms.Domain.SeedWork
{
    /// <summary>
    /// Collects domain events in memory until the unit of work publishes them after a save.
    /// </summary>
    public abstract class Entity
    {
        private List<INotification> _domainEvents;

        public IReadOnlyCollection<INotification> DomainEvents => _domainEvents?.AsReadOnly();

        public void AddDomainEvent(INotification domainEvent)
        {
            _domainEvents ??= new List<INotification>();
            _domainEvents.Add(domainEvent);
        }

        public void ClearDomainEvents()
        {
            _domainEvents?.Clear();
        }
    }
}
