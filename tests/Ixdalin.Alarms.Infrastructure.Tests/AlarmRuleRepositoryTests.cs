/*
 * Tests the alarm rule repository against a fresh seeded in-memory database for each test. A rule
 * with tags, two triggers and a priority and category looked up by id is added, then read back
 * with its owned triggers, updated and deleted, each step in a new context. A second test shows
 * that a stale row version makes both update and delete answer 409 and leaves the rule as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate;
using Ixdalin.Alarms.Infrastructure.Repositories;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Ixdalin.Alarms.Infrastructure.Tests
{
    /// <summary>
    /// xUnit creates a new instance per test, so each test gets and disposes its own database.
    /// </summary>
    public class AlarmRuleRepositoryTests : IDisposable
    {
        private readonly AlarmDatabase _database = new AlarmDatabase();

        public void Dispose() => _database.Dispose();

        /// <summary>
        /// Adds and saves the "Fence" rule in a throwaway context and returns its id, asserting
        /// that the save answered 200.
        /// </summary>
        private async Task<Guid> AddRuleAsync()
        {
            using var context = _database.CreateContext();
            var repository = new AlarmRuleRepository(context);
            // No Id is set; the rule.Id returned after the save is the one later reads find.
            // Priority and category are loaded by id from this context rather than taken from the
            // static instances.
            var rule = await repository.AddAsync(new AlarmRule
            {
                Name = "Fence",
                Description = "Perimeter fence",
                Instructions = "Send a patrol",
                Tags = new List<string> { "perimeter", "outdoor" },
                DefaultPriority = await context.Set<AlarmPriority>().FindAsync(AlarmPriority.Normal.Id),
                Category = await context.Set<AlarmCategory>().FindAsync(AlarmCategory.Threat.Id),
                EventTriggers =
                {
                    new AlarmEventTrigger { Id = 1, EventDomainId = "IP", EventTypeId = "FENCE.CUT", EventSourceIds = new List<string> { "s1", "s2" } },
                    new AlarmEventTrigger { Id = 2, EventDomainId = "IP", EventTypeId = "FENCE.TOUCH", PriorityOverride = await context.Set<AlarmPriority>().FindAsync(AlarmPriority.Low.Id) },
                },
            });
            Assert.Equal(200, (await repository.UnitOfWork.SaveEntitiesAsync()).StatusCode);
            return rule.Id;
        }

        [Fact]
        public async Task RulesAreAddedReadUpdatedAndDeleted()
        {
            var id = await AddRuleAsync();

            using (var context = _database.CreateContext())
            {
                var repository = new AlarmRuleRepository(context);
                // Five rules: the four seeded ones plus Fence; after the delete, four remain.
                Assert.Equal(5, (await repository.GetAllAsync()).Count);
                Assert.Equal(id, await repository.All.Where(r => r.Name == "Fence").Select(r => r.Id).SingleAsync());

                var rule = await repository.GetAsync(id);
                Assert.Equal(("Perimeter fence", "Send a patrol"), (rule.Description, rule.Instructions));
                // The tags read back in the order they were added.
                Assert.Equal(new[] { "perimeter", "outdoor" }, rule.Tags);
                Assert.Equal(("normal", "alarmcategorythreat"), (rule.DefaultPriority.Name, rule.Category.Name));
                // Triggers are sorted by Id, since their loaded order is not assumed.
                var triggers = rule.EventTriggers.OrderBy(t => t.Id).ToList();
                Assert.Equal(new[] { "FENCE.CUT", "FENCE.TOUCH" }, triggers.Select(t => t.EventTypeId));
                Assert.Equal(new[] { "s1", "s2" }, triggers[0].EventSourceIds);
                // A trigger without an override reads back null; the second one reads back its
                // override, "low".
                Assert.Null(triggers[0].PriorityOverride);
                Assert.Equal("low", triggers[1].PriorityOverride.Name);

                rule.Description = "Outer fence";
                // The row version just read is passed back, so the update saves with 200.
                await repository.UpdateAsync(rule, rule.RowVersion);
                Assert.Equal(200, (await repository.UnitOfWork.SaveEntitiesAsync()).StatusCode);
            }

            using (var context = _database.CreateContext())
            {
                var repository = new AlarmRuleRepository(context);
                var rule = await repository.GetAsync(id);
                Assert.Equal("Outer fence", rule.Description);

                // A delete for an unknown id is ignored, and the save still answers 200.
                await repository.DeleteAsync(Guid.NewGuid(), rule.RowVersion);
                await repository.DeleteAsync(id, rule.RowVersion);
                Assert.Equal(200, (await repository.UnitOfWork.SaveEntitiesAsync()).StatusCode);
            }

            using (var context = _database.CreateContext())
            {
                var repository = new AlarmRuleRepository(context);
                // GetAsync returns null once the rule is gone.
                Assert.Null(await repository.GetAsync(id));
                Assert.Equal(4, await repository.All.CountAsync());
            }
        }

        [Fact]
        public async Task AStaleRowVersionGives409OnUpdateAndDelete()
        {
            var id = await AddRuleAsync();
            // Eight bytes that do not match the rule's stored row version.
            var stale = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };

            using (var context = _database.CreateContext())
            {
                var repository = new AlarmRuleRepository(context);
                var rule = await repository.GetAsync(id);
                rule.Description = "Outer fence";
                await repository.UpdateAsync(rule, stale);
                // A stale version on update gives 409.
                Assert.Equal(409, (await repository.UnitOfWork.SaveEntitiesAsync()).StatusCode);
            }

            using (var context = _database.CreateContext())
            {
                var repository = new AlarmRuleRepository(context);
                await repository.DeleteAsync(id, stale);
                // A stale version on delete gives 409 too.
                Assert.Equal(409, (await repository.UnitOfWork.SaveEntitiesAsync()).StatusCode);
            }

            using (var context = _database.CreateContext())
            {
                // The rule still exists with its first description, so neither the update nor the
                // delete took effect.
                Assert.Equal("Perimeter fence", (await new AlarmRuleRepository(context).GetAsync(id)).Description);
            }
        }
    }
}
