using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Xunit;

namespace Ixdalin.Alarms.Infrastructure.Tests
{
    public class MigrationScriptTests
    {
        [Fact]
        public void TheDesignTimeContextScriptsAllSixMigrations()
        {
            using var context = new AlarmContextDesignFactory().CreateDbContext(new string[0]);

            var script = context.GetService<IMigrator>().GenerateScript();

            Assert.Contains("CREATE SCHEMA [alarm]", script);
            foreach (var table in new[] { "alarmCategories", "alarmPriorities", "alarmStatus", "requests", "alarmRules", "alarmEventTriggers", "alarms", "alarmDetails", "alarmHistories" })
            {
                Assert.Contains($"CREATE TABLE [alarm].[{table}]", script);
            }
            foreach (var rule in new[] { "AMS Maintenance", "AMS Warning", "AMS Alarm", "AMS Threat" })
            {
                Assert.Contains($"N'{rule}'", script);
            }
            foreach (var migration in new[] { "20190920135605_Initial", "20191218173957_NewEvents", "20200106114200_NoStateTrigger", "20200106122403_EventTriggersWithDomainId", "20200207102220_ip-rules", "20200519124008_AlarmColumnNameTooShort" })
            {
                Assert.Contains($"N'{migration}'", script);
            }
        }
    }
}
