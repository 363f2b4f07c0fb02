/*
 * Publishes every notification through MediatR at once without cancellation; the returned task
 * completes when all publishes end and faults if any of them fails.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using MediatR;

namespace Ixdalin.Alarms.Infrastructure.Extensions
{
    public static class MediatorExtension
    {
        public static Task PublishAsync(this IMediator mediator, IEnumerable<INotification> domainEvents)
        {
            var tasks = domainEvents.Select(async (ev) =>
            {
                await mediator.Publish(ev, CancellationToken.None);
            });
            return Task.WhenAll(tasks);
        }
    }
}
