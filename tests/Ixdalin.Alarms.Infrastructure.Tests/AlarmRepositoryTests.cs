/*
 * Tests the alarm repository and the context's save against a fresh in-memory database for each
 * test. Alarms are raised through AddAlarmAsync and RaiseAsync in their own short-lived contexts,
 * then read back in new contexts, so the assertions see what the database holds rather than what a
 * change tracker remembers. The tests fix the history written on raise and on change, which reads
 * load which links, and the status codes a save returns: 200 on success, 403 without a user, 500
 * when the write fails, and 409 for a stale row version. Published events are checked through
 * AlarmDatabase.Published.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Ixdalin.Alarms.Domain;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate;
using Ixdalin.Alarms.Domain.Exceptions;
using Ixdalin.Alarms.Infrastructure.Repositories;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Ixdalin.Alarms.Infrastructure.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and disposes it afterwards, so each test opens its
    /// own seeded database and closes it at the end.
    /// </summary>
    public class AlarmRepositoryTests : IDisposable
    {
        /// <summary>
        /// Id of the seeded "AMS Alarm" rule. If it does not match the seed data, GetAsync returns
        /// no rule and AddAlarmAsync throws when it reads the rule's Description.
        /// </summary>
        private static readonly Guid AmsAlarmRuleId = new Guid("9777C414-5B5B-4671-8349-A10F60CE0515");

        private readonly AlarmDatabase _database = new AlarmDatabase();

        public void Dispose() => _database.Dispose();

        /// <summary>
        /// Adds an alarm from the "AMS Alarm" rule with two details and an AlarmRaised event,
        /// without saving it.
        /// </summary>
        private static async Task<Alarm> AddAlarmAsync(AlarmContext context, string name = "Door forced open")
        {
            // The rule is loaded through the same context the alarm is added to, so the alarm
            // links to that tracked instance.
            var rule = await new AlarmRuleRepository(context).GetAsync(AmsAlarmRuleId);
            // Description, instructions and category are copied from the rule, while status New
            // and priority High are fixed. The reads in the tests below assert exactly these
            // values.
            var alarm = new Alarm
            {
                Id = Guid.NewGuid(),
                Name = name,
                Description = rule.Description,
                Instructions = rule.Instructions,
                DivisionId = "north",
                SourceId = "door-7",
                AlarmRule = rule,
                AlarmStatus = AlarmStatus.New,
                AlarmPriority = AlarmPriority.High,
                AlarmCategory = rule.Category,
                CreatedOn = DateTimeOffset.UtcNow,
                CreatedBy = "tester",
            };
            // Two details with different event type ids; the reads below expect both back, with a
            // count of 2.
            alarm.AlarmDetails.Add(new AlarmDetail { EventGuid = Guid.NewGuid(), EventDomainId = "ACE", EventTypeId = "16779527", EventTimestamp = DateTimeOffset.UtcNow });
            alarm.AlarmDetails.Add(new AlarmDetail { EventGuid = Guid.NewGuid(), EventDomainId = "ACE", EventTypeId = "16779521", EventTimestamp = DateTimeOffset.UtcNow });
            // The event is queued before any save, so each test can check whether the save
            // published it or dropped it.
            alarm.AddDomainEvent(new AlarmRaised { AlarmId = alarm.Id });
            // The alarm is only staged here; callers decide whether and when to save.
            return await new AlarmRepository(context).AddAsync(alarm);
        }

        /// <summary>
        /// Raises and saves in a throwaway context, asserting 200, and returns only the id, so
        /// callers must read the alarm again in a new context.
        /// </summary>
        private async Task<Guid> RaiseAsync(string name = "Door forced open")
        {
            using var context = _database.CreateContext();
            var alarm = await AddAlarmAsync(context, name);
            // The context itself is the unit of work, so saving it commits whatever AddAlarmAsync
            // staged.
            Assert.Equal(200, (await context.SaveEntitiesAsync()).StatusCode);
            return alarm.Id;
        }

        [Fact]
        public async Task RaiseSavesTheAlarmWithItsDetailsAndHistoryAndPublishesItsEvent()
        {
            var id = await RaiseAsync();
            // Exactly one event is published, and it carries the raised alarm's id.
            Assert.Equal(id, Assert.Single(_database.Published).AlarmId);

            using (var context = _database.CreateContext())
            {
                var alarm = await new AlarmRepository(context).GetAsync(id);
                Assert.Equal("Door forced open", alarm.Name);
                Assert.Equal(AmsAlarmRuleId, alarm.AlarmRuleId);
                // The category comes from the AMS rule and reads back as critical, which has id 3.
                Assert.Equal(("new", "high", "alarmcategorycritical"), (alarm.AlarmStatus.Name, alarm.AlarmPriority.Name, alarm.AlarmCategory.Name));
                // The stored order of details is not assumed, so both are sorted; as strings,
                // "16779521" sorts before "16779527".
                Assert.Equal(new[] { "16779521", "16779527" }, alarm.AlarmDetails.Select(d => d.EventTypeId).OrderBy(typeId => typeId));

                // Raising writes exactly one history entry, credited to the username the context
                // got from AlarmDatabase, "tester".
                var history = Assert.Single(alarm.AlarmHistories);
                Assert.Equal("tester", history.ChangedBy);
                // A newly created alarm has no old values.
                Assert.Empty(history.OldValues);
                Assert.Equal("Door forced open", history.NewValues[nameof(Alarm.Name)]);
                Assert.Equal("door-7", history.NewValues[nameof(Alarm.SourceId)]);
                // Links are recorded under their foreign key names with the id as text: status New
                // (id 1) gives "1" and category Critical (id 3) gives "3".
                Assert.Equal("1", history.NewValues["AlarmStatusId"]);
                Assert.Equal("3", history.NewValues["AlarmCategoryId"]);
                // Owner is null at raise and is not recorded, and neither is the key Id.
                Assert.False(history.NewValues.ContainsKey(nameof(Alarm.Owner)));
                Assert.False(history.NewValues.ContainsKey(nameof(Alarm.Id)));
            }
        }

        [Fact]
        public async Task ChangeWritesHistoryOfOnlyTheChangedProperties()
        {
            var id = await RaiseAsync();

            using (var context = _database.CreateContext())
            {
                var repository = new AlarmRepository(context);
                var alarm = await repository.GetAsync(id);
                alarm.AlarmStatus = AlarmStatus.InProgress;
                alarm.Owner = "operator";
                // The row version read just now is passed back, so the concurrency check passes.
                await repository.UpdateAsync(alarm, alarm.RowVersion);
                Assert.Equal(200, (await repository.UnitOfWork.SaveEntitiesAsync()).StatusCode);
            }

            using (var context = _database.CreateContext())
            {
                var alarm = await new AlarmRepository(context).GetAsync(id);
                Assert.Equal(("inprogress", "operator"), (alarm.AlarmStatus.Name, alarm.Owner));
                // Two entries are expected: one from the raise and one from this change.
                Assert.Equal(2, alarm.AlarmHistories.Count);
                // Only the change entry has old values, so it is the one picked here.
                var change = alarm.AlarmHistories.Single(h => h.OldValues.Any());
                // Only the two properties that changed appear, on both sides, while untouched ones
                // such as Name are left out.
                Assert.Equal(new[] { "AlarmStatusId", "Owner" }, change.NewValues.Keys.OrderBy(k => k));
                Assert.Equal(new[] { "AlarmStatusId", "Owner" }, change.OldValues.Keys.OrderBy(k => k));
                // The status goes from New (1) to InProgress (2).
                Assert.Equal(("1", "2"), (change.OldValues["AlarmStatusId"], change.NewValues["AlarmStatusId"]));
                Assert.Equal("operator", change.NewValues["Owner"]);
            }
        }

        [Fact]
        public async Task RemoveDeletesTheAlarmAndIgnoresAnUnknownId()
        {
            var id = await RaiseAsync();

            using (var context = _database.CreateContext())
            {
                var repository = new AlarmRepository(context);
                // SingleAsync also asserts that the database holds exactly one alarm; the read
                // serves to get its current row version.
                var alarm = await repository.AllWithoutIncludes.SingleAsync();
                // A delete for an unknown id throws nothing, and the save below still answers 200.
                await repository.DeleteAsync(Guid.NewGuid(), alarm.RowVersion);
                await repository.DeleteAsync(id, alarm.RowVersion);
                Assert.Equal(200, (await repository.UnitOfWork.SaveEntitiesAsync()).StatusCode);
            }

            using (var context = _database.CreateContext())
            {
                // All comes back empty, so the alarm's row was removed.
                Assert.Empty(await new AlarmRepository(context).All.ToListAsync());
            }
        }

        [Fact]
        public async Task ReadsGiveTheAlarmsWithOrWithoutTheirLinks()
        {
            // The names sort as "first" before "second", which gives the ordered assertion below a
            // fixed expected order.
            await RaiseAsync("first");
            await RaiseAsync("second");

            using var readContext = _database.CreateContext();
            var repository = new AlarmRepository(readContext);

            var tracked = await repository.GetAll().OrderBy(a => a.Name).ToListAsync();
            Assert.Equal(new[] { "first", "second" }, tracked.Select(a => a.Name));
            // GetAll returns tracked entities, shown by each one's state being Unchanged in the
            // reading context.
            Assert.All(tracked, a => Assert.Equal(EntityState.Unchanged, readContext.Entry(a).State));
            // GetAll loads the history, which holds one entry per alarm from its raise.
            Assert.All(tracked, a => Assert.Single(a.AlarmHistories));

            var all = await repository.All.ToListAsync();
            Assert.Equal(2, all.Count);
            // All loads both the details and the priority.
            Assert.All(all, a => Assert.Equal(2, a.AlarmDetails.Count));
            Assert.All(all, a => Assert.Equal("high", a.AlarmPriority.Name));

            // Both alarms are still New, and AllActiveAlarms returns them with their status
            // loaded.
            var active = await repository.AllActiveAlarms.ToListAsync();
            Assert.Equal(2, active.Count);
            Assert.All(active, a => Assert.Equal("new", a.AlarmStatus.Name));

            var plain = await repository.AllWithoutIncludes.ToListAsync();
            Assert.Equal(2, plain.Count);
            // AllWithoutIncludes leaves the status link unloaded, so AlarmStatus is null.
            Assert.All(plain, a => Assert.Null(a.AlarmStatus));
        }

        [Fact]
        public async Task WithoutAUserNothingIsSavedAndTheEventsAreDropped()
        {
            // One context is kept for both saves, so the second save retries the same staged
            // alarm.
            using var context = _database.CreateContext();
            await AddAlarmAsync(context);
            // The user is cleared after staging but before saving, and AlarmDatabase answers
            // GetUser with whatever User holds at that moment.
            _database.User = null;

            var response = await context.SaveEntitiesAsync();

            // Without a user the save answers 403 with an AlarmDomainException, and a new context
            // finds no alarm written.
            Assert.Equal(403, response.StatusCode);
            Assert.IsType<AlarmDomainException>(response.Exception);
            using (var readContext = _database.CreateContext())
            {
                Assert.Empty(await new AlarmRepository(readContext).AllWithoutIncludes.ToListAsync());
            }

            _database.User = new User { Username = "tester" };
            // The alarm staged before the 403 is still pending, so after the user is restored the
            // same context saves it with 200.
            Assert.Equal(200, (await context.SaveEntitiesAsync()).StatusCode);
            // Nothing is published: the event queued before the refused save was dropped and is
            // not sent by the retry.
            Assert.Empty(_database.Published);
        }

        [Fact]
        public async Task AFailingSaveGives500AndDropsTheEvents()
        {
            using (var context = _database.CreateContext())
            {
                // A null Name makes the database write fail.
                var alarm = await AddAlarmAsync(context, name: null);

                var response = await context.SaveEntitiesAsync();

                // The failed write answers 500, and the exception it carries is the
                // DbUpdateException.
                Assert.Equal(500, response.StatusCode);
                Assert.IsType<DbUpdateException>(response.Exception);
                // The queued events are cleared on failure, so DomainEvents is empty rather than
                // null.
                Assert.Empty(alarm.DomainEvents);
            }

            using (var context = _database.CreateContext())
            {
                Assert.Empty(await new AlarmRepository(context).AllWithoutIncludes.ToListAsync());
            }
            // The dropped event never reaches the handler.
            Assert.Empty(_database.Published);
        }

        [Fact]
        public async Task AStaleRowVersionGives409OnChangeAndRemove()
        {
            var id = await RaiseAsync();
            // Eight bytes that do not match the alarm's stored row version.
            var stale = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };

            using (var context = _database.CreateContext())
            {
                var repository = new AlarmRepository(context);
                var alarm = await repository.GetAsync(id);
                alarm.Owner = "operator";
                // The update is staged against the stale version, so the save fails the
                // concurrency check.
                await repository.UpdateAsync(alarm, stale);
                var response = await context.SaveEntitiesAsync();
                // A stale version on change gives 409, with the DbUpdateConcurrencyException as
                // the cause.
                Assert.Equal(409, response.StatusCode);
                Assert.IsType<DbUpdateConcurrencyException>(response.Exception);
            }

            using (var context = _database.CreateContext())
            {
                var repository = new AlarmRepository(context);
                // A delete with the stale version fails the same way.
                await repository.DeleteAsync(id, stale);
                Assert.Equal(409, (await context.SaveEntitiesAsync()).StatusCode);
            }

            using (var context = _database.CreateContext())
            {
                var alarm = await new AlarmRepository(context).GetAsync(id);
                // Neither attempt took effect: Owner is still null and only the raise entry is in
                // the history.
                Assert.Null(alarm.Owner);
                Assert.Single(alarm.AlarmHistories);
            }
        }
    }
}
