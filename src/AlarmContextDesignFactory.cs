/*
 * Builds an AlarmContext for Entity Framework Core design-time tools such as migrations, where no
 * dependency injection container supplies the mediator or the user service.
 */
using Ixdalin.Alarms.Domain;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate;
using MediatR;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace Ixdalin.Alarms.Infrastructure
{
    [ExcludeFromCodeCoverage]
    public class AlarmContextDesignFactory : IDesignTimeDbContextFactory<AlarmContext>
    {
        /// <summary>
        /// Mediator that accepts every call and does nothing: publishing completes immediately and
        /// sending returns a default result, so no handler runs at design time.
        /// </summary>
        private class NullMediator : IMediator
        {
            public Task Publish(object notification, CancellationToken cancellationToken = default)
            {
                return Task.CompletedTask;
            }

            public Task Publish<TNotification>(TNotification notification, CancellationToken cancellationToken = default) where TNotification : INotification
            {
                return Task.CompletedTask;
            }

            public Task<TResponse> Send<TResponse>(IRequest<TResponse> request, CancellationToken cancellationToken = default)
            {
                return Task.FromResult<TResponse>(default);
            }

            public Task<object> Send(object request, CancellationToken cancellationToken = default)
            {
                return Task.FromResult<object>(null);
            }
        }

        /// <summary>
        /// Always returns a user named after the factory, so SaveEntitiesAsync passes its user
        /// check and writes that name into history if it is called here.
        /// </summary>
        private class NullUserService : IUserService
        {
            public Ixdalin.MessageBroker.Contracts.Payloads.UserContext UserContext => null;

            public User GetUser()
            {
                return new User
                {
                    Username = nameof(AlarmContextDesignFactory)
                };
            }
        }

        public AlarmContext CreateDbContext(string[] args)
        {
            // Targets a local SQL Server instance with integrated authentication and with
            // connection retries turned off.
            DbContextOptions<AlarmContext> options = new DbContextOptionsBuilder<AlarmContext>()
                .UseSqlServer(@"Server=(localdb)\mssqllocaldb;Database=Ixdalin.AlarmDb;Trusted_Connection=True;ConnectRetryCount=0")
                .Options;

            return new AlarmContext(options, new NullMediator(), new NullUserService());
        }
    }
}
