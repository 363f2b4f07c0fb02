using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Ixdalin.Alarms.Domain;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Newtonsoft.Json;

namespace Ixdalin.Alarms.Infrastructure.Repositories
{
    [ExcludeFromCodeCoverage]
    internal class AlarmDeleter
    {
        private readonly AlarmContext _context;

        public AlarmDeleter(AlarmContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Sets every new alarm older than the cutoff, in the user's divisions or with no division,
        /// and in the user's categories, to status 5 with the user's resolution, then writes one
        /// history row per alarm. Returns the number of rows the update changed.
        /// </summary>
        public async Task<int> MarkDeleteAlarmsAsync(DateTimeOffset olderThan, User user, string resolution)
        {
            var alarmCategories = user.AlarmCategories.Select(AlarmCategory.FromName).ToList();

            // The read, the update and the history inserts run in one serializable transaction, so
            // no alarm that matches can come or go between the read and the update, and two runs
            // at once can't both number history rows from the same maximum: one of them fails and
            // is rolled back.
            using var transaction = await _context.Database.BeginTransactionAsync(System.Data.IsolationLevel.Serializable);

            // The IDs are read before the update because once the update runs, their status no
            // longer marks them.
            var alarmIds = await _context.Alarms
                .AsNoTracking()
                .Where(x => x.AlarmStatus == AlarmStatus.New)
                .Where(x => x.CreatedOn < olderThan)
                .Where(x => x.DivisionId == null || user.DivisionIds.Contains(x.DivisionId))
                .Where(x => alarmCategories.Contains(x.AlarmCategory))
                .Select(x => x.Id)
                .ToListAsync();

            var sqlStatement = new StringBuilder();
            sqlStatement.Append(
                "UPDATE alarm.alarms SET [AlarmStatusId] = 5, [ResolvedBy] = @userName, [ResolvedOn] = @now, [Resolution] = @resolution, [LastUpdatedBy] = @userName, [LastUpdatedOn] = @now "
                + "WHERE [AlarmStatusId] = 1 AND [CreatedOn] < @dt");

            var sqlParameters = new List<SqlParameter>
            {
                new SqlParameter("@dt", olderThan),
                new SqlParameter("@now", DateTimeOffset.UtcNow),
                new SqlParameter("@resolution", resolution),
                new SqlParameter("@userName", user.Username)
            };

            // As in the ID query above, an empty division set matches only alarms with no
            // division, and an empty category set matches nothing.
            AddSetFilter("DivisionId", user.DivisionIds, true, sqlStatement, sqlParameters);
            AddSetFilter("AlarmCategoryId", alarmCategories.Select(x => x.Id.ToString()), false, sqlStatement,
                sqlParameters);

            var markDeleted = await _context.Database.ExecuteSqlRawAsync(sqlStatement.ToString(), sqlParameters);
            // History IDs are assigned here by incrementing the current maximum, not by the
            // database; the transaction keeps two runs from picking the same IDs.
            var maxHistoryId = await GetMaxHistoryIdAsync();
            // A table with no history rows gives 0, so numbering starts at 1.
            if (maxHistoryId >= 0)
            {
                var now = DateTimeOffset.UtcNow;
                // Every row in a batch shares the same old and new values, serialized once as
                // JSON.
                var oldValues = new Dictionary<string, string> { { "AlarmStatusId", AlarmStatus.New.Id.ToString() } };
                var newValues = new Dictionary<string, string>
                {
                    { "AlarmStatusId", AlarmStatus.Deleted.Id.ToString() },
                    { nameof(Alarm.ResolvedBy), user.Username },
                    { nameof(Alarm.ResolvedOn), now.ToString() },
                    { nameof(Alarm.Resolution), resolution },
                    { nameof(Alarm.LastUpdatedBy), user.Username },
                    { nameof(Alarm.LastUpdatedOn), now.ToString() }
                };

                var sqlParametersHistory = new List<SqlParameter>
                {
                    new SqlParameter("@now", now),
                    new SqlParameter("@user", user.Username),
                    new SqlParameter("@oldValue", JsonConvert.SerializeObject(oldValues)),
                    new SqlParameter("@newValue", JsonConvert.SerializeObject(newValues))
                };

                // Each batch of 1000 IDs becomes one multi-row INSERT, which stays at the 1000-row
                // limit SQL Server sets for a VALUES list.
                var take = 1000;
                for (var skip = 0; skip < alarmIds.Count; skip = skip + take)
                {
                    var sql = new StringBuilder();
                    sql.Append("INSERT INTO alarm.alarmHistories (AlarmId, Id, ChangedOn, ChangedBy, OldValues, NewValues) VALUES ");
                    var cnt = 0;
                    foreach (var id in alarmIds.Skip(skip).Take(take))
                    {
                        var comma = cnt++ > 0 ? ", " : "";
                        // The alarm ID is put straight into the SQL text in quotes. Only the
                        // shared values go in as parameters.
                        sql.Append(string.Format("{0}('{1}', {2}, @now, @user, @oldValue, @newValue)", comma, id, ++maxHistoryId));
                    }

                    sql.Append(";");
                    await _context.Database.ExecuteSqlRawAsync(sql.ToString(), sqlParametersHistory);
                }
            }

            await transaction.CommitAsync();
            return markDeleted;
        }

        /// <summary>
        /// Removes at most maxCount alarms created before expireDate in one statement. Callers
        /// repeat it until it returns 0 to purge in batches and keep each transaction small.
        /// </summary>
        public Task<int> DeleteOutdatedAsync(DateTimeOffset expireDate, int maxCount, CancellationToken stoppingToken)
        {
            var sqlParameters = new object[]
            {
                new SqlParameter("@maxCount", maxCount),
                new SqlParameter("@dt", expireDate)
            };
            return _context.Database.ExecuteSqlRawAsync("DELETE TOP (@maxCount) FROM [alarm].[alarms] WHERE [CreatedOn] < @dt", sqlParameters, stoppingToken);
        }

        /// <summary>
        /// Returns -1 when the query gives no row and 0 for a NULL maximum. Any failure is rethrown
        /// wrapped in an exception that carries the original.
        /// </summary>
        private async Task<int> GetMaxHistoryIdAsync()
        {
            try
            {
                using var command = _context.Database.GetDbConnection().CreateCommand();
                command.CommandText = "SELECT max(id) from alarm.alarmHistories";
                command.CommandType = System.Data.CommandType.Text;
                command.Transaction = _context.Database.CurrentTransaction?.GetDbTransaction();
                // The connection is opened through EF so that EF stays the owner of its life. It
                // stays open after this call.
                await _context.Database.OpenConnectionAsync();
                using var result = await command.ExecuteReaderAsync();
                while (await result.ReadAsync())
                {
                    return result.IsDBNull(0) ? 0 : result.GetInt32(0);
                }
            }
            catch (Exception e)
            {
                throw new Exception("Failed to retrieve max history identifier", e);
            }

            return -1;
        }

        private static void AddSetFilter(string columnName, IEnumerable<string> setValues, bool considerNullValues,
            StringBuilder sqlStatement, List<SqlParameter> sqlParameters)
        {
            if (setValues == null || !setValues.Any())
            {
                sqlStatement.Append(considerNullValues ? " AND [" + columnName + "] is NULL" : " AND 1 = 0");
                return;
            }

            var parameterNames = new List<string>();
            foreach (var setValue in setValues)
            {
                var parameterName = $"@{columnName}_Value{parameterNames.Count + 1}";
                parameterNames.Add(parameterName);
                sqlParameters.Add(new SqlParameter(parameterName, setValue));
            }

            sqlStatement.Append(" AND ( [" + columnName + "] IN ( ");
            sqlStatement.Append(string.Join(", ", parameterNames));
            sqlStatement.Append(" )");
            if (considerNullValues)
            {
                sqlStatement.Append(" OR [" + columnName + "] is NULL");
            }

            sqlStatement.Append(")");
        }
    }
}
