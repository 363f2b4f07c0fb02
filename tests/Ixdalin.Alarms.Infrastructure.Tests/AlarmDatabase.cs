// SQLite in memory stands in for SQL Server here, where none can run: EF Core's Sqlite provider
// creates the model's tables with EnsureCreated, seeded data included.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixdalin.Alarms.Domain;
using Ixdalin.Alarms.Infrastructure;
using MediatR;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace Ixdalin.Alarms.Infrastructure.Tests
{
    public class AlarmRaised : INotification
    {
        public Guid AlarmId { get; set; }
    }

    /// <summary>
    /// One in-memory database per test; each context gets a MediatR mediator whose handler
    /// records what is published, and the user that <see cref="User"/> holds at the call.
    /// </summary>
    public sealed class AlarmDatabase : IDisposable, IUserService, INotificationHandler<AlarmRaised>
    {
        private readonly SqliteConnection _connection = new SqliteConnection("DataSource=:memory:");

        public User User { get; set; } = new User { Username = "tester" };

        public List<AlarmRaised> Published { get; } = new List<AlarmRaised>();

        public AlarmDatabase()
        {
            _connection.Open();
            using var context = CreateContext();
            context.Database.EnsureCreated();
        }

        public AlarmContext CreateContext()
        {
            var options = new DbContextOptionsBuilder<AlarmContext>().UseSqlite(_connection).Options;
            var mediator = new Mediator(type => type == typeof(IEnumerable<INotificationHandler<AlarmRaised>>)
                ? new INotificationHandler<AlarmRaised>[] { this }
                : Array.CreateInstance(type.GetGenericArguments()[0], 0));
            return new AlarmContext(options, mediator, this);
        }

        User IUserService.GetUser() => User;

        Task INotificationHandler<AlarmRaised>.Handle(AlarmRaised notification, CancellationToken cancellationToken)
        {
            Published.Add(notification);
            return Task.CompletedTask;
        }

        public void Dispose() => _connection.Dispose();
    }
}
