// Example caller of the alarm data layer. SQLite in memory stands in for SQL Server here (EF Core's
// Sqlite provider), as no SQL Server runs on this machine. SQLite has no sequences, so its tables
// come from the model's create operations less the CreateSequenceOperations, not from EnsureCreated.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixdalin.Alarms.Domain;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate;
using Ixdalin.Alarms.Infrastructure;
using Ixdalin.Alarms.Infrastructure.Repositories;
using MediatR;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Storage;

namespace Ixdalin.Alarms.Example
{
    /// <summary>
    /// Carries the whole alarm, so the handler can print its name and id once the save publishes
    /// the event.
    /// </summary>
    public class AlarmRaised : INotification
    {
        public Alarm Alarm { get; set; }
    }

    /// <summary>
    /// Writes one console line for each AlarmRaised it is given; the mediator built in Main is the
    /// only thing that routes events to it.
    /// </summary>
    public class AlarmRaisedHandler : INotificationHandler<AlarmRaised>
    {
        public Task Handle(AlarmRaised notification, CancellationToken cancellationToken)
        {
            Console.WriteLine($"Event: alarm '{notification.Alarm.Name}' raised ({notification.Alarm.Id})");
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// Always returns a new user named "operator" with no divisions or categories, so every save in
    /// Main runs as that user.
    /// </summary>
    public class OperatorUserService : IUserService
    {
        public User GetUser() => new User { Username = "operator" };
    }

    public static class Program
    {
        /// <summary>
        /// Open the connection first, build the schema on it next, and only then use the
        /// repositories, which read the seeded rules.
        /// </summary>
        public static async Task Main()
        {
            // An in-memory SQLite database lasts only while this one connection is open, so the
            // options below take the connection object itself rather than a connection string.
            using var connection = new SqliteConnection("DataSource=:memory:");
            connection.Open();
            var options = new DbContextOptionsBuilder<AlarmContext>().UseSqlite(connection).Options;
            // The factory answers the request for AlarmRaised handlers with the one console
            // handler. For any other type it returns an empty array of that type's first generic
            // argument, so other notifications find no handler.
            var mediator = new Mediator(type => type == typeof(IEnumerable<INotificationHandler<AlarmRaised>>)
                ? new INotificationHandler<AlarmRaised>[] { new AlarmRaisedHandler() }
                : Array.CreateInstance(type.GetGenericArguments()[0], 0));
            using var context = new AlarmContext(options, mediator, new OperatorUserService());
            // Diffing from no model against the context's model gives the operations that would
            // build the whole schema from nothing.
            var operations = context.GetService<IMigrationsModelDiffer>().GetDifferences(null, context.Model)
                .Where(operation => !(operation is CreateSequenceOperation)).ToList();
            var commands = context.GetService<IMigrationsSqlGenerator>().Generate(operations, context.Model);
            // The commands run on the context's own relational connection, which is the open
            // SQLite connection, so the tables land in the same database the repositories read.
            context.GetService<IMigrationCommandExecutor>().ExecuteNonQuery(commands, context.GetService<IRelationalConnection>());

            // The loop below dereferences Category and DefaultPriority on each rule, so it relies
            // on GetAllAsync loading those links.
            var rules = await new AlarmRuleRepository(context).GetAllAsync();
            Console.WriteLine("Rules:");
            foreach (var rule in rules.OrderBy(r => r.Name))
            {
                Console.WriteLine($"  {rule.Name}: {rule.Description}, {rule.Category.Name}, {rule.DefaultPriority.Name}, {rule.EventTriggers.Count} triggers");
            }

            // Single throws unless exactly one rule is named "AMS Alarm", and First throws if that
            // rule has no triggers.
            var amsAlarm = rules.Single(r => r.Name == "AMS Alarm");
            var trigger = amsAlarm.EventTriggers.First();
            var alarms = new AlarmRepository(context);
            // The priority is the trigger's override when it has one, otherwise the rule's
            // default. AddAsync only stages the alarm.
            var alarm = await alarms.AddAsync(new Alarm
            {
                Id = Guid.NewGuid(),
                Name = amsAlarm.Name,
                Description = amsAlarm.Description,
                Instructions = amsAlarm.Instructions,
                AlarmRule = amsAlarm,
                AlarmStatus = AlarmStatus.New,
                AlarmPriority = trigger.PriorityOverride ?? amsAlarm.DefaultPriority,
                AlarmCategory = amsAlarm.Category,
                CreatedOn = DateTimeOffset.UtcNow,
                CreatedBy = "operator",
                AlarmDetails =
                {
                    new AlarmDetail { EventGuid = Guid.NewGuid(), EventDomainId = trigger.EventDomainId, EventTypeId = trigger.EventTypeId, EventTimestamp = DateTimeOffset.UtcNow },
                },
            });
            // The event is queued before the save, and it is published only if that save succeeds.
            alarm.AddDomainEvent(new AlarmRaised { Alarm = alarm });
            Console.WriteLine($"Raise: {(await alarms.UnitOfWork.SaveEntitiesAsync()).StatusCode}");

            // These two changes are made on the instance the context already tracks, so the next
            // save picks them up.
            alarm.AlarmStatus = AlarmStatus.InProgress;
            alarm.Owner = "operator";
            // The row version just read is passed back, so the concurrency check passes; a stale
            // one gives 409.
            await alarms.UpdateAsync(alarm, alarm.RowVersion);
            Console.WriteLine($"Change: {(await alarms.UnitOfWork.SaveEntitiesAsync()).StatusCode}");

            Console.WriteLine("History:");
            // The alarm is read back with its history, ordered by time: first the raise entry,
            // then the change entry.
            foreach (var history in (await alarms.GetAsync(alarm.Id)).AlarmHistories.OrderBy(h => h.ChangedOn))
            {
                // Taking the union of the keys lists properties present on only one side. On the
                // raise entry OldValues is empty, so GetValueOrDefault gives null, which prints as
                // nothing, for example "Name:  -> AMS Alarm".
                var changes = history.NewValues.Keys.Union(history.OldValues.Keys)
                    .Select(key => $"{key}: {history.OldValues.GetValueOrDefault(key)} -> {history.NewValues.GetValueOrDefault(key)}");
                Console.WriteLine($"  {history.ChangedOn:u} by {history.ChangedBy}: {string.Join("; ", changes)}");
            }
        }
    }
}
