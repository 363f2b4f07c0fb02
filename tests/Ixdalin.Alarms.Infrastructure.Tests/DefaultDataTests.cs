/*
 * Checks that a newly created alarm database already holds the seeded statuses, priorities and
 * categories and the four default alarm rules. Lookups are read in Id order and compared by name,
 * while categories are compared against AlarmCategory.List(). The rules are loaded through
 * AlarmRuleRepository and checked against an expected table, down to their triggers' ids, priority
 * overrides and event domains.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate;
using Ixdalin.Alarms.Infrastructure.Repositories;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Ixdalin.Alarms.Infrastructure.Tests
{
    public class DefaultDataTests
    {
        [Fact]
        public async Task NewDatabaseHoldsTheSeededLookupsAndRules()
        {
            using var database = new AlarmDatabase();
            using var context = database.CreateContext();

            // Ordering by Id makes the name order stand for the seeded Id order, so a swapped Id
            // fails as surely as a wrong name.
            Assert.Equal(new[] { "new", "inprogress", "onhold", "closed", "deleted" },
                await context.Set<AlarmStatus>().OrderBy(s => s.Id).Select(s => s.Name).ToListAsync());
            Assert.Equal(new[] { "low", "normal", "high" },
                await context.Set<AlarmPriority>().OrderBy(p => p.Id).Select(p => p.Name).ToListAsync());
            // Comparing (Id, Name) pairs ties the stored category rows to the values declared on
            // AlarmCategory itself.
            Assert.Equal(AlarmCategory.List().Select(c => (c.Id, c.Name)),
                (await context.Set<AlarmCategory>().OrderBy(c => c.Id).ToListAsync()).Select(c => (c.Id, c.Name)));

            // Keying by name makes ToDictionary throw if two seeded rules share a name.
            var rules = (await new AlarmRuleRepository(context).GetAllAsync()).ToDictionary(r => r.Name);

            // Tuple fields: name, description, instructions, category, default priority, trigger
            // count, and the override priority id every trigger must carry, or null for none.
            var expected = new[]
            {
                ("AMS Maintenance", "Critical event: Maintenance", "Investigate", AlarmCategory.Maintenance, AlarmPriority.Low, 15, (int?)null),
                ("AMS Warning", "Critical event: Warning", "Keep Calm and Carry On", AlarmCategory.Warning, AlarmPriority.Normal, 41, null),
                ("AMS Alarm", "Critical event: Alarm", "Keep Calm, Maybe Run", AlarmCategory.Critical, AlarmPriority.High, 32, AlarmPriority.High.Id),
                ("AMS Threat", "Critical event: Threat", "Keep Calm, Maybe Run", AlarmCategory.Threat, AlarmPriority.High, 2, AlarmPriority.High.Id),
            };
            // An equal count plus a lookup for every expected name leaves no room for extra or
            // missing rules.
            Assert.Equal(expected.Length, rules.Count);
            foreach (var (name, description, instructions, category, priority, triggers, priorityOverride) in expected)
            {
                var rule = rules[name];
                Assert.Equal(description, rule.Description);
                Assert.Equal(instructions, rule.Instructions);
                Assert.Equal(category.Id, rule.Category.Id);
                Assert.Equal(priority.Id, rule.DefaultPriority.Id);
                Assert.Equal(new List<string> { "AMS", "Access Control" }, rule.Tags);
                // Trigger ids restart at 1 within each rule, so the Maintenance rule with 15
                // triggers must hold exactly ids 1 to 15.
                Assert.Equal(Enumerable.Range(1, triggers), rule.EventTriggers.Select(t => t.Id).OrderBy(id => id));
                // The null-conditional yields null for a trigger without an override, matching the
                // null expected for Maintenance and Warning.
                Assert.All(rule.EventTriggers, t => Assert.Equal(priorityOverride, t.PriorityOverride?.Id));
                Assert.All(rule.EventTriggers, t => Assert.Empty(t.EventSourceIds));
                Assert.All(rule.EventTriggers, t => Assert.Contains(t.EventDomainId, new[] { "ACE", "IP" }));
            }

            // Index 14 is the last of the 15 Maintenance triggers, so these checks pin its first
            // and last trigger.
            var maintenanceTriggers = rules["AMS Maintenance"].EventTriggers.OrderBy(t => t.Id).ToList();
            Assert.Equal(("ACE", "16777740"), (maintenanceTriggers[0].EventDomainId, maintenanceTriggers[0].EventTypeId));
            Assert.Equal(("IP", "IPANEL.ST.EVENTLOG.ALERT"), (maintenanceTriggers[14].EventDomainId, maintenanceTriggers[14].EventTypeId));
        }
    }
}
