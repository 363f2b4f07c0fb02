/*
 * Builds the whole alarm database in one forward step: the alarm schema, two sequences, the
 * lookup, rule, trigger, alarm, request, detail and history tables, then seed rows and indexes.
 * Tables are created parents first, because each foreign key needs its principal table to exist
 * when it is declared. Seed rows follow the same order: categories, priorities and statuses, then
 * four rules, then 74 event triggers that point at those rules. The attributes bind the class to
 * AlarmContext, so EF tooling applies it against that context's database and records its id in the
 * migrations history once it has run. Indexes come last and mostly cover foreign key columns.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixdalin.Alarms.Infrastructure.Migrations
{
    [DbContext(typeof(AlarmContext))]
    [Migration("20190920135605_Initial")]
    public partial class Initial : Migration
    {
        /// <summary>
        /// Runs as a single ordered script, so moving a step above the table or row it depends on
        /// makes the apply fail, for example a rule insert placed before the priorities it
        /// references.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every later table, sequence and index names this schema, so it has to exist before
            // any of them are created.
            migrationBuilder.EnsureSchema(
                name: "alarm");

            // Each fetch of the next value moves the sequence by 10, for example 1, then 11, then
            // 21 with the default start value, so callers get values ten apart.
            migrationBuilder.CreateSequence(
                name: "alarmdetailseq",
                schema: "alarm",
                incrementBy: 10);

            // Has the same step of 10 as the sequence above but keeps a separate counter, so
            // drawing a value from one does not move the other.
            migrationBuilder.CreateSequence(
                name: "alarmhistoryseq",
                schema: "alarm",
                incrementBy: 10);

            // Lookup table with no identity on Id, so every key is supplied by the caller; the
            // seed below sets ids 1 to 4.
            migrationBuilder.CreateTable(
                name: "alarmCategories",
                schema: "alarm",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    Name = table.Column<string>(maxLength: 200, nullable: false)
                },
                constraints: table =>
                {
                    // Later foreign keys from alarmRules and alarms point at this key, so the
                    // table must exist before either of them.
                    table.PrimaryKey("PK_alarmCategories", x => x.Id);
                });

            // Built the same way as categories; ids 1 to 3 are seeded below and several foreign
            // keys in later tables point here.
            migrationBuilder.CreateTable(
                name: "alarmPriorities",
                schema: "alarm",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    Name = table.Column<string>(maxLength: 200, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_alarmPriorities", x => x.Id);
                });

            // Third lookup table with caller-supplied ids; the seed below fills ids 1 to 5, and
            // only alarms refers to it.
            migrationBuilder.CreateTable(
                name: "alarmStatus",
                schema: "alarm",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    Name = table.Column<string>(maxLength: 200, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_alarmStatus", x => x.Id);
                });

            // Stands alone, with no foreign keys in or out, and is keyed by a Guid that the
            // database does not generate.
            migrationBuilder.CreateTable(
                name: "requests",
                schema: "alarm",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    RequesterId = table.Column<string>(nullable: false),
                    ReceiveDate = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_requests", x => x.Id);
                });

            // RowVersion is a server-maintained rowversion column that changes on every update, so
            // EF can reject a save whose loaded value no longer matches. Name is required and
            // capped at 64 characters; CategoryId may be null, but AlarmPriorityId may not.
            migrationBuilder.CreateTable(
                name: "alarmRules",
                schema: "alarm",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    RowVersion = table.Column<byte[]>(rowVersion: true, nullable: true),
                    Name = table.Column<string>(maxLength: 64, nullable: false),
                    Description = table.Column<string>(nullable: true),
                    Instructions = table.Column<string>(nullable: true),
                    CategoryId = table.Column<int>(nullable: true),
                    Tags = table.Column<string>(nullable: true),
                    AlarmPriorityId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // This Guid key is what both alarmEventTriggers and alarms reference, so rules
                    // must be created and seeded before either.
                    table.PrimaryKey("PK_alarmRules", x => x.Id);
                    // Cascade means deleting a priority row also deletes the rules that use it,
                    // and through the cascade on alarmEventTriggers, their triggers too.
                    table.ForeignKey(
                        name: "FK_alarmRules_alarmPriorities_AlarmPriorityId",
                        column: x => x.AlarmPriorityId,
                        principalSchema: "alarm",
                        principalTable: "alarmPriorities",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict makes the database refuse to delete a category that any rule still
                    // points at; a rule with a null CategoryId is not checked.
                    table.ForeignKey(
                        name: "FK_alarmRules_alarmCategories_CategoryId",
                        column: x => x.CategoryId,
                        principalSchema: "alarm",
                        principalTable: "alarmCategories",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each row belongs to one rule. Id is an identity column, but it is only half of the
            // key, and AlarmPriorityId may be null.
            migrationBuilder.CreateTable(
                name: "alarmEventTriggers",
                schema: "alarm",
                columns: table => new
                {
                    AlarmRuleId = table.Column<Guid>(nullable: false),
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    EventTypeId = table.Column<string>(nullable: true),
                    EventNamespace = table.Column<string>(nullable: true),
                    EventSourceIds = table.Column<string>(nullable: true),
                    AlarmPriorityId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // The key is the pair (AlarmRuleId, Id), so Id only has to be unique within
                    // one rule; the seed reuses Id 1 under all four rules. AlarmRuleId leads this
                    // key, which is why no separate index on that column is created below.
                    table.PrimaryKey("PK_alarmEventTriggers", x => new { x.AlarmRuleId, x.Id });
                    // Restrict blocks deleting a priority directly while a trigger row names it;
                    // triggers with a null priority are not affected.
                    table.ForeignKey(
                        name: "FK_alarmEventTriggers_alarmPriorities_AlarmPriorityId",
                        column: x => x.AlarmPriorityId,
                        principalSchema: "alarm",
                        principalTable: "alarmPriorities",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade ties a trigger's life to its rule, so deleting a rule removes all of
                    // its trigger rows in the same statement.
                    table.ForeignKey(
                        name: "FK_alarmEventTriggers_alarmRules_AlarmRuleId",
                        column: x => x.AlarmRuleId,
                        principalSchema: "alarm",
                        principalTable: "alarmRules",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // RowVersion works as on alarmRules for concurrency checks. AlarmRuleId is nullable,
            // so an alarm can exist without a rule. DivisionId is required and capped at 64
            // characters, and Owner at 16. Priority, category and status ids are all required.
            migrationBuilder.CreateTable(
                name: "alarms",
                schema: "alarm",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    RowVersion = table.Column<byte[]>(rowVersion: true, nullable: true),
                    AlarmRuleId = table.Column<Guid>(nullable: true),
                    DivisionId = table.Column<string>(maxLength: 64, nullable: false),
                    Source = table.Column<string>(nullable: true),
                    SourceId = table.Column<string>(nullable: true),
                    SourceType = table.Column<string>(nullable: true),
                    Category = table.Column<string>(nullable: true),
                    AlarmPriorityId = table.Column<int>(nullable: false),
                    AlarmCategoryId = table.Column<int>(nullable: false),
                    Description = table.Column<string>(nullable: true),
                    CreatedOn = table.Column<DateTimeOffset>(nullable: false),
                    CreatedBy = table.Column<string>(nullable: false),
                    ModifiedOn = table.Column<DateTimeOffset>(nullable: true),
                    ModifiedBy = table.Column<string>(nullable: true),
                    RetainedOn = table.Column<DateTimeOffset>(nullable: true),
                    RetainedBy = table.Column<string>(nullable: true),
                    Instructions = table.Column<string>(nullable: true),
                    AlarmStatusId = table.Column<int>(nullable: false),
                    Owner = table.Column<string>(maxLength: 16, nullable: true)
                },
                constraints: table =>
                {
                    // The single-column Guid key is not generated by the database, so the
                    // inserting code must supply it.
                    table.PrimaryKey("PK_alarms", x => x.Id);
                    // Cascade means deleting a category row also deletes every alarm that carries
                    // that category id.
                    table.ForeignKey(
                        name: "FK_alarms_alarmCategories_AlarmCategoryId",
                        column: x => x.AlarmCategoryId,
                        principalSchema: "alarm",
                        principalTable: "alarmCategories",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_alarms_alarmPriorities_AlarmPriorityId",
                        column: x => x.AlarmPriorityId,
                        principalSchema: "alarm",
                        principalTable: "alarmPriorities",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Unlike the three lookup keys, this one is Restrict: a rule cannot be deleted
                    // while any alarm references it. Alarms with a null AlarmRuleId are
                    // unaffected.
                    table.ForeignKey(
                        name: "FK_alarms_alarmRules_AlarmRuleId",
                        column: x => x.AlarmRuleId,
                        principalSchema: "alarm",
                        principalTable: "alarmRules",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade again, so removing a status row deletes the alarms in that status,
                    // for example deleting status 4 would remove all alarms with AlarmStatusId 4.
                    table.ForeignKey(
                        name: "FK_alarms_alarmStatus_AlarmStatusId",
                        column: x => x.AlarmStatusId,
                        principalSchema: "alarm",
                        principalTable: "alarmStatus",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Has its own Guid key and no link to alarmRules. Its only foreign key is an optional
            // priority, and TransitionType is the one required value column besides the key.
            migrationBuilder.CreateTable(
                name: "alarmStateTriggers",
                schema: "alarm",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    TransitionType = table.Column<int>(nullable: false),
                    SourceCallId = table.Column<string>(nullable: true),
                    TemplateId = table.Column<string>(nullable: true),
                    State = table.Column<string>(nullable: true),
                    ActionId = table.Column<string>(nullable: true),
                    AlarmPriorityId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // Single-column key, so unlike alarmEventTriggers these rows are not grouped
                    // under a parent key.
                    table.PrimaryKey("PK_alarmStateTriggers", x => x.Id);
                    // Restrict, so a priority named by a state trigger cannot be deleted; rows
                    // with a null priority are not checked.
                    table.ForeignKey(
                        name: "FK_alarmStateTriggers_alarmPriorities_AlarmPriorityId",
                        column: x => x.AlarmPriorityId,
                        principalSchema: "alarm",
                        principalTable: "alarmPriorities",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // AlarmDetailType and the key are the only required columns. The table has no foreign
            // keys, so the database accepts rows whatever the other tables contain.
            migrationBuilder.CreateTable(
                name: "alarmDetails",
                schema: "alarm",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    AlarmDetailType = table.Column<int>(nullable: false),
                    EventCallName = table.Column<string>(nullable: true),
                    EventCallKey = table.Column<string>(nullable: true),
                    ExternalId = table.Column<Guid>(nullable: true),
                    DetailsSequence = table.Column<long>(nullable: true),
                    DetailsDateTime = table.Column<DateTimeOffset>(nullable: true),
                    DetailsPage = table.Column<string>(nullable: true),
                    ActionPerformed = table.Column<string>(nullable: true),
                    ActionPerformedBy = table.Column<string>(nullable: true),
                    AdditionalInfo = table.Column<string>(nullable: true),
                    Comment = table.Column<string>(nullable: true),
                    InitiatedFrom = table.Column<string>(nullable: true),
                    OtherDetails = table.Column<string>(nullable: true),
                    CreatedOn = table.Column<DateTimeOffset>(nullable: true),
                    CreatedBy = table.Column<string>(nullable: true),
                    ModifiedBy = table.Column<string>(nullable: true),
                    SourceDevice = table.Column<string>(nullable: true),
                    SourceName = table.Column<string>(nullable: true),
                    SourceType = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is the only constraint and the only index on this table, so
                    // queries on any other column are not backed by an index.
                    table.PrimaryKey("PK_alarmDetails", x => x.Id);
                });

            // HistorySequence is a required DateTimeOffset despite its name. ExternalId here is a
            // string, while alarmDetails stores ExternalId as a Guid.
            migrationBuilder.CreateTable(
                name: "alarmHistories",
                schema: "alarm",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    AlarmHistoryType = table.Column<int>(nullable: false),
                    HistorySequence = table.Column<DateTimeOffset>(nullable: false),
                    ExternalId = table.Column<string>(nullable: true),
                    OtherDetails = table.Column<string>(nullable: true),
                    AlarmCategory = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // Like alarmDetails, only the primary key constrains this table, and nothing
                    // else references it.
                    table.PrimaryKey("PK_alarmHistories", x => x.Id);
                });

            // Lookup rows go in before any rule or alarm, since the foreign keys created above
            // check that each referenced id already exists.
            migrationBuilder.InsertData(
                schema: "alarm",
                table: "alarmCategories",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 1, "alarmcategorymaintenance" },
                    { 2, "alarmcategorywarning" },
                    { 3, "alarmcategorycritical" },
                    { 4, "alarmcategorythreat" }
                });

            // Rule rows below use priorities 1 to 3 and trigger rows use 3, so all three rows must
            // be present before those inserts.
            migrationBuilder.InsertData(
                schema: "alarm",
                table: "alarmPriorities",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 1, "low" },
                    { 2, "normal" },
                    { 3, "high" }
                });

            // Seeds status ids 1 to 5. Only alarms references this table, and no alarm rows are
            // seeded here.
            migrationBuilder.InsertData(
                schema: "alarm",
                table: "alarmStatus",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 1, "new" },
                    { 2, "inprogress" },
                    { 3, "onhold" },
                    { 4, "closed" },
                    { 5, "deleted" }
                });

            // RowVersion is left out because the server fills it. Priority 1 and category 1 both
            // exist from the inserts just above. Tags is stored as JSON array text.
            migrationBuilder.InsertData(
                schema: "alarm",
                table: "alarmRules",
                columns: new[] { "Id", "AlarmPriorityId", "CategoryId", "Description", "Instructions", "Name", "Tags" },
                values: new object[] { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 1, 1, "Critical event: Maintenance", "Investigate", "AMS Maintenance", "[\"AMS\",\"Access Control\"]" });

            // Second seeded rule, pairing priority 2 with category 2. Its Guid is reused by the
            // trigger rows below.
            migrationBuilder.InsertData(
                schema: "alarm",
                table: "alarmRules",
                columns: new[] { "Id", "AlarmPriorityId", "CategoryId", "Description", "Instructions", "Name", "Tags" },
                values: new object[] { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 2, 2, "Critical event: Warning", "Keep Calm and Carry On", "AMS Warning", "[\"AMS\",\"Access Control\"]" });

            // Pairs priority 3 with category 3; in the trigger seed, each row under this Guid sets
            // AlarmPriorityId to 3.
            migrationBuilder.InsertData(
                schema: "alarm",
                table: "alarmRules",
                columns: new[] { "Id", "AlarmPriorityId", "CategoryId", "Description", "Instructions", "Name", "Tags" },
                values: new object[] { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 3, 3, "Critical event: Alarm", "Keep Calm, Maybe Run", "AMS Alarm", "[\"AMS\",\"Access Control\"]" });

            // Shares priority 3 with the previous rule but uses category 4, so the four rules
            // cover categories 1 to 4 once each.
            migrationBuilder.InsertData(
                schema: "alarm",
                table: "alarmRules",
                columns: new[] { "Id", "AlarmPriorityId", "CategoryId", "Description", "Instructions", "Name", "Tags" },
                values: new object[] { new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"), 3, 4, "Critical event: Threat", "Keep Calm, Maybe Run", "AMS Threat", "[\"AMS\",\"Access Control\"]" });

            // Inserts 74 trigger rows in no particular order, because uniqueness comes from the
            // (AlarmRuleId, Id) pair rather than from row position. Per rule, Ids run 1 to 10, 1
            // to 40, 1 to 22 and 1 to 2 in rule seed order. The rows for the rules with priority 3
            // also set AlarmPriorityId to 3, while the others leave it null. Every row carries the
            // same namespace value, an empty JSON array of source ids, and a numeric event type
            // held as a string.
            migrationBuilder.InsertData(
                schema: "alarm",
                table: "alarmEventTriggers",
                columns: new[] { "AlarmRuleId", "Id", "AlarmPriorityId", "EventNamespace", "EventSourceIds", "EventTypeId" },
                values: new object[,]
                {
                    { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 1, null, "AMS", "[]", "16777740" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 3, 3, "AMS", "[]", "16777738" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 2, 3, "AMS", "[]", "16777731" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 1, 3, "AMS", "[]", "16777730" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 40, null, "AMS", "[]", "16779141" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 39, null, "AMS", "[]", "16779137" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 38, null, "AMS", "[]", "16779531" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 4, 3, "AMS", "[]", "16778244" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 37, null, "AMS", "[]", "16779532" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 35, null, "AMS", "[]", "16779528" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 34, null, "AMS", "[]", "16778258" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 33, null, "AMS", "[]", "16777995" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 32, null, "AMS", "[]", "16779520" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 31, null, "AMS", "[]", "16778897" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 30, null, "AMS", "[]", "16778896" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 36, null, "AMS", "[]", "16779525" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 5, 3, "AMS", "[]", "16778255" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 6, 3, "AMS", "[]", "16778270" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 7, 3, "AMS", "[]", "16778274" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 22, 3, "AMS", "[]", "16779526" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 21, 3, "AMS", "[]", "16779529" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 20, 3, "AMS", "[]", "16779530" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 19, 3, "AMS", "[]", "16779521" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 18, 3, "AMS", "[]", "16779527" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 17, 3, "AMS", "[]", "16778804" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 16, 3, "AMS", "[]", "16778803" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 15, 3, "AMS", "[]", "16778798" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 14, 3, "AMS", "[]", "16778797" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 13, 3, "AMS", "[]", "16778788" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 12, 3, "AMS", "[]", "16778787" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 11, 3, "AMS", "[]", "268435462" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 10, 3, "AMS", "[]", "268435461" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 9, 3, "AMS", "[]", "268435460" },
                    { new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"), 8, 3, "AMS", "[]", "16778500" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 29, null, "AMS", "[]", "16778841" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 28, null, "AMS", "[]", "16778840" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 27, null, "AMS", "[]", "16778276" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 26, null, "AMS", "[]", "16778254" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 6, null, "AMS", "[]", "16777994" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 5, null, "AMS", "[]", "16777475" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 4, null, "AMS", "[]", "16777233" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 3, null, "AMS", "[]", "16779013" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 2, null, "AMS", "[]", "16777222" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 1, null, "AMS", "[]", "16777220" },
                    { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 10, null, "AMS", "[]", "16779283" },
                    { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 9, null, "AMS", "[]", "16779268" },
                    { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 8, null, "AMS", "[]", "16779267" },
                    { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 7, null, "AMS", "[]", "16778771" },
                    { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 6, null, "AMS", "[]", "2130706535" },
                    { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 5, null, "AMS", "[]", "2130706534" },
                    { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 4, null, "AMS", "[]", "16777756" },
                    { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 3, null, "AMS", "[]", "16777754" },
                    { new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"), 2, null, "AMS", "[]", "16777752" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 7, null, "AMS", "[]", "16778247" },
                    { new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"), 1, 3, "AMS", "[]", "16777988" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 8, null, "AMS", "[]", "16778513" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 10, null, "AMS", "[]", "16778844" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 25, null, "AMS", "[]", "16778253" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 24, null, "AMS", "[]", "16778251" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 23, null, "AMS", "[]", "16778250" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 22, null, "AMS", "[]", "16778249" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 21, null, "AMS", "[]", "16778248" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 20, null, "AMS", "[]", "16778246" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 19, null, "AMS", "[]", "16778245" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 18, null, "AMS", "[]", "16778243" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 17, null, "AMS", "[]", "16778242" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 16, null, "AMS", "[]", "16778241" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 15, null, "AMS", "[]", "16779290" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 14, null, "AMS", "[]", "16779287" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 13, null, "AMS", "[]", "16779269" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 12, null, "AMS", "[]", "16779266" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 11, null, "AMS", "[]", "16779010" },
                    { new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"), 9, null, "AMS", "[]", "16778767" },
                    { new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"), 2, 3, "AMS", "[]", "16778859" }
                });

            // Indexes the nullable priority column so joins and the Restrict check on priority
            // deletes can find matching triggers without scanning the table.
            migrationBuilder.CreateIndex(
                name: "IX_alarmEventTriggers_AlarmPriorityId",
                schema: "alarm",
                table: "alarmEventTriggers",
                column: "AlarmPriorityId");

            // Backs the cascade from alarmPriorities: deleting a priority looks up its rules
            // through this index.
            migrationBuilder.CreateIndex(
                name: "IX_alarmRules_AlarmPriorityId",
                schema: "alarm",
                table: "alarmRules",
                column: "AlarmPriorityId");

            // Supports the Restrict check when a category is deleted, as well as joins from rules
            // to categories.
            migrationBuilder.CreateIndex(
                name: "IX_alarmRules_CategoryId",
                schema: "alarm",
                table: "alarmRules",
                column: "CategoryId");

            // One index per foreign key on alarms starts here, covering all four ids; they serve
            // joins and the cascade or restrict lookups when a parent row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_alarms_AlarmCategoryId",
                schema: "alarm",
                table: "alarms",
                column: "AlarmCategoryId");

            migrationBuilder.CreateIndex(
                name: "IX_alarms_AlarmPriorityId",
                schema: "alarm",
                table: "alarms",
                column: "AlarmPriorityId");

            migrationBuilder.CreateIndex(
                name: "IX_alarms_AlarmRuleId",
                schema: "alarm",
                table: "alarms",
                column: "AlarmRuleId");

            migrationBuilder.CreateIndex(
                name: "IX_alarms_AlarmStatusId",
                schema: "alarm",
                table: "alarms",
                column: "AlarmStatusId");

            // CreatedOn, DivisionId, Owner and SourceId have no foreign keys; these indexes only
            // speed up lookups and range filters on alarms by those columns.
            migrationBuilder.CreateIndex(
                name: "IX_alarms_CreatedOn",
                schema: "alarm",
                table: "alarms",
                column: "CreatedOn");

            // DivisionId is required and at most 64 characters, so every alarm row has an entry in
            // this non-unique index.
            migrationBuilder.CreateIndex(
                name: "IX_alarms_DivisionId",
                schema: "alarm",
                table: "alarms",
                column: "DivisionId");

            // Owner is nullable, so alarms without an owner still get index entries under null.
            // Duplicates are allowed, as with every index in this migration.
            migrationBuilder.CreateIndex(
                name: "IX_alarms_Owner",
                schema: "alarm",
                table: "alarms",
                column: "Owner");

            // SourceId has no length limit here, which leaves the indexed column as unbounded
            // text.
            migrationBuilder.CreateIndex(
                name: "IX_alarms_SourceId",
                schema: "alarm",
                table: "alarms",
                column: "SourceId");

            // Final step, covering the only foreign key on alarmStateTriggers, so deleting a
            // priority can check for matching state triggers quickly.
            migrationBuilder.CreateIndex(
                name: "IX_alarmStateTriggers_AlarmPriorityId",
                schema: "alarm",
                table: "alarmStateTriggers",
                column: "AlarmPriorityId");
        }
    }
}
