// SQLite in memory stands in for SQL Server here, where none can run. SQLite has no sequences, so
// EnsureCreated can't build the model: the stand-in's tables, seeded data included, come from the
// model's create operations less the CreateSequenceOperations, through EF Core's Sqlite provider.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixdalin.Alarms.Domain;
using Ixdalin.Alarms.Infrastructure;
using MediatR;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Storage;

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
            var operations = context.GetService<IMigrationsModelDiffer>().GetDifferences(null, context.Model)
                .Where(operation => !(operation is CreateSequenceOperation)).ToList();
            var commands = context.GetService<IMigrationsSqlGenerator>().Generate(operations, context.Model);
            context.GetService<IMigrationCommandExecutor>().ExecuteNonQuery(commands, context.GetService<IRelationalConnection>());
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
