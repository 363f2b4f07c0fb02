/*
 * Repository for Alarm aggregates on top of AlarmContext. The query properties return no-tracking
 * queries for reading, while GetAll and GetAsync return tracked alarms that can be changed.
 * AddAsync, UpdateAsync and DeleteAsync only stage changes on the context, and these are written
 * when the caller invokes SaveEntitiesAsync through UnitOfWork. Bulk marking and purging of old
 * alarms are handed to AlarmDeleter.
 */
using Ixdalin.Alarms.Domain;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate;
using Ixdalin.Alarms.Domain.SeedWork;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Ixdalin.Alarms.Infrastructure.Repositories
{
    public class AlarmRepository : IAlarmRepository
    {
        private readonly AlarmContext _context;

        /// <summary>
        /// Exposes the same context the repository writes to, so staged changes and the save share
        /// one unit of work.
        /// </summary>
        public IUnitOfWork UnitOfWork => _context;

        public AlarmRepository(AlarmContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Like All but without AlarmHistories. Both queries are no-tracking, so alarms read here
        /// are not followed by the context until they are attached again.
        /// </summary>
        public IQueryable<Alarm> AllActiveAlarms =>
            _context.Alarms.AsNoTracking()
               .Include(e => e.AlarmStatus)
               .Include(e => e.AlarmPriority)
               .Include(e => e.AlarmCategory)
               .Include(e => e.AlarmDetails);

        public IQueryable<Alarm> All =>
            _context.Alarms.AsNoTracking()
               .Include(e => e.AlarmStatus)
               .Include(e => e.AlarmPriority)
               .Include(e => e.AlarmCategory)
               .Include(e => e.AlarmDetails)
               .Include(e => e.AlarmHistories);

        public IQueryable<Alarm> AllWithoutIncludes => _context.Alarms.AsNoTracking();

        public async Task<Alarm> AddAsync(Alarm alarm)
        {
            // Swaps the incoming priority and status for the instances loaded by Id, so EF
            // references the existing lookup rows instead of inserting them as new ones. An
            // unknown Id leaves the reference null.
            if (alarm.AlarmPriority != null)
            {
                AlarmPriority alarmPriority = await _context
                    .Set<AlarmPriority>()
                    .FindAsync(alarm.AlarmPriority.Id);

                alarm.AlarmPriority = alarmPriority;
            }

            if (alarm.AlarmStatus != null)
            {
                AlarmStatus alarmStatus = await _context
                    .Set<AlarmStatus>()
                    .FindAsync(alarm.AlarmStatus.Id);

                alarm.AlarmStatus = alarmStatus;
            }

            var result = await _context.Alarms.AddAsync(alarm);
            return result.Entity;
        }

        public async Task UpdateAsync(Alarm alarm, byte[] rowVersion)
        {
            if (alarm.AlarmPriority != null)
            {
                var alarmPriority = await _context
                    .Set<AlarmPriority>()
                    .FindAsync(alarm.AlarmPriority.Id);

                alarm.AlarmPriority = alarmPriority;
            }

            if (alarm.AlarmStatus != null)
            {
                AlarmStatus alarmStatus = await _context
                    .Set<AlarmStatus>()
                    .FindAsync(alarm.AlarmStatus.Id);

                alarm.AlarmStatus = alarmStatus;
            }

            // Setting Modified attaches a detached alarm and marks every property as changed. The
            // caller's rowVersion then replaces the original RowVersion, so when RowVersion is the
            // concurrency token the save checks it against the stored row, and a mismatch ends as
            // a 409 from SaveEntitiesAsync.
            _context.Entry(alarm).State = EntityState.Modified;
            _context.Entry(alarm).OriginalValues[nameof(Alarm.RowVersion)] = rowVersion;
        }

        public async Task DeleteAsync(Guid alarmId, byte[] rowVersion)
        {
            // An unknown Id leads to no change and no error.
            Alarm alarmToDelete = await _context.Alarms.FindAsync(alarmId);

            if (alarmToDelete != null)
            {
                _context.Entry(alarmToDelete).OriginalValues[nameof(Alarm.RowVersion)] = rowVersion;

                _context.Alarms.Remove(alarmToDelete);
            }
        }

        public Task<Alarm> GetAsync(Guid alarmId)
        {
            // Tracked query with all includes that returns null when no alarm matches and throws
            // if more than one does.
            return GetAll().SingleOrDefaultAsync(e => e.Id == alarmId);
        }

        public IQueryable<Alarm> GetAll()
        {
            return _context.Alarms.AsTracking()
               .Include(e => e.AlarmStatus)
               .Include(e => e.AlarmPriority)
               .Include(e => e.AlarmCategory)
               .Include(e => e.AlarmDetails)
               .Include(e => e.AlarmHistories);
        }

        public Task<int> MarkDeleteAlarmsAsync(DateTimeOffset olderThan, User user, string resolution)
        {
            // A new AlarmDeleter is built for each call over the shared context.
            AlarmDeleter deleter = new AlarmDeleter(_context);
            return deleter.MarkDeleteAlarmsAsync(olderThan, user, resolution);
        }

        public Task<int> DeleteOutdatedAsync(DateTimeOffset expireDate, int maxCount, System.Threading.CancellationToken stoppingToken)
        {
            AlarmDeleter deleter = new AlarmDeleter(_context);
            return deleter.DeleteOutdatedAsync(expireDate, maxCount, stoppingToken);
        }
    }
}
