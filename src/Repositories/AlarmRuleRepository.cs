/*
 * Keeps alarm rules in the shared EF Core context: it adds, updates and removes them, and loads
 * them with their priorities, category and event triggers. None of these methods saves anything,
 * so changes take effect only when the caller saves through UnitOfWork, which is the same context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate;
using Ixdalin.Alarms.Domain.SeedWork;
using Microsoft.EntityFrameworkCore;

namespace Ixdalin.Alarms.Infrastructure.Repositories
{
    public class AlarmRuleRepository : IAlarmRuleRepository
    {
        private readonly AlarmContext _context;

        public AlarmRuleRepository(AlarmContext context)
        {
            _context = context ?? throw new ArgumentNullException(nameof(context));
        }

        public IUnitOfWork UnitOfWork => _context;

        public async Task<AlarmRule> AddAsync(AlarmRule alarmRule)
        {
            return (await _context.AlarmRules.AddAsync(alarmRule)).Entity;
        }

        public Task UpdateAsync(AlarmRule alarmRule, byte[] rowVersion)
        {
            // Marking the entity Modified without loading it means every mapped property is
            // written on save. Setting the caller's row version as the original value makes any
            // concurrency check compare against the version the caller saw.
            _context.Entry(alarmRule).State = EntityState.Modified;
            _context.Entry(alarmRule).OriginalValues[nameof(alarmRule.RowVersion)] = rowVersion;
            return Task.CompletedTask;
        }

        public async Task DeleteAsync(Guid alarmRuleId, byte[] rowVersion)
        {
            var entity = await _context.AlarmRules.FindAsync(alarmRuleId);
            // An unknown ID is ignored without error.
            if (entity != null)
            {
                _context.Entry(entity).OriginalValues[nameof(entity.RowVersion)] = rowVersion;
                _context.AlarmRules.Remove(entity);
            }
        }

        public async Task<AlarmRule> GetAsync(Guid alarmRuleId)
        {
            return await _context.AlarmRules
                .Include(e => e.DefaultPriority)
                .Include(e => e.Category)
                .Include(e => e.EventTriggers)
                .ThenInclude(e => e.PriorityOverride)
                .SingleOrDefaultAsync(e => e.Id == alarmRuleId);
        }
        public async Task<IList<AlarmRule>> GetAllAsync()
        {
            return await _context.AlarmRules
                .Include(e => e.DefaultPriority)
                .Include(e => e.Category)
                .Include(e => e.EventTriggers)
                .ThenInclude(e => e.PriorityOverride)
                .ToListAsync();
        }

        /// <summary>
        /// Unlike the getters, this gives the set with no related data included.
        /// </summary>
        public IQueryable<AlarmRule> All => _context.AlarmRules;
    }
}
