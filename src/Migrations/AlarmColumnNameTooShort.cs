/*
 * Widens the Name column of alarm.alarms from 64 to 128 characters and rewrites EventDomainId on
 * every seeded row of alarm.alarmEventTriggers, one UpdateData call per composite key. Up changes
 * the column first and then runs 90 updates across four alarm rules. Down narrows Name back to 64
 * and then runs the same 90 updates with the same values. BuildTargetModel describes the alarm
 * schema as EF should see it after Up: columns, indexes, owned collections and their keys, HiLo
 * sequences, and the seeded lookup rows, rules and triggers. The rule Guids and trigger Ids used
 * by the updates are the ones seeded there, so the two lists must stay in step.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixdalin.Alarms.Infrastructure.Migrations
{
    /// <summary>
    /// Binds this migration to AlarmContext. The EF tools and the migrator only pick it up when
    /// they run against that context type, so moving the context or renaming it means updating this
    /// attribute too.
    /// </summary>
    [DbContext(typeof(AlarmContext))]
    [Migration("20200519124008_AlarmColumnNameTooShort")]
    public class AlarmColumnNameTooShort : Migration
	{
		/// <summary>
		/// The column change and the trigger updates touch different tables and don't depend on
		/// each other. The order only decides which step fails first if the database isn't in the
		/// state these calls expect.
		/// </summary>
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			// Growing nvarchar(64) to 128 keeps every stored name as it is, and NOT NULL stays
			// because nullable is false. No explicit type is passed, so the provider derives the
			// new store type from maxLength. On SQL Server that gives nvarchar(128), the same type
			// BuildTargetModel records for Alarm.Name. A 100-character alarm name is rejected
			// before this step and accepted after it.
			migrationBuilder.AlterColumn<string>("Name",
			   table: "alarms",
			   schema: "alarm",
			   maxLength: 128,
			   nullable: false,
			   oldClrType: typeof(string),
			   oldType: "nvarchar(64)",
			   oldMaxLength: 64);

			// Each UpdateData becomes one UPDATE of EventDomainId, filtered on both key columns.
			// This call targets the row whose AlarmRuleId is the 4d5cfec1… Guid and whose Id is 1.
			// That rule has 41 triggers: Ids 1 to 40 get "ACE" and Id 41 gets "IP", the same split
			// as its HasData rows.
			migrationBuilder.UpdateData(
			   schema: "alarm",
			   table: "alarmEventTriggers",
			   keyColumns: new[] { "AlarmRuleId", "Id" },
			   keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 1 },
			   column: "EventDomainId",
			   value: "ACE");

			// The same Id appears under more than one rule. Id 2, for example, also exists under
			// the 75bae3d4…, 80c1441d… and 9777c414… rules. The Guid half of keyValues therefore
			// picks the row, and passing only the Id would not identify a single trigger.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 2 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 3 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 4 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 5 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 6 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 7 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 8 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 9 },
				column: "EventDomainId",
				value: "ACE");

			// keyValues must list its values in the same order as keyColumns, Guid first and int
			// second. Swapping them would compare AlarmRuleId with 10 and Id with a Guid, and the
			// statement would not address this trigger.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 10 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 11 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 12 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 13 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 14 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 15 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 16 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 17 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 18 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 19 },
				column: "EventDomainId",
				value: "ACE");

			// The value is a plain string written into nvarchar(16). "ACE" and "IP" both fit well
			// within that limit. Any new domain value written here must stay at 16 characters or
			// fewer to fit the column.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 20 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 21 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 22 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 23 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 24 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 25 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 26 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 27 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 28 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 29 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 30 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 31 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 32 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 33 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 34 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 35 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 36 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 37 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 38 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 39 },
				column: "EventDomainId",
				value: "ACE");

			// Id 40 is the last "ACE" trigger of the 4d5cfec1… rule. Its seed row carries no
			// AlarmPriorityId, so PriorityOverride stays null for every trigger of this rule, and
			// only EventDomainId is touched here.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 40 },
				column: "EventDomainId",
				value: "ACE");

			// Id 41 is the one "IP" trigger under the 4d5cfec1… rule. Its seeded EventTypeId is a
			// dotted name, not numeric text like the "ACE" rows before it, so both fields agree on
			// the domain.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 41 },
				column: "EventDomainId",
				value: "IP");

			// The 75bae3d4… rule begins here. It has 15 triggers, with Ids 1 to 10 set to "ACE"
			// and 11 to 15 set to "IP". Its seeded AlarmRule row points at priority 1 and category
			// 1.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 1 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 2 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 3 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 4 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 5 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 6 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 7 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 8 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 9 },
				column: "EventDomainId",
				value: "ACE");

			// Id 10 closes the "ACE" run of the 75bae3d4… rule. Numeric EventTypeId text in the
			// seed data lines up with "ACE" throughout these updates.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 10 },
				column: "EventDomainId",
				value: "ACE");

			// From Id 11 on, the 75bae3d4… rule switches to "IP". The seed data gives these five
			// rows dotted EventTypeId values, and the updates reproduce exactly that split of 10
			// "ACE" and 5 "IP".
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 11 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 12 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 13 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 14 },
				column: "EventDomainId",
				value: "IP");

			// Id 15 is the last trigger of the 75bae3d4… rule. No update in Up addresses an Id 16
			// under this Guid, matching its 15 seed rows.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 15 },
				column: "EventDomainId",
				value: "IP");

			// The 80c1441d… rule has only two triggers, both "ACE". Its seed rows set
			// AlarmPriorityId to 3, which is the "high" row of the seeded priorities.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"), 1 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"), 2 },
				column: "EventDomainId",
				value: "ACE");

			// The 9777c414… rule starts here with 32 triggers. Ids 1 to 22 get "ACE" and 23 to 32
			// get "IP". Every one of its seed rows carries AlarmPriorityId 3.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 1 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 2 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 3 },
				column: "EventDomainId",
				value: "ACE");

			// Only the indentation differs from the calls around it. The schema, table, key
			// columns and value follow the same pattern, with Id 4 under the 9777c414… rule.
			migrationBuilder.UpdateData(
				 schema: "alarm",
				 table: "alarmEventTriggers",
				 keyColumns: new[] { "AlarmRuleId", "Id" },
				 keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 4 },
				 column: "EventDomainId",
				 value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 5 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 6 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 7 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 8 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 9 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 10 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 11 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 12 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 13 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 14 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 15 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 16 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 17 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 18 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 19 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 20 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 21 },
				column: "EventDomainId",
				value: "ACE");

			// Id 22 is the last "ACE" trigger of the 9777c414… rule. The next ten Ids are seeded
			// with EventTypeId values under the "AREA.ALARM." prefix.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 22 },
				column: "EventDomainId",
				value: "ACE");

			// Ids 23 to 32 of the 9777c414… rule get "IP". This is the largest "IP" group, ten
			// rows, next to five under 75bae3d4… and one under 4d5cfec1….
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 23 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 24 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 25 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 26 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 27 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 28 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 29 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 30 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 31 },
				column: "EventDomainId",
				value: "IP");

			// This is the last of the 90 updates in Up: 41 + 15 + 2 + 32 = 90, one for each seeded
			// trigger across the four rules. No unseeded trigger row is addressed.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 32 },
				column: "EventDomainId",
				value: "IP");
		}

		/// <summary>
		/// Down reverses the width change and then reapplies the trigger domain values. Leaving the
		/// trigger updates out of Down would not change what is stored, because they write the same
		/// values Up wrote.
		/// </summary>
		protected override void Down(MigrationBuilder migrationBuilder)
		{
			// Narrowing to nvarchar(64) fails if any stored alarm name is longer than 64
			// characters. A 100-character name added after Up makes this ALTER fail, and the
			// rollback cannot complete. Unlike Up, this call passes the store type explicitly as
			// "nvarchar(64)".
			migrationBuilder.AlterColumn<string>("Name",
			   table: "alarms",
			   schema: "alarm",
			   type: "nvarchar(64)",
			   maxLength: 64,
			   nullable: false,
			   oldClrType: typeof(string),
			   oldMaxLength: 128);

			// From here to the end of Down, the calls repeat Up in key order and value. Each
			// trigger row ends with the same EventDomainId after Up or after Down.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 1 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 2 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 3 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 4 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 5 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 6 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 7 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 8 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 9 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 10 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 11 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 12 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 13 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 14 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 15 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 16 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 17 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 18 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 19 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 20 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 21 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 22 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 23 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 24 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 25 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 26 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 27 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 28 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 29 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 30 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 31 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 32 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 33 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 34 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 35 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 36 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 37 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 38 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 39 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 40 },
				column: "EventDomainId",
				value: "ACE");

			// As in Up, Id 41 of the 4d5cfec1… rule is the single "IP" row of that rule, and all
			// 40 lower Ids are "ACE".
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 41 },
				column: "EventDomainId",
				value: "IP");

			// The 75bae3d4… group in Down writes the same 10 "ACE" and 5 "IP" values as in Up, so
			// a round trip of Up then Down leaves these rows unchanged.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 1 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 2 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 3 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 4 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 5 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 6 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 7 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 8 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 9 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 10 },
				column: "EventDomainId",
				value: "ACE");

			// "IP" again for Ids 11 to 15 of the 75bae3d4… rule. If the seed split ever changes,
			// these Down values and the matching Up values have to change together.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 11 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 12 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 13 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 14 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 15 },
				column: "EventDomainId",
				value: "IP");

			// Both 80c1441d… triggers stay "ACE" in Down as well.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"), 1 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"), 2 },
				column: "EventDomainId",
				value: "ACE");

			// The 9777c414… group follows, 22 "ACE" rows before the "IP" run, in the same order as
			// in Up.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 1 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 2 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 3 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				 schema: "alarm",
				 table: "alarmEventTriggers",
				 keyColumns: new[] { "AlarmRuleId", "Id" },
				 keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 4 },
				 column: "EventDomainId",
				 value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 5 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 6 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 7 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 8 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 9 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 10 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 11 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 12 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 13 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 14 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 15 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 16 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 17 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 18 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 19 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 20 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 21 },
				column: "EventDomainId",
				value: "ACE");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 22 },
				column: "EventDomainId",
				value: "ACE");

			// Id 23 is where the 9777c414… rule switches to "IP" in Down, the same boundary as in
			// Up.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 23 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 24 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 25 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 26 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 27 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 28 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 29 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 30 },
				column: "EventDomainId",
				value: "IP");

			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 31 },
				column: "EventDomainId",
				value: "IP");

			// Last update of Down. After it, every one of the 90 seeded trigger rows holds the
			// value its HasData entry declares.
			migrationBuilder.UpdateData(
				schema: "alarm",
				table: "alarmEventTriggers",
				keyColumns: new[] { "AlarmRuleId", "Id" },
				keyValues: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 32 },
				column: "EventDomainId",
				value: "IP");

		}

		/// <summary>
		/// Builds the model EF associates with this migration as its target state, the schema after
		/// Up has run. It describes shapes only and runs no SQL. Keeping it consistent with what Up
		/// produces matters, for example the 128 width on Alarm.Name.
		/// </summary>
		protected override void BuildTargetModel(ModelBuilder modelBuilder)
		{  
			// The model-wide IdentityColumn strategy applies to int keys unless a property
			// overrides it. MaxIdentifierLength 128 caps the names EF builds for keys, indexes and
			// constraints. Two sequences are declared in schema alarm. In EF's annotation format
			// the fields are name, schema, start value, increment, min, max, type and cyclic, so
			// both start at 1 and step by 10.
			modelBuilder
			    .HasAnnotation("ProductVersion", "3.1.3")
			    .HasAnnotation("Relational:MaxIdentifierLength", 128)
			    .HasAnnotation("Relational:Sequence:alarm.alarmdetailseq", "'alarmdetailseq', 'alarm', '1', '10', '', '', 'Int64', 'False'")
			    .HasAnnotation("Relational:Sequence:alarm.alarmhistoryseq", "'alarmhistoryseq', 'alarm', '1', '10', '', '', 'Int64', 'False'")
			    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

			// Alarm maps to alarm.alarms with a Guid key and a set of nullable and required
			// columns. Its relationships and owned collections are configured in the second Entity
			// call for the same type further down.
			modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.Alarm", b =>
			{
				// ValueGeneratedOnAdd lets EF supply the Guid when an Alarm is inserted without a
				// key value set.
				b.Property<Guid>("Id")
				    .ValueGeneratedOnAdd()
				    .HasColumnType("uniqueidentifier");

				// The CLR type is int? but IsRequired makes the column NOT NULL. An Alarm saved
				// with no category id is refused by the database. The same pattern holds for
				// AlarmPriorityId and AlarmStatusId.
				b.Property<int?>("AlarmCategoryId")
				    .IsRequired()
				    .HasColumnType("int");

				b.Property<int?>("AlarmPriorityId")
				    .IsRequired()
				    .HasColumnType("int");

				// AlarmRuleId is nullable and not required, so an Alarm can exist with no rule.
				// The optional relationship below uses it as its foreign key.
				b.Property<Guid?>("AlarmRuleId")
				    .HasColumnType("uniqueidentifier");

				b.Property<int?>("AlarmStatusId")
				    .IsRequired()
				    .HasColumnType("int");

				// CreatedBy is required, while LastUpdatedBy and ResolvedBy further down are not.
				// An alarm that was never updated or resolved leaves those columns null.
				b.Property<string>("CreatedBy")
				    .IsRequired()
				    .HasColumnType("nvarchar(max)");

				// CreatedOn is a non-nullable datetimeoffset, so the offset is stored with the
				// value. LastUpdatedOn and ResolvedOn are nullable for the same reason as their By
				// columns.
				b.Property<DateTimeOffset>("CreatedOn")
				    .HasColumnType("datetimeoffset");

				b.Property<string>("Description")
				    .HasColumnType("nvarchar(max)");

				// DivisionId is capped at 16 characters because it is indexed. A max-length column
				// can't be an index key on SQL Server.
				b.Property<string>("DivisionId")
				    .HasColumnType("nvarchar(16)")
				    .HasMaxLength(16);

				b.Property<string>("Instructions")
				    .HasColumnType("nvarchar(max)");

				b.Property<string>("LastUpdatedBy")
				    .HasColumnType("nvarchar(max)");

				b.Property<DateTimeOffset?>("LastUpdatedOn")
				    .HasColumnType("datetimeoffset");

				// The 128 here is the width Up sets on alarms.Name. AlarmRule.Name further down
				// stays at nvarchar(64); this migration does not widen it.
				b.Property<string>("Name")
				    .IsRequired()
				    .HasColumnType("nvarchar(128)")
				    .HasMaxLength(128);

				b.Property<string>("Notes")
				    .HasColumnType("nvarchar(max)");

				// nvarchar(450) keeps an indexed string within SQL Server's 900-byte index key
				// limit, since each character takes two bytes. That is why Owner and SourceId use
				// 450 instead of max.
				b.Property<string>("Owner")
				    .HasColumnType("nvarchar(450)");

				b.Property<string>("Resolution")
				    .HasColumnType("nvarchar(max)");

				b.Property<string>("ResolvedBy")
				    .HasColumnType("nvarchar(max)");

				b.Property<DateTimeOffset?>("ResolvedOn")
				    .HasColumnType("datetimeoffset");

				// The rowversion column changes on every write to the row. As a concurrency token
				// it goes into the WHERE clause of EF's updates and deletes. When another writer
				// has changed the row, zero rows match and SaveChanges raises a concurrency
				// exception.
				b.Property<byte[]>("RowVersion")
				    .IsConcurrencyToken()
				    .ValueGeneratedOnAddOrUpdate()
				    .HasColumnType("rowversion");

				b.Property<string>("SourceId")
				    .HasColumnType("nvarchar(450)");

				// A single-column primary key on the Guid. Eight non-unique indexes follow, one
				// each on the three lookup ids, the rule id, CreatedOn, DivisionId, Owner and
				// SourceId.
				b.HasKey("Id");

				b.HasIndex("AlarmCategoryId");

				b.HasIndex("AlarmPriorityId");

				b.HasIndex("AlarmRuleId");

				b.HasIndex("AlarmStatusId");

				b.HasIndex("CreatedOn");

				b.HasIndex("DivisionId");

				b.HasIndex("Owner");

				b.HasIndex("SourceId");

				// Maps Alarm to table alarms in schema alarm, the same schema-qualified table that
				// Up and Down alter.
				b.ToTable("alarms", "alarm");
			});

			// AlarmCategory is a lookup table keyed by a plain int. Its rows come only from the
			// seed data below.
			modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", b =>
			{
				// No ValueGeneratedOnAdd, so category ids are not produced by the database. Every
				// row must arrive with an explicit Id, which the seed data supplies.
				b.Property<int>("Id")
				    .HasColumnType("int");

				b.Property<string>("Name")
				    .IsRequired()
				    .HasColumnType("nvarchar(200)")
				    .HasMaxLength(200);

				b.HasKey("Id");

				b.ToTable("alarmCategories", "alarm");

				// Four categories with fixed ids 1 to 4. The Name strings are stored verbatim.
				// Other code that refers to a category by number relies on these ids staying
				// fixed.
				b.HasData(
				    new { Id = 1, Name = "alarmcategorymaintenance" },
				    new { Id = 2, Name = "alarmcategorywarning" },
				    new { Id = 3, Name = "alarmcategorycritical" },
				    new { Id = 4, Name = "alarmcategorythreat" });
			});

			// AlarmPriority follows the same lookup pattern as AlarmCategory: an explicit int key,
			// a required name of up to 200 characters, and seeded rows.
			modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", b =>
			{
				b.Property<int>("Id")
				    .HasColumnType("int");

				b.Property<string>("Name")
				    .IsRequired()
				    .HasColumnType("nvarchar(200)")
				    .HasMaxLength(200);

				b.HasKey("Id");

				b.ToTable("alarmPriorities", "alarm");

				// Three priorities, ids 1 to 3. Id 3, "high", is the AlarmPriorityId carried by
				// the 9777c414… and 80c1441d… triggers and rules.
				b.HasData(
				    new { Id = 1, Name = "low" },
				    new { Id = 2, Name = "normal" },
				    new { Id = 3, Name = "high" });
			});

			// AlarmStatus is the third lookup table, with the same key and name rules as the other
			// two.
			modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmStatus", b =>
			{
				b.Property<int>("Id")
				    .HasColumnType("int");

				b.Property<string>("Name")
				    .IsRequired()
				    .HasColumnType("nvarchar(200)")
				    .HasMaxLength(200);

				b.HasKey("Id");

				// The table name is "alarmStatus", singular, unlike "alarmCategories" and
				// "alarmPriorities". Code that queries these tables by name must use the names
				// exactly as given here.
				b.ToTable("alarmStatus", "alarm");

				// Five statuses, ids 1 to 5. Alarm.AlarmStatusId must hold one of these ids,
				// because the required foreign key below points at this table.
				b.HasData(
				    new { Id = 1, Name = "new" },
				    new { Id = 2, Name = "inprogress" },
				    new { Id = 3, Name = "onhold" },
				    new { Id = 4, Name = "closed" },
				    new { Id = 5, Name = "deleted" });
			});

			// AlarmRule maps to alarm.alarmRules. Its priority and category links and its owned
			// EventTriggers collection are configured in the second Entity call for this type.
			modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", b =>
			{
				b.Property<Guid>("Id")
				    .ValueGeneratedOnAdd()
				    .HasColumnType("uniqueidentifier");

				// The rule's priority id is required, as on Alarm. It backs the DefaultPriority
				// relationship configured further down.
				b.Property<int?>("AlarmPriorityId")
				    .IsRequired()
				    .HasColumnType("int");

				// CategoryId is optional, so a rule can exist with no category. Its relationship
				// is declared further down without IsRequired.
				b.Property<int?>("CategoryId")
				    .HasColumnType("int");

				b.Property<string>("Description")
				    .HasColumnType("nvarchar(max)");

				b.Property<string>("Instructions")
				    .HasColumnType("nvarchar(max)");

				// Rule names stay limited to 64 characters even though alarm names now allow 128.
				// A 100-character rule name still does not fit.
				b.Property<string>("Name")
				    .IsRequired()
				    .HasColumnType("nvarchar(64)")
				    .HasMaxLength(64);

				b.Property<byte[]>("RowVersion")
				    .IsConcurrencyToken()
				    .ValueGeneratedOnAddOrUpdate()
				    .HasColumnType("rowversion");

				b.Property<string>("Tags")
				    .HasColumnType("nvarchar(max)");

				b.HasKey("Id");

				b.HasIndex("AlarmPriorityId");

				b.HasIndex("CategoryId");

				b.ToTable("alarmRules", "alarm");

				// Four seeded rules with fixed Guids. These Guids are the AlarmRuleId values in
				// every UpdateData call of Up and Down. Tags holds JSON array text in an
				// nvarchar(max) column. Rules 1 to 3 map priority and category ids one to one, and
				// the fourth pairs priority 3 with category 4.
				b.HasData(
				    new { Id = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), AlarmPriorityId = 1, CategoryId = 1, Description = "Critical event: Maintenance", Instructions = "Investigate", Name = "AMS Maintenance", Tags = "[\"AMS\",\"Access Control\"]" },
				    new { Id = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), AlarmPriorityId = 2, CategoryId = 2, Description = "Critical event: Warning", Instructions = "Keep Calm and Carry On", Name = "AMS Warning", Tags = "[\"AMS\",\"Access Control\"]" },
				    new { Id = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), AlarmPriorityId = 3, CategoryId = 3, Description = "Critical event: Alarm", Instructions = "Keep Calm, Maybe Run", Name = "AMS Alarm", Tags = "[\"AMS\",\"Access Control\"]" },
				    new { Id = new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"), AlarmPriorityId = 3, CategoryId = 4, Description = "Critical event: Threat", Instructions = "Keep Calm, Maybe Run", Name = "AMS Threat", Tags = "[\"AMS\",\"Access Control\"]" });
			});

			// ClientRequest maps to alarm.requests, keyed by a Guid, with a required name and a
			// datetime2 time. It has no relationships to the alarm tables.
			modelBuilder.Entity("Ixdalin.Alarms.Infrastructure.Idempotency.ClientRequest", b =>
			{
				b.Property<Guid>("Id")
				    .ValueGeneratedOnAdd()
				    .HasColumnType("uniqueidentifier");

				b.Property<string>("Name")
				    .IsRequired()
				    .HasColumnType("nvarchar(max)");

				// datetime2 stores no offset, unlike the datetimeoffset columns on alarms. Values
				// written here keep no time zone information.
				b.Property<DateTime>("Time")
				    .HasColumnType("datetime2");

				b.HasKey("Id");

				b.ToTable("requests", "alarm");
			});

			// Second configuration block for Alarm. It adds relationships and owned collections to
			// the columns declared earlier, and EF merges both blocks into one entity type.
			modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.Alarm", b =>
			{
				// Required link to AlarmCategory with cascade delete. Deleting a category row
				// deletes every alarm that points to it. The priority and status links below
				// behave the same way.
				b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", "AlarmCategory")
				    .WithMany()
				    .HasForeignKey("AlarmCategoryId")
				    .OnDelete(DeleteBehavior.Cascade)
				    .IsRequired();

				b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "AlarmPriority")
				    .WithMany()
				    .HasForeignKey("AlarmPriorityId")
				    .OnDelete(DeleteBehavior.Cascade)
				    .IsRequired();

				// Optional link to AlarmRule, navigated from the rule side as Alarms. No OnDelete
				// is set, so EF's default for an optional relationship applies, not the cascade
				// used by the lookups.
				b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", "AlarmRule")
				    .WithMany("Alarms")
				    .HasForeignKey("AlarmRuleId");

				b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmStatus", "AlarmStatus")
				    .WithMany()
				    .HasForeignKey("AlarmStatusId")
				    .OnDelete(DeleteBehavior.Cascade)
				    .IsRequired();

				// AlarmDetails is an owned collection stored in its own table, alarm.alarmDetails.
				// Rows exist only under an Alarm and are loaded and saved through it.
				b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmDetail", "AlarmDetails", b1 =>
				{
					b1.Property<Guid>("AlarmId")
					    .HasColumnType("uniqueidentifier");

					// Detail ids come from the alarmdetailseq sequence using HiLo. EF fetches one
					// sequence value and hands out the next ids locally from the block set by the
					// increment of 10 declared above. That saves a round trip per inserted detail.
					b1.Property<int>("Id")
					    .ValueGeneratedOnAdd()
					    .HasColumnType("int")
					    .HasAnnotation("SqlServer:HiLoSequenceName", "alarmdetailseq")
					    .HasAnnotation("SqlServer:HiLoSequenceSchema", "alarm")
					    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.SequenceHiLo);

					b1.Property<string>("EventData")
					    .HasColumnType("nvarchar(max)");

					// On details, EventDomainId is nvarchar(16) but optional with no default. On
					// triggers, the column of the same name is required and defaults to "ACE".
					b1.Property<string>("EventDomainId")
					    .HasColumnType("nvarchar(16)")
					    .HasMaxLength(16);

					b1.Property<string>("EventExternId")
					    .HasColumnType("nvarchar(max)");

					b1.Property<Guid>("EventGuid")
					    .HasColumnType("uniqueidentifier");

					b1.Property<string>("EventName")
					    .HasColumnType("nvarchar(max)");

					b1.Property<string>("EventSourceId")
					    .HasColumnType("nvarchar(max)");

					b1.Property<string>("EventSourceName")
					    .HasColumnType("nvarchar(max)");

					b1.Property<DateTimeOffset>("EventTimestamp")
					    .HasColumnType("datetimeoffset");

					b1.Property<string>("EventTypeId")
					    .HasColumnType("nvarchar(max)");

					// Composite key of owner id and detail id. The same detail Id value can only
					// repeat under different alarms, never within one.
					b1.HasKey("AlarmId", "Id");

					b1.ToTable("alarmDetails", "alarm");

					// AlarmId is both part of the key and the foreign key to the owning Alarm. A
					// detail can't be moved to another alarm without changing its key.
					b1.WithOwner()
					    .HasForeignKey("AlarmId");
				});

				// AlarmHistories mirrors AlarmDetails: an owned table alarm.alarmHistories keyed
				// by (AlarmId, Id). OldValues and NewValues are stored as nvarchar(max) text.
				b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmHistory", "AlarmHistories", b1 =>
				{
					b1.Property<Guid>("AlarmId")
					    .HasColumnType("uniqueidentifier");

					// History ids use the second sequence, alarmhistoryseq, so detail and history
					// ids are drawn independently, each in blocks of 10.
					b1.Property<int>("Id")
					    .ValueGeneratedOnAdd()
					    .HasColumnType("int")
					    .HasAnnotation("SqlServer:HiLoSequenceName", "alarmhistoryseq")
					    .HasAnnotation("SqlServer:HiLoSequenceSchema", "alarm")
					    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.SequenceHiLo);

					b1.Property<string>("ChangedBy")
					    .HasColumnType("nvarchar(max)");

					b1.Property<DateTimeOffset>("ChangedOn")
					    .HasColumnType("datetimeoffset");

					b1.Property<string>("NewValues")
					    .HasColumnType("nvarchar(max)");

					b1.Property<string>("OldValues")
					    .HasColumnType("nvarchar(max)");

					b1.HasKey("AlarmId", "Id");

					b1.ToTable("alarmHistories", "alarm");

					b1.WithOwner()
					    .HasForeignKey("AlarmId");
				});
			});

			// Second configuration block for AlarmRule, adding its two priority and category links
			// and the owned triggers table that Up and Down update.
			modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", b =>
			{
				// The navigation is named DefaultPriority but uses the AlarmPriorityId column. It
				// is required with cascade, so deleting a priority row deletes every rule that
				// uses it.
				b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "DefaultPriority")
				    .WithMany()
				    .HasForeignKey("AlarmPriorityId")
				    .OnDelete(DeleteBehavior.Cascade)
				    .IsRequired();

				// Optional category link, matching the nullable CategoryId declared earlier.
				b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", "Category")
				    .WithMany()
				    .HasForeignKey("CategoryId");

				// EventTriggers is owned by AlarmRule and stored in alarm.alarmEventTriggers, the
				// table whose EventDomainId values Up and Down rewrite.
				b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmEventTrigger", "EventTriggers", b1 =>
				{
					b1.Property<Guid>("AlarmRuleId")
					    .HasColumnType("uniqueidentifier");

					// Id is an identity column inside the composite key. Uniqueness comes from the
					// (AlarmRuleId, Id) pair, which is why the seed data can reuse Id 1 under
					// every rule.
					b1.Property<int>("Id")
					    .ValueGeneratedOnAdd()
					    .HasColumnType("int")
					    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

					// Optional per-trigger priority, linked below as PriorityOverride. Seed rows
					// of the 9777c414… and 80c1441d… rules set it to 3, while those of the other
					// two rules leave it null.
					b1.Property<int?>("AlarmPriorityId")
					    .HasColumnType("int");

					// Required nvarchar(16) with a database default of "ACE". An insert that
					// doesn't supply a value gets "ACE", and ValueGeneratedOnAdd tells EF the
					// store may supply it. Only the values "ACE" and "IP" appear in the seed data
					// and in the updates.
					b1.Property<string>("EventDomainId")
					    .IsRequired()
					    .ValueGeneratedOnAdd()
					    .HasColumnType("nvarchar(16)")
					    .HasMaxLength(16)
					    .HasDefaultValue("ACE");

					// EventSourceIds holds JSON array text. Every seeded trigger stores "[]", an
					// empty list.
					b1.Property<string>("EventSourceIds")
					    .HasColumnType("nvarchar(max)");

					b1.Property<string>("EventTypeId")
					    .HasColumnType("nvarchar(max)");

					// The key order AlarmRuleId then Id is the same order the UpdateData calls
					// pass in keyColumns and keyValues.
					b1.HasKey("AlarmRuleId", "Id");

					b1.HasIndex("AlarmPriorityId");

					b1.ToTable("alarmEventTriggers", "alarm");

					// PriorityOverride points at AlarmPriority through the nullable
					// AlarmPriorityId, with no cascade set here. Deleting a priority therefore
					// follows EF's default for optional links.
					b1.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "PriorityOverride")
					    .WithMany()
					    .HasForeignKey("AlarmPriorityId");

					// AlarmRuleId is the owner foreign key and the first key column, so triggers
					// belong to exactly one rule.
					b1.WithOwner()
					    .HasForeignKey("AlarmRuleId");

					// 90 trigger rows: 15 under 75bae3d4…, 41 under 4d5cfec1…, 32 under 9777c414…
					// and 2 under 80c1441d…. "ACE" rows carry numeric EventTypeId text and "IP"
					// rows carry dotted names. Each row's EventDomainId matches the value the
					// UpdateData calls in Up and Down write for the same key.
					b1.HasData(
					    new { AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), Id = 1, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16777740" },
					    new { AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), Id = 2, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16777752" },
					    new { AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), Id = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16777754" },
					    new { AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), Id = 4, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16777756" },
					    new { AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), Id = 5, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "2130706534" },
					    new { AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), Id = 6, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "2130706535" },
					    new { AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), Id = 7, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778771" },
					    new { AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), Id = 8, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779267" },
					    new { AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), Id = 9, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779268" },
					    new { AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), Id = 10, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779283" },
					    new { AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), Id = 11, EventDomainId = "IP", EventSourceIds = "[]", EventTypeId = "IPANEL.ST.BAT.ALERT" },
					    new { AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), Id = 12, EventDomainId = "IP", EventSourceIds = "[]", EventTypeId = "IPANEL.ST.BAT.MISSING" },
					    new { AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), Id = 13, EventDomainId = "IP", EventSourceIds = "[]", EventTypeId = "IPANEL.ST.PWR.ALERT" },
					    new { AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), Id = 14, EventDomainId = "IP", EventSourceIds = "[]", EventTypeId = "IPANEL.ST.EVENTLOG.OVERFLOW" },
					    new { AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), Id = 15, EventDomainId = "IP", EventSourceIds = "[]", EventTypeId = "IPANEL.ST.EVENTLOG.ALERT" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 1, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16777220" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 2, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16777222" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779013" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 4, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16777233" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 5, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16777475" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 6, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16777994" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 7, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778247" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 8, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778513" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 9, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778767" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 10, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778844" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 11, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779010" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 12, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779266" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 13, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779269" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 14, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779287" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 15, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779290" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 16, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778241" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 17, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778242" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 18, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778243" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 19, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778245" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 20, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778246" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 21, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778248" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 22, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778249" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 23, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778250" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 24, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778251" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 25, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778253" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 26, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778254" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 27, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778276" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 28, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778840" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 29, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778841" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 30, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778896" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 31, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778897" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 32, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779520" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 33, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16777995" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 34, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778258" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 35, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779528" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 36, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779525" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 37, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779532" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 38, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779531" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 39, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779137" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 40, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779141" },
					    new { AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), Id = 41, EventDomainId = "IP", EventSourceIds = "[]", EventTypeId = "IPANEL.ST.CON.OFFLINE" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 1, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16777730" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 2, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16777731" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 3, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16777738" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 4, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778244" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 5, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778255" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 6, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778270" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 7, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778274" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 8, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778500" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 9, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "268435460" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 10, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "268435461" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 11, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "268435462" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 12, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778787" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 13, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778788" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 14, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778797" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 15, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778798" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 16, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778803" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 17, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778804" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 18, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779527" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 19, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779521" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 20, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779530" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 21, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779529" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 22, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16779526" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 23, AlarmPriorityId = 3, EventDomainId = "IP", EventSourceIds = "[]", EventTypeId = "AREA.ALARM.BURGLARYTROUBLE" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 24, AlarmPriorityId = 3, EventDomainId = "IP", EventSourceIds = "[]", EventTypeId = "AREA.ALARM.BURGLARYSUPERVISORY" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 25, AlarmPriorityId = 3, EventDomainId = "IP", EventSourceIds = "[]", EventTypeId = "AREA.ALARM.GASTROUBLE" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 26, AlarmPriorityId = 3, EventDomainId = "IP", EventSourceIds = "[]", EventTypeId = "AREA.ALARM.GASSUPERVISORY" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 27, AlarmPriorityId = 3, EventDomainId = "IP", EventSourceIds = "[]", EventTypeId = "AREA.ALARM.FIRETROUBLE" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 28, AlarmPriorityId = 3, EventDomainId = "IP", EventSourceIds = "[]", EventTypeId = "AREA.ALARM.FIRESUPERVISORY" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 29, AlarmPriorityId = 3, EventDomainId = "IP", EventSourceIds = "[]", EventTypeId = "AREA.ALARM.BURGLARYALARM" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 30, AlarmPriorityId = 3, EventDomainId = "IP", EventSourceIds = "[]", EventTypeId = "AREA.ALARM.PERSONALEMERGENCY" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 31, AlarmPriorityId = 3, EventDomainId = "IP", EventSourceIds = "[]", EventTypeId = "AREA.ALARM.GASALARM" },
					    new { AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), Id = 32, AlarmPriorityId = 3, EventDomainId = "IP", EventSourceIds = "[]", EventTypeId = "AREA.ALARM.FIREALARM" },
					    new { AlarmRuleId = new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"), Id = 1, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16777988" },
					    new { AlarmRuleId = new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"), Id = 2, AlarmPriorityId = 3, EventDomainId = "ACE", EventSourceIds = "[]", EventTypeId = "16778859" });
				});
			});
		}
    }
}
