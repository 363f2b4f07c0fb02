/*
 * Tests the EF Core migrations of the context that AlarmContextDesignFactory builds. One test
 * generates the full SQL script and looks for the schema, every table, the seeded rule names and
 * each migration id. Another diffs the current model against the last snapshot to pin the only
 * drift allowed. The last two instantiate each migration through the Migrations helper, checking
 * its Up columns against its target model and its Down operations against its Up ones.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Xunit;

namespace Ixdalin.Alarms.Infrastructure.Tests
{
    public class MigrationScriptTests
    {
        [Fact]
        public void TheDesignTimeContextScriptsAllSixMigrations()
        {
            using var context = new AlarmContextDesignFactory().CreateDbContext(new string[0]);

            // With no from or to migration, GenerateScript scripts every migration from an empty
            // database to the latest.
            var script = context.GetService<IMigrator>().GenerateScript();

            Assert.Contains("CREATE SCHEMA [alarm]", script);
            foreach (var table in new[] { "alarmCategories", "alarmPriorities", "alarmStatus", "requests", "alarmRules", "alarmEventTriggers", "alarms", "alarmDetails", "alarmHistories" })
            {
                Assert.Contains($"CREATE TABLE [alarm].[{table}]", script);
            }
            foreach (var rule in new[] { "AMS Maintenance", "AMS Warning", "AMS Alarm", "AMS Threat" })
            {
                // Rule names appear as N'' Unicode literals in the script's seed inserts.
                Assert.Contains($"N'{rule}'", script);
            }
            foreach (var migration in new[] { "20190920135605_Initial", "20191218173957_NewEvents", "20200106114200_NoStateTrigger", "20200106122403_EventTriggersWithDomainId", "20200207102220_ip-rules", "20200519124008_AlarmColumnNameTooShort" })
            {
                // Each id appears as a literal in the history-table insert the script emits after
                // that migration, so a missing one means its migration was not scripted.
                Assert.Contains($"N'{migration}'", script);
            }
        }

        [Fact]
        public void TheModelDiffersFromTheLastSnapshotOnlyInTheKeysOfDetailsAndHistories()
        {
            using var context = new AlarmContextDesignFactory().CreateDbContext(new string[0]);
            // The snapshot is the model recorded with the latest migration, so any difference from
            // context.Model is what a new migration would have to contain.
            var snapshot = context.GetService<IMigrationsAssembly>().ModelSnapshot.Model;

            // Keys and indexes become table plus columns; any other operation becomes its type
            // name, so an unexpected one shows up by name in a failure. Sorting frees the
            // comparison from the differ's order.
            var differences = context.GetService<IMigrationsModelDiffer>().GetDifferences(snapshot, context.Model)
                .Select(operation => operation switch
                {
                    DropPrimaryKeyOperation key => $"drop key {key.Table}",
                    AddPrimaryKeyOperation key => $"add key {key.Table}({string.Join(",", key.Columns)})",
                    CreateIndexOperation index => $"add index {index.Table}({string.Join(",", index.Columns)})",
                    _ => operation.GetType().Name,
                })
                .OrderBy(difference => difference);

            // The expected drift is a replaced primary key on Id and a new AlarmId index for both
            // alarmDetails and alarmHistories, listed in sorted order.
            Assert.Equal(new[]
            {
                "add index alarmDetails(AlarmId)", "add index alarmHistories(AlarmId)",
                "add key alarmDetails(Id)", "add key alarmHistories(Id)",
                "drop key alarmDetails", "drop key alarmHistories",
            }, differences);
        }

        /// <summary>
        /// Creates each migration type found in the assembly for the context's provider, so its Up
        /// and Down operations and its TargetModel can be read.
        /// </summary>
        private static IEnumerable<Migration> Migrations(AlarmContext context)
        {
            var assembly = context.GetService<IMigrationsAssembly>();
            return assembly.Migrations.Values.Select(type => assembly.CreateMigration(type, context.Database.ProviderName));
        }

        [Fact]
        public void EachUpLeavesTheColumnsItAddsAltersOrRenamesAsItsTargetModelHasThem()
        {
            using var context = new AlarmContextDesignFactory().CreateDbContext(new string[0]);

            foreach (var migration in Migrations(context))
            {
                // A rename maps to a null operation because only its new name's existence is
                // checked; unmatched operations become the default tuple, whose null Table the
                // Where drops.
                var columns = migration.UpOperations.Select(operation => operation switch
                {
                    AddColumnOperation add => (add.Table, add.Name, (ColumnOperation)add),
                    AlterColumnOperation alter => (alter.Table, alter.Name, alter),
                    RenameColumnOperation rename => (rename.Table, rename.NewName, null),
                    _ => default,
                }).Where(column => column.Table != null);
                foreach (var (table, name, operation) in columns)
                {
                    // SingleOrDefault throws if two properties on the table map to one column, and
                    // gives null if none does.
                    var property = migration.TargetModel.GetEntityTypes().Where(type => type.GetTableName() == table)
                        .SelectMany(type => type.GetProperties()).SingleOrDefault(p => p.GetColumnName() == name);

                    // The message names the migration and column, so a failure shows which step
                    // drifted from its model.
                    Assert.True(property != null, $"{migration.GetType().Name}: {table}.{name}");
                    if (operation != null)
                    {
                        // Max length is checked for both added and altered columns.
                        Assert.Equal(property.GetMaxLength(), operation.MaxLength);
                        // A column with a default in the model may be stricter: EF leaves its
                        // nulls to the database.
                        if (property.GetDefaultValue() == null)
                        {
                            Assert.Equal(property.IsNullable, operation.IsNullable);
                        }
                    }
                }
            }
        }

        [Fact]
        public void EachDownAddsBackTheColumnsItsUpDropsAndUndoesItsNullabilityChanges()
        {
            using var context = new AlarmContextDesignFactory().CreateDbContext(new string[0]);

            foreach (var migration in Migrations(context))
            {
                foreach (var drop in migration.UpOperations.OfType<DropColumnOperation>())
                {
                    // Only the re-added column's table and name are checked, not its type or
                    // length.
                    Assert.Contains(migration.DownOperations.OfType<AddColumnOperation>(), add => add.Table == drop.Table && add.Name == drop.Name);
                }
                foreach (var alter in migration.UpOperations.OfType<AlterColumnOperation>())
                {
                    // Down must restore the nullability the column had before Up, as recorded in
                    // the alter's OldColumn.
                    Assert.Contains(migration.DownOperations.OfType<AlterColumnOperation>(),
                        back => back.Table == alter.Table && back.Name == alter.Name && back.IsNullable == alter.OldColumn.IsNullable);
                }
            }
        }
    }
}
