/*
 * Changes how alarm event triggers record the domain of their events, and recreates the foreign
 * keys from the three child tables to their owners with cascade delete. Up drops the three foreign
 * keys, replaces alarmEventTriggers.EventNamespace with a non-null EventDomainId (existing rows
 * get "ACE"), adds a nullable EventDomainId to alarmDetails, and then re-adds the same foreign
 * keys with Cascade instead of Restrict. Down mirrors those steps in the same order: drop keys,
 * undo the columns, re-add the keys with Restrict. In both methods the foreign keys are dropped
 * before any column work and re-added after it, because each is recreated under its old name.
 * BuildTargetModel describes the whole alarm schema as it stands after Up, including seeded lookup
 * rows, four alarm rules and their event triggers.
 */
using System;
using Ixdalin.Alarms.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixdalin.Alarms.Infrastructure.Migrations
{
    /// <summary>
    /// Binds the migration to AlarmContext, so EF Core applies it only for that context's database.
    /// The identifier in the Migration attribute is what EF records in its migration history table
    /// and uses to order migrations, so changing it would make an already-applied database treat
    /// this migration as new and unapplied.
    /// </summary>
    [DbContext(typeof(AlarmContext))]
    [Migration("20200106122403_EventTriggersWithDomainId")]
    public class EventTriggersWithDomainId : Migration
    {
        /// <summary>
        /// Runs in three phases: drop the three foreign keys, change the trigger and detail
        /// columns, then recreate the same three foreign keys with ReferentialAction.Cascade. The
        /// order matters, because each key is re-added under the name it had before, and adding it
        /// while the old constraint still exists would fail on the duplicate name.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropped only so it can be re-added with a different delete action. SQL Server cannot
            // change a constraint's ON DELETE rule in place, so a drop and re-add is the only way
            // to switch it from Restrict to Cascade.
            migrationBuilder.DropForeignKey(
                name: "FK_alarmDetails_alarms_AlarmId",
                table: "alarmDetails",
                schema: "alarm");

            // Same drop-and-recreate step for the key from alarmEventTriggers to alarmRules; it is
            // re-added below with Cascade.
            migrationBuilder.DropForeignKey(
                name: "FK_alarmEventTriggers_alarmRules_AlarmRuleId",
                table: "alarmEventTriggers",
                schema: "alarm");

            // Same step for the key from alarmHistories to alarms; the three drops are independent
            // of each other, so their relative order does not matter.
            migrationBuilder.DropForeignKey(
                name: "FK_alarmHistories_alarms_AlarmId",
                table: "alarmHistories",
                schema: "alarm");

            // Dropping EventNamespace discards whatever each trigger stored there. No step copies
            // those values into the new EventDomainId column, so after Up every trigger that
            // already existed holds "ACE" regardless of its former namespace, and Down cannot
            // bring the old values back.
            migrationBuilder.DropColumn(
                name: "EventNamespace",
                table: "alarmEventTriggers",
                schema: "alarm");

            // The column is non-null, so SQL Server needs a default to fill rows that already
            // exist; every existing trigger gets "ACE".
            migrationBuilder.AddColumn<string>(
                name: "EventDomainId",
                table: "alarmEventTriggers",
                schema: "alarm",
                nullable: false,
                defaultValue: "ACE");

            // Detail rows may have no domain, so this column is nullable and has no default.
            migrationBuilder.AddColumn<string>(
                name: "EventDomainId",
                table: "alarmDetails",
                schema: "alarm",
                nullable: true);

            // Recreated with Cascade, so deleting a row in alarms now also deletes its
            // alarmDetails rows inside the database. This matches the target model below, where
            // AlarmDetails is an owned collection of Alarm and its rows exist only with their
            // alarm.
            migrationBuilder.AddForeignKey(
                name: "FK_alarmDetails_alarms_AlarmId",
                table: "alarmDetails",
                column: "AlarmId",
                principalTable: "alarms",
                schema: "alarm",
                principalSchema: "alarm",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // With Cascade, deleting an alarm rule now removes all of its event triggers in the
            // same statement; before Up, such a delete failed while triggers still pointed at the
            // rule.
            migrationBuilder.AddForeignKey(
                name: "FK_alarmEventTriggers_alarmRules_AlarmRuleId",
                table: "alarmEventTriggers",
                column: "AlarmRuleId",
                principalTable: "alarmRules",
                schema: "alarm",
                principalSchema: "alarm",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Same change for alarm histories: their rows now go away with their alarm, so history
            // for a deleted alarm is not kept in this table.
            migrationBuilder.AddForeignKey(
                name: "FK_alarmHistories_alarms_AlarmId",
                table: "alarmHistories",
                column: "AlarmId",
                principalTable: "alarms",
                schema: "alarm",
                principalSchema: "alarm",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Reverses Up with the same three phases. Running it loses every EventDomainId value in
        /// both tables, and the recreated EventNamespace column starts without the values Up
        /// dropped. The foreign keys come back with Restrict, so after Down an owner row with
        /// children can no longer be deleted before its children.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped again so it can be recreated with Restrict at the end of Down; the name must
            // be free before that add runs.
            migrationBuilder.DropForeignKey(
                name: "FK_alarmDetails_alarms_AlarmId",
                table: "alarmDetails",
                schema: "alarm");

            // Frees the trigger-to-rule key name for its Restrict re-add below.
            migrationBuilder.DropForeignKey(
                name: "FK_alarmEventTriggers_alarmRules_AlarmRuleId",
                table: "alarmEventTriggers",
                schema: "alarm");

            // Frees the history-to-alarm key name for its Restrict re-add below.
            migrationBuilder.DropForeignKey(
                name: "FK_alarmHistories_alarms_AlarmId",
                table: "alarmHistories",
                schema: "alarm");

            // Removes the non-null domain column from triggers; every value it held, including the
            // "ACE" filled in by Up, is discarded.
            migrationBuilder.DropColumn(
                name: "EventDomainId",
                table: "alarmEventTriggers",
                schema: "alarm");

            // Removes the nullable domain column from details, discarding any domains recorded on
            // alarm details since Up ran.
            migrationBuilder.DropColumn(
                name: "EventDomainId",
                table: "alarmDetails",
                schema: "alarm");

            // EventNamespace comes back as nullable nvarchar(max) with a default of "ACE". The
            // default fills the column for rows inserted later without a value; because the column
            // is nullable, a null can still be stored explicitly.
            migrationBuilder.AddColumn<string>(
                name: "EventNamespace",
                table: "alarmEventTriggers",
                type: "nvarchar(max)",
                schema: "alarm",
                nullable: true,
                defaultValue: "ACE");

            // Restrict maps to SQL Server's NO ACTION, so after Down deleting an alarm that still
            // has detail rows fails with a constraint error until those details are deleted first.
            migrationBuilder.AddForeignKey(
                name: "FK_alarmDetails_alarms_AlarmId",
                table: "alarmDetails",
                column: "AlarmId",
                principalTable: "alarms",
                schema: "alarm",
                principalSchema: "alarm",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // Restores Restrict for triggers: a rule with any event triggers cannot be deleted
            // until its triggers are removed.
            migrationBuilder.AddForeignKey(
                name: "FK_alarmEventTriggers_alarmRules_AlarmRuleId",
                table: "alarmEventTriggers",
                column: "AlarmRuleId",
                principalTable: "alarmRules",
                schema: "alarm",
                principalSchema: "alarm",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // Restores Restrict for histories, the last of the three keys, so once Down finishes
            // all three relationships behave as they did before Up.
            migrationBuilder.AddForeignKey(
                name: "FK_alarmHistories_alarms_AlarmId",
                table: "alarmHistories",
                column: "AlarmId",
                principalTable: "alarms",
                schema: "alarm",
                principalSchema: "alarm",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }

        /// <summary>
        /// Builds in memory the full model EF Core expects once Up has run; it issues no SQL
        /// itself. Entities and navigations are named by full type-name strings, so any edit here
        /// must match those names exactly, and the shape described must match the columns Up
        /// creates, such as the nullable EventDomainId on details and the defaulted one on
        /// triggers.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Sets model-wide rules: identifiers up to 128 characters (SQL Server's limit), two
            // HiLo sequences in schema alarm for detail and history ids, and identity columns as
            // the default for generated int keys. The sequences step by 10, so one database fetch
            // lets the client hand out a block of ten ids, for example a fetched value of 1 covers
            // ids 1 through 10, before it asks the sequence again.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.0.1")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("Relational:Sequence:alarm.alarmdetailseq", "'alarmdetailseq', 'alarm', '1', '10', '', '', 'Int64', 'False'")
                .HasAnnotation("Relational:Sequence:alarm.alarmhistoryseq", "'alarmhistoryseq', 'alarm', '1', '10', '', '', 'Int64', 'False'")
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Alarm is the main aggregate, stored in alarms with a Guid key, three required lookup
            // references, an optional rule, audit and resolution fields, and a rowversion for
            // concurrency. Its relationships and owned collections are configured in a second
            // Entity call further down.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.Alarm", b =>
                {
                    // The key is generated on add, meaning EF Core supplies a Guid when the entity
                    // is saved without one; the column itself is not an identity column and the
                    // database does not generate it.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // The CLR type is nullable but IsRequired makes the column NOT NULL, so saving
                    // an alarm whose category is still null fails. The same rule holds for the
                    // priority and status references below.
                    b.Property<int?>("AlarmCategoryId")
                        .IsRequired()
                        .HasColumnType("int");

                    // Required like the category; this column is also the foreign key for the
                    // AlarmPriority relationship configured below with cascade delete.
                    b.Property<int?>("AlarmPriorityId")
                        .IsRequired()
                        .HasColumnType("int");

                    // Left optional: an alarm may exist with no rule, and this column then stays
                    // null.
                    b.Property<Guid?>("AlarmRuleId")
                        .HasColumnType("uniqueidentifier");

                    // Required status reference, which like the category and priority columns
                    // cannot be null when an alarm is saved.
                    b.Property<int?>("AlarmStatusId")
                        .IsRequired()
                        .HasColumnType("int");

                    // Required text of unlimited length, so a null creator makes the insert fail.
                    b.Property<string>("CreatedBy")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // A non-nullable DateTimeOffset, so the column always holds a value; it keeps
                    // the offset as well as the instant, and it is indexed below for time-based
                    // lookups.
                    b.Property<DateTimeOffset>("CreatedOn")
                        .HasColumnType("datetimeoffset");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    // Limited to 16 characters; on SQL Server a longer value makes the insert or
                    // update fail with a truncation error instead of being cut silently.
                    b.Property<string>("DivisionId")
                        .HasMaxLength(16)
                        .HasColumnType("nvarchar(16)");

                    b.Property<string>("Instructions")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("LastUpdatedBy")
                        .HasColumnType("nvarchar(max)");

                    // Nullable, so an alarm that was never updated keeps null here rather than a
                    // placeholder time; ResolvedOn below follows the same rule for unresolved
                    // alarms.
                    b.Property<DateTimeOffset?>("LastUpdatedOn")
                        .HasColumnType("datetimeoffset");

                    // Required and capped at 64 characters, the same limits used for a rule's
                    // name.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    // nvarchar(450) instead of max because the column is indexed: SQL Server index
                    // keys are limited to 900 bytes, and 450 Unicode characters at 2 bytes each is
                    // exactly 900.
                    b.Property<string>("Owner")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Resolution")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ResolvedBy")
                        .HasColumnType("nvarchar(max)");

                    // Null until the alarm is resolved; ResolvedBy and Resolution above are
                    // likewise optional text.
                    b.Property<DateTimeOffset?>("ResolvedOn")
                        .HasColumnType("datetimeoffset");

                    // A SQL Server rowversion that the database changes on every insert and
                    // update. As a concurrency token, EF Core adds its original value to the WHERE
                    // clause of updates and deletes, so a row changed by someone else in the
                    // meantime matches nothing and the save throws DbUpdateConcurrencyException.
                    b.Property<byte[]>("RowVersion")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion");

                    // Indexed like Owner, hence the same 450-character limit.
                    b.Property<string>("SourceId")
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("Id");

                    // Each of the four foreign-key columns gets its own index, which keeps joins
                    // to the lookup tables and to rules, and the cascade deletes from them, from
                    // scanning the whole table.
                    b.HasIndex("AlarmCategoryId");

                    b.HasIndex("AlarmPriorityId");

                    b.HasIndex("AlarmRuleId");

                    b.HasIndex("AlarmStatusId");

                    // Non-key indexes for looking alarms up or ordering them by creation time,
                    // division, owner and source.
                    b.HasIndex("CreatedOn");

                    b.HasIndex("DivisionId");

                    b.HasIndex("Owner");

                    b.HasIndex("SourceId");

                    // Every table in this model lives in the alarm schema; the second argument
                    // here and in the other ToTable calls sets that schema.
                    b.ToTable("alarms","alarm");
                });

            // Lookup table of alarm categories keyed by a plain int; its rows come from the seed
            // data below.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", b =>
                {
                    // No value generation is configured, so this is not an identity column: every
                    // id must be supplied explicitly, as the seed rows do.
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    // Required and limited to 200 characters, the same limits as the priority and
                    // status names.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.HasKey("Id");

                    b.ToTable("alarmCategories","alarm");

                    // Seeds four categories with ids 1 to 4. Seed rows are matched by key, so
                    // editing or removing one here makes the next migration update or delete that
                    // row; the seeded alarm rules below refer to these ids, category 4 for example
                    // being used by the threat rule.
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

            // Lookup table of priorities, shaped like the category table with a supplied int key
            // and a required 200-character name.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", b =>
                {
                    // Supplied, not generated, like the category key.
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.HasKey("Id");

                    b.ToTable("alarmPriorities","alarm");

                    // Seeds ids 1 to 3. Alarms, rules and trigger overrides all point at these
                    // ids, and the seeded triggers that carry an override all use 3, the row named
                    // "high".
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

            // Lookup table of alarm statuses in alarmStatus, with the same shape as the other two
            // lookups.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmStatus", b =>
                {
                    // Supplied, not generated, so new statuses have to be added with an explicit
                    // id.
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.HasKey("Id");

                    b.ToTable("alarmStatus","alarm");

                    // Seeds five statuses with ids 1 to 5; because the alarm's status reference is
                    // required and cascades, deleting one of these rows would also delete every
                    // alarm in that status.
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

            // AlarmRule describes a kind of alarm: a name, default priority, optional category,
            // instructions, tags and a collection of event triggers, stored in alarmRules with a
            // Guid key.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", b =>
                {
                    // Generated on add like the alarm key, but the seeded rules below supply fixed
                    // GUIDs so the seeded triggers can refer to them.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // Required default priority; the relationship below exposes it as
                    // DefaultPriority and cascades deletes from the priority table.
                    b.Property<int?>("AlarmPriorityId")
                        .IsRequired()
                        .HasColumnType("int");

                    // Optional category, so a rule may have none.
                    b.Property<int?>("CategoryId")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Instructions")
                        .HasColumnType("nvarchar(max)");

                    // Required and limited to 64 characters.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)");

                    // Concurrency token like the alarm's rowversion: an update based on a stale
                    // copy of a rule fails instead of overwriting newer changes.
                    b.Property<byte[]>("RowVersion")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion");

                    // Unlimited text; the seed stores a JSON array of strings here, such as
                    // ["AMS","Access Control"].
                    b.Property<string>("Tags")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    // Indexes on the two foreign-key columns of a rule, used by joins and by
                    // cascades from the priority and category tables.
                    b.HasIndex("AlarmPriorityId");

                    b.HasIndex("CategoryId");

                    b.ToTable("alarmRules","alarm");

                    // Seeds four rules with fixed GUIDs. The trigger seed further down repeats
                    // these GUIDs as AlarmRuleId, so changing one here without changing the
                    // matching triggers would leave those triggers pointing at a rule that no
                    // longer exists. Each of the first three rules uses matching priority and
                    // category ids (1/1, 2/2, 3/3); the fourth uses priority 3 with category 4.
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

            // Stores client requests in alarm.requests with a Guid key, a required name and a
            // time. It has no relationships to the alarm tables.
            modelBuilder.Entity("Ixdalin.Alarms.Infrastructure.Idempotency.ClientRequest", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // Required, so a request without a name cannot be saved.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // Stored as datetime2, which keeps no offset, unlike the datetimeoffset
                    // columns used for alarm times.
                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime2");

                    // The Guid key is the only index on this table.
                    b.HasKey("Id");

                    b.ToTable("requests","alarm");
                });

            // A second configuration block for the Alarm entity type; EF Core merges it with the
            // one above, and this one adds the relationships and the two owned collections.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.Alarm", b =>
                {
                    // Required relationship with cascade delete: removing a category row deletes
                    // every alarm that references it, and the owned details and histories of those
                    // alarms go with them through their own cascading keys.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", "AlarmCategory")
                        .WithMany()
                        .HasForeignKey("AlarmCategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Same cascade rule for priorities: deleting a priority deletes the alarms
                    // that use it.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "AlarmPriority")
                        .WithMany()
                        .HasForeignKey("AlarmPriorityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Optional relationship to the rule, with the rule's Alarms navigation as the
                    // inverse. No delete behavior is set in this model, so it is left to EF Core's
                    // default for optional relationships.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", "AlarmRule")
                        .WithMany("Alarms")
                        .HasForeignKey("AlarmRuleId");

                    // Same required, cascading rule for statuses as for categories and priorities.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmStatus", "AlarmStatus")
                        .WithMany()
                        .HasForeignKey("AlarmStatusId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Alarm details are an owned collection: they are stored in their own table
                    // but are reached, loaded and saved only through their alarm, and the foreign
                    // key Up recreates with Cascade is the one declared at the end of this block.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmDetail", "AlarmDetails", b1 =>
                        {
                            // Links each detail to its alarm and forms the first part of the
                            // composite key.
                            b1.Property<Guid>("AlarmId")
                                .HasColumnType("uniqueidentifier");

                            // Ids come from the alarmdetailseq HiLo sequence, in blocks of 10
                            // reserved by the client, rather than from an identity column; ids
                            // drawn from one sequence do not repeat across alarms.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:HiLoSequenceName", "alarmdetailseq")
                                .HasAnnotation("SqlServer:HiLoSequenceSchema", "alarm")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.SequenceHiLo);

                            b1.Property<string>("EventData")
                                .HasColumnType("nvarchar(max)");

                            // Nullable text of unlimited length, matching the column Up adds to
                            // alarmDetails without a default.
                            b1.Property<string>("EventDomainId")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("EventExternId")
                                .HasColumnType("nvarchar(max)");

                            // Non-nullable Guid: a detail saved without setting it stores the
                            // all-zero Guid rather than null.
                            b1.Property<Guid>("EventGuid")
                                .HasColumnType("uniqueidentifier");

                            b1.Property<string>("EventName")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("EventSourceId")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("EventSourceName")
                                .HasColumnType("nvarchar(max)");

                            // Non-nullable, so every detail carries an event time.
                            b1.Property<DateTimeOffset>("EventTimestamp")
                                .HasColumnType("datetimeoffset");

                            b1.Property<string>("EventTypeId")
                                .HasColumnType("nvarchar(max)");

                            // The key is the pair of alarm id and detail id, so a detail is always
                            // addressed through its alarm.
                            b1.HasKey("AlarmId", "Id");

                            b1.ToTable("alarmDetails","alarm");

                            // The ownership foreign key; in the database it is
                            // FK_alarmDetails_alarms_AlarmId, which Up sets to cascade.
                            b1.WithOwner()
                                .HasForeignKey("AlarmId");
                        });

                    // Alarm histories are a second owned collection with the same pattern as
                    // details: their own table, a composite key, and a cascading key back to the
                    // alarm.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmHistory", "AlarmHistories", b1 =>
                        {
                            b1.Property<Guid>("AlarmId")
                                .HasColumnType("uniqueidentifier");

                            // Ids come from the separate alarmhistoryseq sequence, so history ids
                            // and detail ids are allocated independently.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:HiLoSequenceName", "alarmhistoryseq")
                                .HasAnnotation("SqlServer:HiLoSequenceSchema", "alarm")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.SequenceHiLo);

                            // Who made the change and when; ChangedOn is non-nullable, so each
                            // history row carries a time.
                            b1.Property<string>("ChangedBy")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<DateTimeOffset>("ChangedOn")
                                .HasColumnType("datetimeoffset");

                            // Old and new values are kept as unlimited text in two columns; this
                            // model places no format on them.
                            b1.Property<string>("NewValues")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("OldValues")
                                .HasColumnType("nvarchar(max)");

                            // Keyed by alarm id and history id, like the detail rows.
                            b1.HasKey("AlarmId", "Id");

                            b1.ToTable("alarmHistories","alarm");

                            // Maps to FK_alarmHistories_alarms_AlarmId, the key Up recreates with
                            // cascade delete.
                            b1.WithOwner()
                                .HasForeignKey("AlarmId");
                        });
                });

            // Second configuration block for AlarmRule, adding its relationships and the owned
            // event-trigger collection.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", b =>
                {
                    // Required and cascading: deleting a priority deletes every rule whose default
                    // priority it is, and with them those rules' triggers through the
                    // owned-collection key.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "DefaultPriority")
                        .WithMany()
                        .HasForeignKey("AlarmPriorityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Optional category on the rule; no delete behavior is configured for it here.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", "Category")
                        .WithMany()
                        .HasForeignKey("CategoryId");

                    // Event triggers are owned by their rule and stored in alarmEventTriggers;
                    // their key back to the rule is the one Up switches to cascade.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmEventTrigger", "EventTriggers", b1 =>
                        {
                            // Links each trigger to its rule and forms the first part of the
                            // composite key.
                            b1.Property<Guid>("AlarmRuleId")
                                .HasColumnType("uniqueidentifier");

                            // Uses an identity column rather than a sequence, unlike alarm details
                            // and histories.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            // Nullable: a trigger with no value here has no priority override, as
                            // in the seed rows for the first two rules.
                            b1.Property<int?>("AlarmPriorityId")
                                .HasColumnType("int");

                            // Declared with a database default of "ACE" and generated on add. When
                            // a trigger is saved with EventDomainId left null, EF Core omits the
                            // column from the insert and the database fills in "ACE"; the seed
                            // rows below never set it, so all of them end up with "ACE".
                            b1.Property<string>("EventDomainId")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("nvarchar(max)")
                                .HasDefaultValue("ACE");

                            // Unlimited text holding a JSON array; every seeded trigger stores
                            // "[]", an empty list.
                            b1.Property<string>("EventSourceIds")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("EventTypeId")
                                .HasColumnType("nvarchar(max)");

                            // The key is the rule id plus the trigger id, which is why seeded Id
                            // values can start again at 1 for each rule.
                            b1.HasKey("AlarmRuleId", "Id");

                            // Index on the override column, used by joins and lookups from the
                            // priority table.
                            b1.HasIndex("AlarmPriorityId");

                            // Trigger rows live in alarm.alarmEventTriggers, the table whose
                            // columns Up changes.
                            b1.ToTable("alarmEventTriggers","alarm");

                            // Optional link from a trigger to a priority, exposed as
                            // PriorityOverride; no delete behavior is set for it here.
                            b1.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "PriorityOverride")
                                .WithMany()
                                .HasForeignKey("AlarmPriorityId");

                            // The ownership foreign key, which in the database is
                            // FK_alarmEventTriggers_alarmRules_AlarmRuleId.
                            b1.WithOwner()
                                .HasForeignKey("AlarmRuleId");

                            // Seeds 74 triggers across the four rules: 10 for the first, 40 for
                            // the second, 22 for the third and 2 for the fourth, each numbered
                            // from 1 within its rule. Only the triggers of the third and fourth
                            // rules set AlarmPriorityId, always to 3; the others leave it null.
                            // EventTypeId is stored as a string of digits, and because seed rows
                            // are matched by their key pair, editing or removing an entry here
                            // makes the next migration update or delete that row.
                            b1.HasData(
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 1,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777740"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 2,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777752"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777754"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 4,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777756"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 5,
                                    EventSourceIds = "[]",
                                    EventTypeId = "2130706534"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 6,
                                    EventSourceIds = "[]",
                                    EventTypeId = "2130706535"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 7,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778771"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 8,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779267"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 9,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779268"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 10,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779283"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 1,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777220"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 2,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777222"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779013"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 4,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777233"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 5,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777475"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 6,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777994"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 7,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778247"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 8,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778513"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 9,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778767"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 10,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778844"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 11,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779010"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 12,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779266"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 13,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779269"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 14,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779287"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 15,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779290"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 16,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778241"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 17,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778242"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 18,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778243"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 19,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778245"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 20,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778246"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 21,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778248"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 22,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778249"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 23,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778250"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 24,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778251"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 25,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778253"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 26,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778254"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 27,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778276"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 28,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778840"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 29,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778841"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 30,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778896"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 31,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778897"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 32,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779520"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 33,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777995"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 34,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778258"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 35,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779528"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 36,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779525"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 37,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779532"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 38,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779531"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 39,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779137"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 40,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779141"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 1,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777730"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 2,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777731"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 3,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777738"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 4,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778244"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 5,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778255"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 6,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778270"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 7,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778274"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 8,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778500"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 9,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "268435460"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 10,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "268435461"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 11,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "268435462"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 12,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778787"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 13,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778788"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 14,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778797"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 15,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778798"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 16,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778803"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 17,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778804"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 18,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779527"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 19,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779521"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 20,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779530"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 21,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779529"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 22,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779526"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"),
                                    Id = 1,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777988"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"),
                                    Id = 2,
                                    AlarmPriorityId = 3,
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778859"
                                });
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
