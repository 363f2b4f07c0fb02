/*
 * Caps the event-domain column of both alarm detail rows and alarm event trigger rows at 16
 * characters, using an Entity Framework Core migration against SQL Server. It also makes the
 * trigger column required with a default of "ACE" and adds 16 trigger rows in the "IP" domain. Up
 * narrows the detail column, writes "ACE" into the 74 seeded triggers, tightens the trigger
 * column, and only then inserts the new rows. Down mirrors this in reverse: it deletes the 16
 * rows, widens both columns back to nullable nvarchar(max), and then writes null into the 74
 * seeded domains. BuildTargetModel describes the whole model as Up leaves it, including every
 * seeded row.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixdalin.Alarms.Infrastructure.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to AlarmContext. The Migration attribute gives
    /// the id that is written to the migrations history table once Up succeeds. EF orders
    /// migrations by this id, so changing it moves the migration in the sequence. A database that
    /// already recorded the old id would also see this migration as pending again.
    /// </summary>
    [DbContext(typeof(AlarmContext))]
    [Migration("20200207102220_ip-rules")]
    public class iprules : Migration
    {
        /// <summary>
        /// Runs when the database is updated past this migration. The detail column is altered
        /// first, then the 74 seeded triggers get "ACE", then the trigger column is altered, then
        /// the 16 IP triggers are inserted. EF runs a migration's commands inside a transaction by
        /// default, so a failing step leaves the database as it was before Up.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Narrows the detail domain column from nvarchar(max) to nvarchar(16). It stays
            // nullable and gets no default, so detail rows without a domain remain valid. Any
            // stored value longer than 16 characters makes SQL Server refuse the change.
            migrationBuilder.AlterColumn<string>(
                name: "EventDomainId",
                schema: "alarm",
                table: "alarmDetails",
                maxLength: 16,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(max)",
                oldNullable: true);

            // Each UpdateData becomes one UPDATE on alarm.alarmEventTriggers that sets only
            // EventDomainId. Its WHERE matches the composite key (AlarmRuleId, Id), here Id 1
            // under rule 4d5cfec1. A key with no row matches nothing and changes nothing. A
            // trigger outside these 74 keys keeps whatever domain it had, so such a row that still
            // holds null makes the NOT NULL change further down fail.
            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 1 }, "EventDomainId", "ACE", "alarm");

            // The positional arguments are, in order: table, key column names, key values in the
            // same order, column to set, new value, schema. Swapping the two key values would
            // compare the Guid against the int Id column.
            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 2 }, "EventDomainId", "ACE", "alarm");

            // Ids 1 to 40 of rule 4d5cfec1 are updated one statement per row. They are exactly the
            // ACE triggers this rule has in the seed data. Its Id 41 is not updated because that
            // row is only created by the insert at the end of Up.
            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 3 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 4 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 5 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 6 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 7 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 8 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 9 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 10 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 11 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 12 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 13 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 14 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 15 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 16 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 17 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 18 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 19 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 20 }, "EventDomainId", "ACE", "alarm");

            // No statement in this block reads the result of another, so their order within the
            // block has no effect. What matters is only that all of them run before the trigger
            // column is tightened.
            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 21 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 22 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 23 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 24 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 25 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 26 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 27 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 28 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 29 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 30 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 31 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 32 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 33 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 34 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 35 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 36 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 37 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 38 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 39 }, "EventDomainId", "ACE", "alarm");

            // Id 40 closes the 4d5cfec1 block. The keys touched here must stay identical to the
            // ACE rows seeded for this rule below. Otherwise a seeded row could keep a null domain
            // and block the NOT NULL change.
            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 40 }, "EventDomainId", "ACE", "alarm");

            // Rule 75bae3d4 has ACE triggers with Ids 1 to 10. Its Ids 11 to 15 are IP rows that
            // only appear with the insert at the end of Up, so they get no update here.
            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 1 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 2 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 3 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 4 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 5 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 6 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 7 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 8 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 9 }, "EventDomainId", "ACE", "alarm");

            // Id 10 is the last ACE trigger of rule 75bae3d4.
            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 10 }, "EventDomainId", "ACE", "alarm");

            // Rule 80c1441d has just two seeded triggers, Ids 1 and 2, both in domain ACE. It
            // receives no IP rows in this migration.
            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"), 1 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"), 2 }, "EventDomainId", "ACE", "alarm");

            // Rule 9777c414 has ACE triggers with Ids 1 to 22, and its Ids 23 to 32 arrive with
            // the insert below. Across the whole block the count is 40 + 10 + 2 + 22 = 74 updates,
            // which matches the 74 null writes in Down.
            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 1 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 2 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 3 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 4 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 5 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 6 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 7 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 8 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 9 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 10 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 11 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 12 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 13 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 14 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 15 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 16 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 17 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 18 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 19 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 20 }, "EventDomainId", "ACE", "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 21 }, "EventDomainId", "ACE", "alarm");

            // This is the last of the 74 updates. Any trigger added to this list must also be
            // added to the matching null write in Down, so that both directions touch the same
            // rows.
            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 22 }, "EventDomainId", "ACE", "alarm");

            // Narrows the trigger domain column from nvarchar(max) to nvarchar(16) and makes it
            // NOT NULL. It runs after the updates above, so seeded rows that Down left null already
            // hold "ACE". SQL Server refuses to narrow a column while any stored value is longer
            // than the new size, so every existing domain has to fit in 16 characters. "ACE" has 3
            // and "IP" has 2. Both defaultValue and oldDefaultValue are "ACE", so the column
            // default survives the change. EF's SQL Server generator drops the old default
            // constraint before the ALTER COLUMN and adds it back afterwards.
            migrationBuilder.AlterColumn<string>(
                name: "EventDomainId",
                schema: "alarm",
                table: "alarmEventTriggers",
                maxLength: 16,
                nullable: false,
                defaultValue: "ACE",
                oldClrType: typeof(string),
                oldType: "nvarchar(max)",
                oldNullable: true,
                oldDefaultValue: "ACE");

            // Adds 16 triggers in one INSERT: Ids 23 to 32 under 9777c414 with priority override 3
            // ("high"), Ids 11 to 15 under 75bae3d4, and Id 41 under 4d5cfec1, these last six with
            // no override. "IP" is passed explicitly because the column default would store "ACE".
            // Id is an identity column, so EF's SQL Server generator wraps the insert in SET
            // IDENTITY_INSERT ON and OFF. SQL Server then raises the identity counter to 41 if it
            // was lower. If any of these keys already exists, the primary key rejects the insert.
            migrationBuilder.InsertData("alarmEventTriggers", new[] { "AlarmRuleId", "Id", "AlarmPriorityId", "EventDomainId", "EventSourceIds", "EventTypeId" }, new object[,] { { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 31, 3, "IP", "[]", "AREA.ALARM.GASALARM" }, { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 12, null, "IP", "[]", "IPANEL.ST.BAT.MISSING" }, { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 13, null, "IP", "[]", "IPANEL.ST.PWR.ALERT" }, { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 14, null, "IP", "[]", "IPANEL.ST.EVENTLOG.OVERFLOW" }, { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 15, null, "IP", "[]", "IPANEL.ST.EVENTLOG.ALERT" }, { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 41, null, "IP", "[]", "IPANEL.ST.CON.OFFLINE" }, { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 23, 3, "IP", "[]", "AREA.ALARM.BURGLARYTROUBLE" }, { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 24, 3, "IP", "[]", "AREA.ALARM.BURGLARYSUPERVISORY" }, { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 25, 3, "IP", "[]", "AREA.ALARM.GASTROUBLE" }, { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 26, 3, "IP", "[]", "AREA.ALARM.GASSUPERVISORY" }, { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 27, 3, "IP", "[]", "AREA.ALARM.FIRETROUBLE" }, { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 28, 3, "IP", "[]", "AREA.ALARM.FIRESUPERVISORY" }, { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 29, 3, "IP", "[]", "AREA.ALARM.BURGLARYALARM" }, { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 30, 3, "IP", "[]", "AREA.ALARM.PERSONALEMERGENCY" }, { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 32, 3, "IP", "[]", "AREA.ALARM.FIREALARM" }, { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 11, null, "IP", "[]", "IPANEL.ST.BAT.ALERT" } }, "alarm");
        }

        /// <summary>
        /// Undoes Up. The null writes have to come last: until the first AlterColumn below runs,
        /// the trigger column is still NOT NULL, and SQL Server would reject an UPDATE that sets it
        /// to null. EF turns Down into SQL against the model of the preceding migration, not
        /// against BuildTargetModel below. Triggers outside the listed keys, such as ones added at
        /// run time, keep their current domain.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes the single IP row of rule 4d5cfec1, Id 41. Each DeleteData is one DELETE
            // whose WHERE matches AlarmRuleId and Id. If the row is already gone, the statement
            // deletes nothing.
            migrationBuilder.DeleteData(
                table: "alarmEventTriggers",
                keyColumns: new[] { "AlarmRuleId", "Id" },
                keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 41 },
                schema: "alarm");

            // Ids 11 to 15 of rule 75bae3d4 are the five IP rows Up inserted for that rule,
            // removed one statement each. Ids 1 to 10 of the same rule stay and are reset further
            // down.
            migrationBuilder.DeleteData(
                table: "alarmEventTriggers",
                keyColumns: new[] { "AlarmRuleId", "Id" },
                keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 11 },
                schema: "alarm");

            migrationBuilder.DeleteData(
                table: "alarmEventTriggers",
                keyColumns: new[] { "AlarmRuleId", "Id" },
                keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 12 },
                schema: "alarm");

            migrationBuilder.DeleteData(
                table: "alarmEventTriggers",
                keyColumns: new[] { "AlarmRuleId", "Id" },
                keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 13 },
                schema: "alarm");

            migrationBuilder.DeleteData(
                table: "alarmEventTriggers",
                keyColumns: new[] { "AlarmRuleId", "Id" },
                keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 14 },
                schema: "alarm");

            migrationBuilder.DeleteData(
                table: "alarmEventTriggers",
                keyColumns: new[] { "AlarmRuleId", "Id" },
                keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 15 },
                schema: "alarm");

            // Ids 23 to 32 of rule 9777c414 are the ten IP rows that carried priority override 3.
            // With the six deletions above, Down removes 1 + 5 + 10 = 16 rows, the same count Up
            // inserted.
            migrationBuilder.DeleteData(
                table: "alarmEventTriggers",
                keyColumns: new[] { "AlarmRuleId", "Id" },
                keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 23 },
                schema: "alarm");

            migrationBuilder.DeleteData(
                table: "alarmEventTriggers",
                keyColumns: new[] { "AlarmRuleId", "Id" },
                keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 24 },
                schema: "alarm");

            migrationBuilder.DeleteData(
                table: "alarmEventTriggers",
                keyColumns: new[] { "AlarmRuleId", "Id" },
                keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 25 },
                schema: "alarm");

            migrationBuilder.DeleteData(
                table: "alarmEventTriggers",
                keyColumns: new[] { "AlarmRuleId", "Id" },
                keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 26 },
                schema: "alarm");

            migrationBuilder.DeleteData(
                table: "alarmEventTriggers",
                keyColumns: new[] { "AlarmRuleId", "Id" },
                keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 27 },
                schema: "alarm");

            migrationBuilder.DeleteData(
                table: "alarmEventTriggers",
                keyColumns: new[] { "AlarmRuleId", "Id" },
                keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 28 },
                schema: "alarm");

            migrationBuilder.DeleteData(
                table: "alarmEventTriggers",
                keyColumns: new[] { "AlarmRuleId", "Id" },
                keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 29 },
                schema: "alarm");

            migrationBuilder.DeleteData(
                table: "alarmEventTriggers",
                keyColumns: new[] { "AlarmRuleId", "Id" },
                keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 30 },
                schema: "alarm");

            migrationBuilder.DeleteData(
                table: "alarmEventTriggers",
                keyColumns: new[] { "AlarmRuleId", "Id" },
                keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 31 },
                schema: "alarm");

            // This is the last deletion. A DELETE does not lower the table's identity counter. So
            // after Down and a later Up, the explicit Ids are inserted again, while triggers
            // created at run time keep numbering from the higher counter.
            migrationBuilder.DeleteData(
                table: "alarmEventTriggers",
                keyColumns: new[] { "AlarmRuleId", "Id" },
                keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 32 },
                schema: "alarm");

            // Widens the trigger column back to nullable nvarchar(max). oldNullable is omitted, so
            // EF treats the column's current state as NOT NULL, which is how Up left it. The
            // default is still "ACE" on both sides, so the default constraint carries over.
            // Widening rewrites no data: every row keeps "ACE" or "IP" until the null writes
            // below.
            migrationBuilder.AlterColumn<string>(
                name: "EventDomainId",
                schema: "alarm",
                table: "alarmEventTriggers",
                type: "nvarchar(max)",
                nullable: true,
                defaultValue: "ACE",
                oldClrType: typeof(string),
                oldMaxLength: 16,
                oldDefaultValue: "ACE");

            // Restores the detail column to nullable nvarchar(max). Going from 16 characters to
            // unbounded cannot truncate or reject a stored value. Domains written while the cap
            // was in force stay as they are.
            migrationBuilder.AlterColumn<string>(
                name: "EventDomainId",
                schema: "alarm",
                table: "alarmDetails",
                type: "nvarchar(max)",
                nullable: true,
                oldClrType: typeof(string),
                oldMaxLength: 16,
                oldNullable: true);

            // Passing null as the value produces SET EventDomainId = NULL. A column default only
            // fills in missing values on INSERT and does not apply to an UPDATE, so the row really
            // ends up null. The 74 keys written here are exactly the ones Up set to "ACE".
            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 1 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 2 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 3 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 4 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 5 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 6 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 7 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 8 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 9 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 10 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 11 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 12 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 13 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 14 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 15 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 16 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 17 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 18 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 19 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 20 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 21 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 22 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 23 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 24 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 25 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 26 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 27 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 28 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 29 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 30 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 31 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 32 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 33 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 34 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 35 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 36 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 37 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 38 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 39 }, "EventDomainId", null, "alarm");

            // Id 40 closes the 4d5cfec1 block. Id 41 needs no write because it was deleted at the
            // top of Down.
            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 40 }, "EventDomainId", null, "alarm");

            // These ten writes cover Ids 1 to 10 of rule 75bae3d4. Its Ids 11 to 15 were deleted
            // earlier in Down.
            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 1 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 2 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 3 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 4 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 5 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 6 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 7 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 8 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 9 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 10 }, "EventDomainId", null, "alarm");

            // Both triggers of rule 80c1441d are reset, Ids 1 and 2.
            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"), 1 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"), 2 }, "EventDomainId", null, "alarm");

            // Ids 1 to 22 of rule 9777c414 close out Down. Its Ids 23 to 32 no longer exist at
            // this point.
            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 1 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 2 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 3 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 4 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 5 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 6 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 7 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 8 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 9 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 10 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 11 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 12 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 13 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 14 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 15 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 16 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 17 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 18 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 19 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 20 }, "EventDomainId", null, "alarm");

            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 21 }, "EventDomainId", null, "alarm");

            // This is the last of the 74 null writes, mirroring the last update in Up. If a key
            // changes here, the matching UpdateData in Up must change with it.
            migrationBuilder.UpdateData("alarmEventTriggers", new[] { "AlarmRuleId", "Id" }, new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 22 }, "EventDomainId", null, "alarm");
        }

        /// <summary>
        /// Describes the complete model as it stands once Up has run. The migrator passes this
        /// model to the SQL generator when it turns Up into SQL. The column types, the identity
        /// annotation on the trigger Id and the seed rows declared here therefore shape that SQL.
        /// For example, the IDENTITY_INSERT wrapping around Up's insert follows from the identity
        /// setting on the trigger Id below. The seed rows declared here must equal what the
        /// database holds after Up.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Sets model-wide values. Identifiers may be up to 128 characters, the SQL Server
            // limit. Integer keys default to identity columns unless a property overrides this, as
            // the detail and history ids do. Two sequences in schema alarm are declared with start
            // 1, increment 10, type long and no cycling. Under HiLo the increment is the block
            // size: a context that reads 1 hands out ids 1 to 10 without another round trip, and
            // the next read returns 11 for ids 11 to 20.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.1")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("Relational:Sequence:alarm.alarmdetailseq", "'alarmdetailseq', 'alarm', '1', '10', '', '', 'Int64', 'False'")
                .HasAnnotation("Relational:Sequence:alarm.alarmhistoryseq", "'alarmhistoryseq', 'alarm', '1', '10', '', '', 'Int64', 'False'")
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // The Alarm entity maps to table alarm.alarms. Up and Down change nothing in this
            // table; the block records its columns, key and indexes as part of the full model.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.Alarm", b =>
                {
                    // A Guid key with ValueGeneratedOnAdd. EF generates the value on the client
                    // when an added Alarm still has the empty Guid, and keeps an Id the caller
                    // already set.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // The property is int? in the class, but IsRequired makes the column NOT NULL.
                    // An Alarm saved without a category is therefore refused by the database. Its
                    // required link to alarmCategories is declared in the second Alarm block.
                    b.Property<int?>("AlarmCategoryId")
                        .IsRequired()
                        .HasColumnType("int");

                    // Priority follows the same pattern: nullable in the class, NOT NULL in the
                    // table, and required to match one of the seeded priority ids 1 to 3.
                    b.Property<int?>("AlarmPriorityId")
                        .IsRequired()
                        .HasColumnType("int");

                    // There is no IsRequired here, so an alarm may exist without a rule. The
                    // optional link to alarmRules is declared further down.
                    b.Property<Guid?>("AlarmRuleId")
                        .HasColumnType("uniqueidentifier");

                    // Status is required and must match one of the five seeded status rows.
                    b.Property<int?>("AlarmStatusId")
                        .IsRequired()
                        .HasColumnType("int");

                    // CreatedBy is required but has no length limit.
                    b.Property<string>("CreatedBy")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // A non-nullable DateTimeOffset stored as datetimeoffset, so the offset is
                    // kept with the instant. This column is indexed below.
                    b.Property<DateTimeOffset>("CreatedOn")
                        .HasColumnType("datetimeoffset");

                    // Description, Instructions, Notes, Resolution and ResolvedBy are optional,
                    // unbounded text. The database checks neither their length nor their shape.
                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    // Capped at 16 characters. This bound lets the column serve as the key of the
                    // DivisionId index below, which an nvarchar(max) column cannot.
                    b.Property<string>("DivisionId")
                        .HasColumnType("nvarchar(16)")
                        .HasMaxLength(16);

                    b.Property<string>("Instructions")
                        .HasColumnType("nvarchar(max)");

                    // LastUpdatedBy and LastUpdatedOn are both nullable, so neither has to be set
                    // when an alarm is created.
                    b.Property<string>("LastUpdatedBy")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTimeOffset?>("LastUpdatedOn")
                        .HasColumnType("datetimeoffset");

                    // Name is required and limited to 64 characters. SQL Server refuses a longer
                    // value at save time instead of truncating it.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(64)")
                        .HasMaxLength(64);

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    // Owner and SourceId are nvarchar(450) because both are indexed. 450
                    // characters at 2 bytes each is 900 bytes, the size EF's SQL Server mapping
                    // uses for strings that take part in keys and indexes.
                    b.Property<string>("Owner")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Resolution")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ResolvedBy")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTimeOffset?>("ResolvedOn")
                        .HasColumnType("datetimeoffset");

                    // SQL Server rewrites a rowversion column on every insert and update. As a
                    // concurrency token, its old value goes into the WHERE of each UPDATE and
                    // DELETE EF sends. If another writer changed the row first, nothing matches
                    // and SaveChanges throws DbUpdateConcurrencyException. After a successful save
                    // EF reads the new value back.
                    b.Property<byte[]>("RowVersion")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion");

                    b.Property<string>("SourceId")
                        .HasColumnType("nvarchar(450)");

                    // The Alarm key is the single Guid Id column.
                    b.HasKey("Id");

                    // Eight non-unique single-column indexes follow: the four link columns, then
                    // CreatedOn, DivisionId, Owner and SourceId. None is marked unique, so any
                    // number of alarms may share a value.
                    b.HasIndex("AlarmCategoryId");

                    b.HasIndex("AlarmPriorityId");

                    b.HasIndex("AlarmRuleId");

                    b.HasIndex("AlarmStatusId");

                    b.HasIndex("CreatedOn");

                    b.HasIndex("DivisionId");

                    b.HasIndex("Owner");

                    b.HasIndex("SourceId");

                    // Every table in this model, owned ones included, lives in schema alarm.
                    b.ToTable("alarms","alarm");
                });

            // A lookup table. Its int key has no value generation, so rows carry the fixed ids
            // given in the seed data rather than numbers from an identity column.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    // Name is required and limited to 200 characters. The priority and status
                    // lookups use the same shape.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200);

                    b.HasKey("Id");

                    b.ToTable("alarmCategories","alarm");

                    // Seeds four categories with ids 1 to 4, stored by name exactly as written.
                    // Each seeded rule below uses one of them. Changing an id here turns into a
                    // delete plus an insert in the next migration, while changing only a name
                    // turns into an update.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Name = "alarmcategorymaintenance"
                        },
                        new
                        {
                            Id = 2,
                            Name = "alarmcategorywarning"
                        },
                        new
                        {
                            Id = 3,
                            Name = "alarmcategorycritical"
                        },
                        new
                        {
                            Id = 4,
                            Name = "alarmcategorythreat"
                        });
                });

            // The priority lookup uses fixed ids 1 to 3. Id 3 is the override priority of every
            // seeded trigger that sets one, and the default priority of two seeded rules.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    // The same 200-character required name as the category table.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200);

                    b.HasKey("Id");

                    b.ToTable("alarmPriorities","alarm");

                    // Seeds low, normal and high under ids 1, 2 and 3.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Name = "low"
                        },
                        new
                        {
                            Id = 2,
                            Name = "normal"
                        },
                        new
                        {
                            Id = 3,
                            Name = "high"
                        });
                });

            // The status lookup uses fixed ids, and each alarm must point at one of them.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmStatus", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200);

                    b.HasKey("Id");

                    b.ToTable("alarmStatus","alarm");

                    // Seeds five statuses under ids 1 to 5, in the order new, inprogress, onhold,
                    // closed, deleted.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Name = "new"
                        },
                        new
                        {
                            Id = 2,
                            Name = "inprogress"
                        },
                        new
                        {
                            Id = 3,
                            Name = "onhold"
                        },
                        new
                        {
                            Id = 4,
                            Name = "closed"
                        },
                        new
                        {
                            Id = 5,
                            Name = "deleted"
                        });
                });

            // Rules live in alarm.alarmRules. Each has a Guid key, a required default priority, an
            // optional category, free text, tags and a rowversion token. Their triggers are stored
            // in a separate owned table configured in the second rule block.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // The property is int? in the class but NOT NULL in the table. It backs the
                    // DefaultPriority link declared below.
                    b.Property<int?>("AlarmPriorityId")
                        .IsRequired()
                        .HasColumnType("int");

                    // CategoryId has no IsRequired, so a rule may have no category.
                    b.Property<int?>("CategoryId")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Instructions")
                        .HasColumnType("nvarchar(max)");

                    // Rule names are required and at most 64 characters long, the same limit as
                    // alarm names.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(64)")
                        .HasMaxLength(64);

                    // Rules use the same rowversion check as alarms. A stale value makes the
                    // update match no row, and EF reports a concurrency conflict.
                    b.Property<byte[]>("RowVersion")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion");

                    // Tags is unbounded text. The seeded rules store a bracketed, quoted list such
                    // as ["AMS","Access Control"] in it, and the database does not check that
                    // shape.
                    b.Property<string>("Tags")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    // Both link columns of a rule are indexed.
                    b.HasIndex("AlarmPriorityId");

                    b.HasIndex("CategoryId");

                    b.ToTable("alarmRules","alarm");

                    // Seeds four rules whose Guids are the AlarmRuleId values used by every data
                    // operation in Up and Down. Those operations address triggers by these exact
                    // values. The seeded priorities 1, 2, 3, 3 and categories 1 to 4 all exist in
                    // the lookup seeds above, which the NOT NULL and foreign key columns require.
                    b.HasData(
                        new
                        {
                            Id = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                            AlarmPriorityId = 1,
                            CategoryId = 1,
                            Description = "Critical event: Maintenance",
                            Instructions = "Investigate",
                            Name = "AMS Maintenance",
                            Tags = "[\"AMS\",\"Access Control\"]"
                        },
                        new
                        {
                            Id = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                            AlarmPriorityId = 2,
                            CategoryId = 2,
                            Description = "Critical event: Warning",
                            Instructions = "Keep Calm and Carry On",
                            Name = "AMS Warning",
                            Tags = "[\"AMS\",\"Access Control\"]"
                        },
                        new
                        {
                            Id = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                            AlarmPriorityId = 3,
                            CategoryId = 3,
                            Description = "Critical event: Alarm",
                            Instructions = "Keep Calm, Maybe Run",
                            Name = "AMS Alarm",
                            Tags = "[\"AMS\",\"Access Control\"]"
                        },
                        new
                        {
                            Id = new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"),
                            AlarmPriorityId = 3,
                            CategoryId = 4,
                            Description = "Critical event: Threat",
                            Instructions = "Keep Calm, Maybe Run",
                            Name = "AMS Threat",
                            Tags = "[\"AMS\",\"Access Control\"]"
                        });
                });

            // Table alarm.requests holds one row per Guid, with a required name and a time.
            // Nothing in this model links it to the alarm tables, so it has no cascades or foreign
            // keys.
            modelBuilder.Entity("Ixdalin.Alarms.Infrastructure.Idempotency.ClientRequest", b =>
                {
                    // EF generates the Guid when none is set. An Id supplied by the caller is
                    // kept, so inserting the same Id twice fails on the primary key.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // datetime2 stores a DateTime without an offset, unlike the datetimeoffset
                    // columns on alarms. The value's Kind is therefore not stored with it.
                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    b.ToTable("requests","alarm");
                });

            // This second pass over Alarm adds its relationships and owned collections. EF merges
            // it with the property configuration in the first Alarm block.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.Alarm", b =>
                {
                    // A required category link with cascade delete. Removing a category row
                    // deletes every alarm that uses it, and through ownership their details and
                    // histories as well.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", "AlarmCategory")
                        .WithMany()
                        .HasForeignKey("AlarmCategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The required priority link also cascades, so deleting a priority row deletes
                    // the alarms that point at it.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "AlarmPriority")
                        .WithMany()
                        .HasForeignKey("AlarmPriorityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // An optional rule link, exposed on the rule as its Alarms collection. No
                    // delete behaviour is named, so EF's default for optional links applies. The
                    // database does not cascade, and EF sets AlarmRuleId to null only on alarms it
                    // is tracking when their rule is deleted.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", "AlarmRule")
                        .WithMany("Alarms")
                        .HasForeignKey("AlarmRuleId");

                    // A required status link with cascade delete, like category and priority.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmStatus", "AlarmStatus")
                        .WithMany()
                        .HasForeignKey("AlarmStatusId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Alarm details are owned by their alarm and stored in alarm.alarmDetails. EF
                    // loads them together with the alarm and saves them through its AlarmDetails
                    // collection. Deleting the alarm deletes them.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmDetail", "AlarmDetails", b1 =>
                        {
                            // AlarmId points at the owning alarm and is also the first of the two
                            // key columns.
                            b1.Property<Guid>("AlarmId")
                                .HasColumnType("uniqueidentifier");

                            // Detail ids come from the alarmdetailseq sequence through HiLo, so EF
                            // knows a detail's id before the insert. The key is (AlarmId, Id), but
                            // the sequence serves every alarm. For example, if one context holds
                            // block 1 to 10 and another reads 11, details saved by the two
                            // contexts never collide.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:HiLoSequenceName", "alarmdetailseq")
                                .HasAnnotation("SqlServer:HiLoSequenceSchema", "alarm")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.SequenceHiLo);

                            b1.Property<string>("EventData")
                                .HasColumnType("nvarchar(max)");

                            // This is the column Up narrows. It is nullable and at most 16
                            // characters, so a longer domain is refused when the detail is saved.
                            b1.Property<string>("EventDomainId")
                                .HasColumnType("nvarchar(16)")
                                .HasMaxLength(16);

                            b1.Property<string>("EventExternId")
                                .HasColumnType("nvarchar(max)");

                            // A non-nullable Guid that, unlike the keys, gets no generated value,
                            // so callers have to fill it themselves.
                            b1.Property<Guid>("EventGuid")
                                .HasColumnType("uniqueidentifier");

                            b1.Property<string>("EventName")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("EventSourceId")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("EventSourceName")
                                .HasColumnType("nvarchar(max)");

                            // A non-nullable datetimeoffset that keeps the event's offset.
                            b1.Property<DateTimeOffset>("EventTimestamp")
                                .HasColumnType("datetimeoffset");

                            // Event types are unbounded text. Both numeric-looking values such as
                            // "16777740" and dotted names such as "IPANEL.ST.BAT.ALERT" fit.
                            b1.Property<string>("EventTypeId")
                                .HasColumnType("nvarchar(max)");

                            // Details use the composite key (AlarmId, Id), like histories and
                            // triggers.
                            b1.HasKey("AlarmId", "Id");

                            b1.ToTable("alarmDetails","alarm");

                            // WithOwner makes AlarmId the foreign key to the alarm, and the owned
                            // rows are deleted through this link.
                            b1.WithOwner()
                                .HasForeignKey("AlarmId");
                        });

                    // Histories follow the same owned pattern in alarm.alarmHistories, with ids
                    // drawn from alarmhistoryseq instead of alarmdetailseq.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmHistory", "AlarmHistories", b1 =>
                        {
                            b1.Property<Guid>("AlarmId")
                                .HasColumnType("uniqueidentifier");

                            // HiLo ids come from alarmhistoryseq. Its block size of 10 is fixed by
                            // the sequence annotation at the top of the model.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:HiLoSequenceName", "alarmhistoryseq")
                                .HasAnnotation("SqlServer:HiLoSequenceSchema", "alarm")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.SequenceHiLo);

                            // ChangedBy is optional, unbounded text, while ChangedOn is a required
                            // datetimeoffset.
                            b1.Property<string>("ChangedBy")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<DateTimeOffset>("ChangedOn")
                                .HasColumnType("datetimeoffset");

                            // NewValues and OldValues are unbounded text, and the database
                            // enforces no format on them.
                            b1.Property<string>("NewValues")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("OldValues")
                                .HasColumnType("nvarchar(max)");

                            b1.HasKey("AlarmId", "Id");

                            b1.ToTable("alarmHistories","alarm");

                            // Histories link to their alarm through AlarmId, so they are removed
                            // together with it.
                            b1.WithOwner()
                                .HasForeignKey("AlarmId");
                        });
                });

            // This second pass over AlarmRule adds its links and its owned triggers.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", b =>
                {
                    // The required default-priority link uses cascade delete. Deleting a priority
                    // row removes the rules that use it, and through ownership their triggers as
                    // well.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "DefaultPriority")
                        .WithMany()
                        .HasForeignKey("AlarmPriorityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The optional category link has no delete behaviour named, so the database
                    // does not cascade. Removing a category still used by a rule fails unless EF
                    // has loaded that rule and clears its CategoryId first.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", "Category")
                        .WithMany()
                        .HasForeignKey("CategoryId");

                    // Triggers are owned by their rule and stored in alarm.alarmEventTriggers.
                    // This block is the model side of the table that Up alters and seeds.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmEventTrigger", "EventTriggers", b1 =>
                        {
                            // AlarmRuleId is both the owner link and the first key column, and it
                            // is never null.
                            b1.Property<Guid>("AlarmRuleId")
                                .HasColumnType("uniqueidentifier");

                            // The Id is an identity column. SQL Server numbers new rows from one
                            // counter for the whole table, so Ids under one rule need not be
                            // contiguous. Seeded rows bypass the counter with explicit values, for
                            // example Ids 1 to 41 under 4d5cfec1.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            // The override priority is nullable. The seeded triggers of 75bae3d4
                            // and 4d5cfec1 leave it null, while those of 9777c414 and 80c1441d set
                            // it to 3.
                            b1.Property<int?>("AlarmPriorityId")
                                .HasColumnType("int");

                            // The domain is required, capped at 16 characters and defaults to
                            // "ACE". Because of ValueGeneratedOnAdd, EF leaves the column out of
                            // an INSERT while the property still holds null, and the database
                            // fills in the default. For example, a new trigger saved with no
                            // domain ends up as "ACE", while one saved with "IP" keeps "IP".
                            b1.Property<string>("EventDomainId")
                                .IsRequired()
                                .ValueGeneratedOnAdd()
                                .HasColumnType("nvarchar(16)")
                                .HasMaxLength(16)
                                .HasDefaultValue("ACE");

                            // EventSourceIds is unbounded text. Every seeded trigger stores "[]"
                            // in it.
                            b1.Property<string>("EventSourceIds")
                                .HasColumnType("nvarchar(max)");

                            // In the seed data, every "ACE" row uses numeric text for EventTypeId
                            // and every "IP" row uses a dotted name. The column itself accepts any
                            // text.
                            b1.Property<string>("EventTypeId")
                                .HasColumnType("nvarchar(max)");

                            // The composite key (AlarmRuleId, Id) is the key every UpdateData,
                            // InsertData and DeleteData in Up and Down addresses.
                            b1.HasKey("AlarmRuleId", "Id");

                            // Apart from the key, the override priority column is the only indexed
                            // column in this table.
                            b1.HasIndex("AlarmPriorityId");

                            b1.ToTable("alarmEventTriggers","alarm");

                            // An optional link from a trigger to its override priority, reachable
                            // as PriorityOverride. No delete behaviour is named, so the database
                            // does not cascade along this link.
                            b1.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "PriorityOverride")
                                .WithMany()
                                .HasForeignKey("AlarmPriorityId");

                            // Ownership ties each trigger to exactly one rule, and the trigger is
                            // removed with that rule.
                            b1.WithOwner()
                                .HasForeignKey("AlarmRuleId");

                            // Declares 90 seeded triggers: the 74 "ACE" rows and the 16 "IP" rows
                            // that Up inserts. Per rule that is 15 for 75bae3d4, 41 for 4d5cfec1,
                            // 32 for 9777c414 and 2 for 80c1441d. Only the 9777c414 and 80c1441d
                            // rows set AlarmPriorityId, all to 3. These rows must match the
                            // database after Up, Id for Id.
                            b1.HasData(
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 1,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777740"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 2,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777752"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777754"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 4,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777756"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 5,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "2130706534"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 6,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "2130706535"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 7,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778771"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 8,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779267"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 9,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779268"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 10,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779283"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 11,
                                    EventDomainId = "IP",
                                    EventSourceIds = "[]",
                                    EventTypeId = "IPANEL.ST.BAT.ALERT"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 12,
                                    EventDomainId = "IP",
                                    EventSourceIds = "[]",
                                    EventTypeId = "IPANEL.ST.BAT.MISSING"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 13,
                                    EventDomainId = "IP",
                                    EventSourceIds = "[]",
                                    EventTypeId = "IPANEL.ST.PWR.ALERT"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 14,
                                    EventDomainId = "IP",
                                    EventSourceIds = "[]",
                                    EventTypeId = "IPANEL.ST.EVENTLOG.OVERFLOW"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 15,
                                    EventDomainId = "IP",
                                    EventSourceIds = "[]",
                                    EventTypeId = "IPANEL.ST.EVENTLOG.ALERT"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 1,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777220"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 2,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777222"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779013"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 4,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777233"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 5,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777475"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 6,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777994"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 7,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778247"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 8,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778513"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 9,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778767"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 10,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778844"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 11,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779010"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 12,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779266"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 13,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779269"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 14,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779287"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 15,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779290"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 16,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778241"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 17,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778242"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 18,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778243"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 19,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778245"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 20,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778246"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 21,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778248"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 22,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778249"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 23,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778250"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 24,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778251"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 25,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778253"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 26,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778254"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 27,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778276"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 28,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778840"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 29,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778841"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 30,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778896"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 31,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778897"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 32,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779520"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 33,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777995"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 34,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778258"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 35,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779528"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 36,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779525"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 37,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779532"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 38,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779531"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 39,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779137"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 40,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779141"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 41,
                                    EventDomainId = "IP",
                                    EventSourceIds = "[]",
                                    EventTypeId = "IPANEL.ST.CON.OFFLINE"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 1,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777730"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 2,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777731"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 3,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777738"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 4,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778244"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 5,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778255"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 6,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778270"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 7,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778274"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 8,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778500"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 9,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "268435460"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 10,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "268435461"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 11,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "268435462"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 12,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778787"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 13,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778788"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 14,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778797"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 15,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778798"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 16,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778803"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 17,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778804"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 18,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779527"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 19,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779521"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 20,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779530"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 21,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779529"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 22,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779526"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 23,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "IP",
                                    EventSourceIds = "[]",
                                    EventTypeId = "AREA.ALARM.BURGLARYTROUBLE"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 24,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "IP",
                                    EventSourceIds = "[]",
                                    EventTypeId = "AREA.ALARM.BURGLARYSUPERVISORY"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 25,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "IP",
                                    EventSourceIds = "[]",
                                    EventTypeId = "AREA.ALARM.GASTROUBLE"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 26,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "IP",
                                    EventSourceIds = "[]",
                                    EventTypeId = "AREA.ALARM.GASSUPERVISORY"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 27,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "IP",
                                    EventSourceIds = "[]",
                                    EventTypeId = "AREA.ALARM.FIRETROUBLE"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 28,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "IP",
                                    EventSourceIds = "[]",
                                    EventTypeId = "AREA.ALARM.FIRESUPERVISORY"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 29,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "IP",
                                    EventSourceIds = "[]",
                                    EventTypeId = "AREA.ALARM.BURGLARYALARM"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 30,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "IP",
                                    EventSourceIds = "[]",
                                    EventTypeId = "AREA.ALARM.PERSONALEMERGENCY"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 31,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "IP",
                                    EventSourceIds = "[]",
                                    EventTypeId = "AREA.ALARM.GASALARM"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 32,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "IP",
                                    EventSourceIds = "[]",
                                    EventTypeId = "AREA.ALARM.FIREALARM"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"),
                                    Id = 1,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777988"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"),
                                    Id = 2,
                                    AlarmPriorityId = 3,
                                    EventDomainId = "ACE",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778859"
                                });
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
