/*
 * Contract for storing and querying alarms. AddAsync, UpdateAsync and DeleteAsync only stage
 * changes, and nothing reaches the database until UnitOfWork.SaveEntitiesAsync runs. UpdateAsync
 * and DeleteAsync take the row version the caller last read, for the concurrency check. The
 * queryables differ in which links they load.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixdalin.Alarms.Domain.SeedWork;

namespace Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate
{
    public interface IAlarmRepository
    {
        IUnitOfWork UnitOfWork { get; }
        IQueryable<Alarm> AllActiveAlarms { get; }
        IQueryable<Alarm> All { get; }
        IQueryable<Alarm> AllWithoutIncludes { get; }
        Task<Alarm> AddAsync(Alarm alarm);
        Task UpdateAsync(Alarm alarm, byte[] rowVersion);
        Task DeleteAsync(Guid alarmId, byte[] rowVersion);
        Task<Alarm> GetAsync(Guid alarmId);
        IQueryable<Alarm> GetAll();
        Task<int> MarkDeleteAlarmsAsync(DateTimeOffset olderThan, User user, string resolution);
        Task<int> DeleteOutdatedAsync(DateTimeOffset expireDate, int maxCount, CancellationToken stoppingToken);
    }
}
