/*
 * Contract for storing and reading alarm rules, with changes staged until
 * UnitOfWork.SaveEntitiesAsync runs. In the tests GetAsync returns null for an id with no rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixdalin.Alarms.Domain.SeedWork;

namespace Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate
{
    public interface IAlarmRuleRepository
    {
        IUnitOfWork UnitOfWork { get; }
        IQueryable<AlarmRule> All { get; }
        Task<AlarmRule> AddAsync(AlarmRule alarmRule);
        Task UpdateAsync(AlarmRule alarmRule, byte[] rowVersion);
        Task DeleteAsync(Guid alarmRuleId, byte[] rowVersion);
        Task<AlarmRule> GetAsync(Guid alarmRuleId);
        Task<IList<AlarmRule>> GetAllAsync();
    }
}
