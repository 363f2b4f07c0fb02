/*
 * Describes to EF Core the complete database model that the Initial migration produces on SQL
 * Server, with every table in the alarm schema. Alarms reference category, priority and status
 * lookup rows and may reference an alarm rule. Each alarm owns detail and history rows, kept in
 * separate tables and keyed by the alarm's Id plus an Id drawn from a HiLo sequence. Alarm rules
 * reference a default priority and an optional category, and own event and state triggers that may
 * each point at an overriding priority. Entity types are declared first and their relationships
 * are added in a second pass, and seed rows give a fresh database its lookups, four rules and
 * their event triggers.
 */
using System;
using Ixdalin.Alarms.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Ixdalin.Alarms.Infrastructure.Migrations
{
    public partial class Initial : Migration
    {
        /// <summary>
        /// EF Core calls this to build the migration's TargetModel, the model as it stands once Up
        /// has run. The model uses only strings and literal values, so it keeps compiling and stays
        /// fixed even if the entity classes later change or are renamed. Properties, keys, indexes
        /// and seed rows are declared first. A second pass over Alarm and AlarmRule then adds
        /// relationships and owned collections, so every type that a HasOne names is already in the
        /// builder.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide settings. EF truncates any name it builds for keys, indexes and
            // constraints to 128 characters. Two sequences are declared in the alarm schema, each
            // of type Int64, starting at 1 and stepping by 10, so each trip to a sequence gives
            // the client a block of ten key values. Keys that generate values use identity columns
            // unless a property overrides this, as the detail and history Ids do. ProductVersion
            // is informational and shapes no table.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.4-servicing-10062")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("Relational:Sequence:alarm.alarmdetailseq", "'alarmdetailseq', 'alarm', '1', '10', '', '', 'Int64', 'False'")
                .HasAnnotation("Relational:Sequence:alarm.alarmhistoryseq", "'alarmhistoryseq', 'alarm', '1', '10', '', '', 'Int64', 'False'")
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // One row per alarm in alarm.alarms. Only scalar columns, the primary key and indexes
            // are declared here. Foreign-key relationships and the owned detail and history
            // collections are added by the second Entity call for the same name further down.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.Alarm", b =>
                {
                    // When an Alarm is added with no key set, EF assigns a Guid on the client
                    // before the insert. The key is therefore known without a database round trip,
                    // and the owned rows saved in the same batch can use it.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    // Non-nullable int foreign keys (category, priority, status) make these
                    // relationships required. Every alarm row must name an existing lookup row,
                    // such as a category id from 1 to 4, and the columns are NOT NULL.
                    b.Property<int>("AlarmCategoryId");

                    b.Property<int>("AlarmPriorityId");

                    // Nullable Guid, so an alarm can exist without a rule; a null here leaves the
                    // AlarmRule navigation empty.
                    b.Property<Guid?>("AlarmRuleId");

                    b.Property<int>("AlarmStatusId");

                    // IsRequired makes the column NOT NULL. On SQL Server, a string with no
                    // maximum length maps to nvarchar(max), and this holds for every unbounded
                    // string property in this model.
                    b.Property<string>("CreatedBy")
                        .IsRequired();

                    // DateTimeOffset stores the offset with the instant, so creation times
                    // recorded in different time zones still compare correctly. This column is
                    // also indexed below.
                    b.Property<DateTimeOffset>("CreatedOn");

                    b.Property<string>("Description");

                    // Capped at 16 characters (nvarchar(16)). EF does not check the length before
                    // saving, so a longer value is rejected by the database when the insert or
                    // update runs.
                    b.Property<string>("DivisionId")
                        .HasMaxLength(16);

                    b.Property<string>("Instructions");

                    // The update and resolution fields are all nullable and can stay null until an
                    // alarm is changed or resolved. Among the alarm's text columns, only CreatedBy
                    // and Name are required.
                    b.Property<string>("LastUpdatedBy");

                    b.Property<DateTimeOffset?>("LastUpdatedOn");

                    // The only alarm column that is both required and length-limited: NOT NULL and
                    // at most 64 characters, the same limit as AlarmRule.Name.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(64);

                    b.Property<string>("Notes");

                    b.Property<string>("Owner");

                    b.Property<string>("Resolution");

                    b.Property<string>("ResolvedBy");

                    b.Property<DateTimeOffset?>("ResolvedOn");

                    // Optimistic concurrency. EF adds the token value it read with the alarm to
                    // the WHERE clause of each UPDATE and DELETE it sends. If another writer
                    // changed the row first, zero rows match and SaveChanges throws
                    // DbUpdateConcurrencyException. The value is generated on add and on update,
                    // so EF never writes it and reads the new value back after each save.
                    b.Property<byte[]>("RowVersion")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate();

                    b.Property<string>("SourceId");

                    // Single-column primary key on the Guid Id, which the owned detail and history
                    // tables use as the first part of their composite keys.
                    b.HasKey("Id");

                    // Non-unique indexes, one on each foreign key column (category, priority,
                    // rule, status). They serve the joins and the referential checks made when a
                    // referenced row is deleted.
                    b.HasIndex("AlarmCategoryId");

                    b.HasIndex("AlarmPriorityId");

                    b.HasIndex("AlarmRuleId");

                    b.HasIndex("AlarmStatusId");

                    // Further non-unique indexes on CreatedOn, DivisionId, Owner and SourceId,
                    // which are not foreign keys. None of them enforces uniqueness, so repeated
                    // values are allowed.
                    b.HasIndex("CreatedOn");

                    b.HasIndex("DivisionId");

                    b.HasIndex("Owner");

                    b.HasIndex("SourceId");

                    // Table alarms in schema alarm; every table in this model goes into the same
                    // alarm schema.
                    b.ToTable("alarms", "alarm");
                });

            // Lookup table of alarm categories with a required Name of at most 200 characters. The
            // four rows are seeded here, so the ids that Alarm and AlarmRule rows point at exist
            // as soon as the migration has run.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", b =>
                {
                    // This property has no ValueGeneratedOnAdd, so the int key is not an identity
                    // column. Ids are supplied by the code, as the seed rows do with 1 to 4, and a
                    // new category needs an explicit id that is not yet used.
                    b.Property<int>("Id");

                    // Required (NOT NULL) and limited to 200 characters, the same as the Name
                    // columns of the priority and status lookups.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200);

                    b.HasKey("Id");

                    b.ToTable("alarmCategories", "alarm");

                    // Seed rows are written by the migration itself, not at application startup,
                    // and each row must carry its key explicitly. For example, Id 3 holds
                    // alarmcategorycritical, which the seeded rule AMS Alarm references through
                    // CategoryId 3.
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

            // Lookup table of alarm priorities with the same shape as the category table: explicit
            // int ids and a required Name of at most 200 characters, seeded below.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200);

                    b.HasKey("Id");

                    b.ToTable("alarmPriorities", "alarm");

                    // Three priorities, ids 1 to 3 (low, normal, high). The seeded rules use all
                    // three, and the seeded trigger overrides use only 3, so these ids have to
                    // stay in step with those rows.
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

            // Lookup table of alarm statuses, with the same explicit-id, required-name shape as
            // the other lookups.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmStatus", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200);

                    b.HasKey("Id");

                    // The other lookup tables have plural names, but this one is named
                    // alarmStatus, and hand-written SQL must use exactly that name.
                    b.ToTable("alarmStatus", "alarm");

                    // Five statuses, ids 1 to 5: new, inprogress, onhold, closed and deleted.
                    // Deleted is only a status value here, so an alarm in that state keeps its row
                    // in alarms.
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

            // An alarm rule: a named definition with a default priority, an optional category and,
            // added below, owned event and state triggers. Scalar columns, key, indexes and four
            // seed rules are declared here, and the relationships follow in the second AlarmRule
            // block.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", b =>
                {
                    // When the key is unset, EF generates the Guid on the client. The seed rows
                    // below supply fixed Guids instead, and the seeded triggers repeat those same
                    // values as their owner key.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    // Required int foreign key to alarmPriorities. The column keeps the name
                    // AlarmPriorityId, although the navigation declared below is DefaultPriority.
                    b.Property<int>("AlarmPriorityId");

                    // Nullable int, so a rule may have no category; the matching navigation is
                    // Category.
                    b.Property<int?>("CategoryId");

                    b.Property<string>("Description");

                    b.Property<string>("Instructions");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(64);

                    // The same optimistic-concurrency token as on Alarm. It is compared on every
                    // update or delete of a rule, and the database gives it a new value on each
                    // write.
                    b.Property<byte[]>("RowVersion")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate();

                    // A single unbounded text column; the seeds store a JSON array in it. The
                    // schema sees only text, so the database cannot index or constrain individual
                    // tags.
                    b.Property<string>("Tags");

                    b.HasKey("Id");

                    // Non-unique indexes on both foreign key columns of the rule.
                    b.HasIndex("AlarmPriorityId");

                    b.HasIndex("CategoryId");

                    b.ToTable("alarmRules", "alarm");

                    // Four seeded rules with fixed Guids, each naming its priority and category by
                    // id. For example, AMS Warning uses AlarmPriorityId 2 (normal) and CategoryId
                    // 2 (alarmcategorywarning), while AMS Alarm and AMS Threat both use priority 3
                    // (high) with categories 3 and 4. RowVersion is left out because the database
                    // generates it. Anonymous objects let the seed set properties by name.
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

            // Stand-alone ClientRequest entity with no relationships, stored in alarm.requests. It
            // holds a Guid Id generated on the client when unset, a required Name and a Time. The
            // model neither indexes Name nor makes it unique, so the same name may appear in
            // several rows.
            modelBuilder.Entity("Ixdalin.Alarms.Infrastructure.Idempotency.ClientRequest", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name")
                        .IsRequired();

                    // Unlike the alarm timestamps, which are DateTimeOffset, this is a DateTime.
                    // It maps to datetime2 with no offset, so the value's Kind is not stored.
                    b.Property<DateTime>("Time");

                    b.HasKey("Id");

                    b.ToTable("requests", "alarm");
                });

            // Second pass over Alarm. Calling Entity with the same name returns the builder for
            // the entity declared above, so the relationships and owned collections added here
            // extend that definition rather than replace it.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.Alarm", b =>
                {
                    // Required many-to-one link to AlarmCategory, with no inverse collection on
                    // the category. With Cascade, deleting a category row also deletes every alarm
                    // that points at it, and with those alarms their owned detail and history
                    // rows.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", "AlarmCategory")
                        .WithMany()
                        .HasForeignKey("AlarmCategoryId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The same required, cascading link to AlarmPriority. Removing priority 2, for
                    // example, deletes every alarm whose AlarmPriorityId is 2.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "AlarmPriority")
                        .WithMany()
                        .HasForeignKey("AlarmPriorityId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Optional link to AlarmRule, whose Alarms collection is the inverse side. No
                    // OnDelete is set, so the default for an optional relationship applies instead
                    // of a cascade, and deleting a rule does not remove its alarms through this
                    // link.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", "AlarmRule")
                        .WithMany("Alarms")
                        .HasForeignKey("AlarmRuleId");

                    // Required, cascading link to AlarmStatus, like the category and priority
                    // links.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmStatus", "AlarmStatus")
                        .WithMany()
                        .HasForeignKey("AlarmStatusId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Owned collection stored in alarm.alarmDetails. Detail rows have no identity
                    // outside their alarm and are loaded and saved through the owning Alarm's
                    // AlarmDetails collection, not as a separate set.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmDetail", "AlarmDetails", b1 =>
                        {
                            // Owner key: AlarmId ties each detail row to its alarm and forms the
                            // first half of the composite primary key.
                            b1.Property<Guid>("AlarmId");

                            // The Id comes from the HiLo pattern over alarm.alarmdetailseq, not
                            // from an identity column. Because the sequence steps by 10, one fetch
                            // reserves ten ids: if the sequence returns 1, EF hands out 1 to 10
                            // locally, and the next fetch, returning 11, covers 11 to 20. Ids are
                            // known before the insert, can have gaps and are not restarted for
                            // each alarm.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasAnnotation("SqlServer:HiLoSequenceName", "alarmdetailseq")
                                .HasAnnotation("SqlServer:HiLoSequenceSchema", "alarm")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.SequenceHiLo);

                            // None of the event columns is required: text fields, an optional
                            // event Guid, a nullable long offset and a nullable timestamp. A
                            // detail row may fill the event fields, the state fields below, or
                            // both.
                            b1.Property<string>("EventData");

                            b1.Property<Guid?>("EventId");

                            b1.Property<string>("EventName");

                            b1.Property<string>("EventNamespace");

                            b1.Property<long?>("EventOffset");

                            b1.Property<string>("EventSourceId");

                            b1.Property<string>("EventSourceName");

                            b1.Property<DateTimeOffset?>("EventTimestamp");

                            b1.Property<string>("EventTypeId");

                            // The state columns match the event columns, plus a value-type id, and
                            // are all nullable, unbounded text except for the timestamp.
                            b1.Property<string>("StateData");

                            b1.Property<string>("StateId");

                            b1.Property<string>("StateName");

                            b1.Property<string>("StateNamespace");

                            b1.Property<string>("StateSourceId");

                            b1.Property<string>("StateSourceName");

                            b1.Property<DateTimeOffset?>("StateTimestamp");

                            b1.Property<string>("StateTypeId");

                            b1.Property<string>("StateValueTypeId");

                            // Composite primary key (AlarmId, Id); uniqueness is enforced on the
                            // pair.
                            b1.HasKey("AlarmId", "Id");

                            b1.ToTable("alarmDetails", "alarm");

                            // Links each detail row back to its owning Alarm through AlarmId with
                            // cascade delete, so deleting an alarm in the database removes all its
                            // detail rows.
                            b1.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.Alarm")
                                .WithMany("AlarmDetails")
                                .HasForeignKey("AlarmId")
                                .OnDelete(DeleteBehavior.Cascade);
                        });

                    // Owned history collection in alarm.alarmHistories, built like the details:
                    // owner key AlarmId, a HiLo Id from its own sequence, a composite key and
                    // cascade delete from the alarm.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmHistory", "AlarmHistories", b1 =>
                        {
                            b1.Property<Guid>("AlarmId");

                            // Uses alarmhistoryseq, separate from the detail sequence, so history
                            // and detail ids are reserved independently; with the same step of 10,
                            // each fetch again reserves ten ids.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasAnnotation("SqlServer:HiLoSequenceName", "alarmhistoryseq")
                                .HasAnnotation("SqlServer:HiLoSequenceSchema", "alarm")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.SequenceHiLo);

                            b1.Property<string>("ChangedBy");

                            // The only required value column besides the keys: a non-nullable
                            // DateTimeOffset, so every history row has a change time, while
                            // ChangedBy may be null.
                            b1.Property<DateTimeOffset>("ChangedOn");

                            // The new and old values are unbounded text columns; the model sets no
                            // format for them.
                            b1.Property<string>("NewValues");

                            b1.Property<string>("OldValues");

                            b1.HasKey("AlarmId", "Id");

                            b1.ToTable("alarmHistories", "alarm");

                            // Cascade from the owning alarm, so deleting an alarm deletes its
                            // history rows as well.
                            b1.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.Alarm")
                                .WithMany("AlarmHistories")
                                .HasForeignKey("AlarmId")
                                .OnDelete(DeleteBehavior.Cascade);
                        });
                });

            // Second pass over AlarmRule. It adds the rule's two lookup relationships and its two
            // owned trigger collections to the entity declared above.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", b =>
                {
                    // Required link through AlarmPriorityId, exposed on the rule as
                    // DefaultPriority. With Cascade, deleting a priority row deletes every rule
                    // that uses it as default, and with those rules their owned triggers.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "DefaultPriority")
                        .WithMany()
                        .HasForeignKey("AlarmPriorityId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Optional link to AlarmCategory through the nullable CategoryId, with no
                    // inverse collection and no cascade.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", "Category")
                        .WithMany()
                        .HasForeignKey("CategoryId");

                    // Owned event triggers in alarm.alarmEventTriggers, keyed by (AlarmRuleId,
                    // Id). Each holds an event namespace, a list of source ids as text, an event
                    // type id kept as a string and an optional priority override.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmEventTrigger", "EventTriggers", b1 =>
                        {
                            b1.Property<Guid>("AlarmRuleId");

                            // Unlike the alarm details, trigger ids come from an identity column.
                            // The seeds below set Id explicitly, and EF's SQL Server migrations
                            // turn IDENTITY_INSERT on around seeded inserts into identity columns
                            // so those values are accepted.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            // Nullable int foreign key to alarmPriorities; a null means the
                            // trigger has no PriorityOverride.
                            b1.Property<int?>("AlarmPriorityId");

                            b1.Property<string>("EventNamespace");

                            // Holds a JSON array as text; every seeded trigger stores "[]", an
                            // empty list.
                            b1.Property<string>("EventSourceIds");

                            // A string column, so the seeded numeric type ids are stored and
                            // compared as text, not as numbers.
                            b1.Property<string>("EventTypeId");

                            // Composite key (AlarmRuleId, Id). Only the pair must be unique, which
                            // is why each seeded rule's triggers start again at Id 1: AMS
                            // Maintenance and AMS Warning, for example, each have a trigger with
                            // Id 1.
                            b1.HasKey("AlarmRuleId", "Id");

                            // Non-unique index on the override column.
                            b1.HasIndex("AlarmPriorityId");

                            b1.ToTable("alarmEventTriggers", "alarm");

                            // Optional link from a trigger to a priority row, named
                            // PriorityOverride. No OnDelete is set, so deleting a priority does
                            // not cascade to triggers through this link.
                            b1.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "PriorityOverride")
                                .WithMany()
                                .HasForeignKey("AlarmPriorityId");

                            // Links each trigger back to its owning rule through AlarmRuleId with
                            // cascade delete, so removing a rule removes its event triggers.
                            b1.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule")
                                .WithMany("EventTriggers")
                                .HasForeignKey("AlarmRuleId")
                                .OnDelete(DeleteBehavior.Cascade);

                            // Seeded event triggers, 74 in all: 10 for AMS Maintenance, 40 for AMS
                            // Warning, 22 for AMS Alarm and 2 for AMS Threat. Each row names its
                            // owner through AlarmRuleId, as owned seed data must. All rows use
                            // namespace AMS with an empty source list. Only the triggers of AMS
                            // Alarm and AMS Threat set AlarmPriorityId, all to 3 (high), and the
                            // rest leave it null. A repeated (AlarmRuleId, Id) pair in this list
                            // would break the key.
                            b1.HasData(
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 1,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777740"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 2,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777752"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777754"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 4,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777756"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 5,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "2130706534"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 6,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "2130706535"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 7,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778771"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 8,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779267"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 9,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779268"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                                    Id = 10,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779283"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 1,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777220"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 2,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777222"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779013"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 4,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777233"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 5,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777475"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 6,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777994"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 7,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778247"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 8,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778513"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 9,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778767"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 10,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778844"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 11,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779010"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 12,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779266"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 13,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779269"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 14,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779287"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 15,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779290"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 16,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778241"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 17,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778242"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 18,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778243"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 19,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778245"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 20,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778246"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 21,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778248"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 22,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778249"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 23,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778250"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 24,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778251"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 25,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778253"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 26,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778254"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 27,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778276"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 28,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778840"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 29,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778841"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 30,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778896"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 31,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778897"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 32,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779520"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 33,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777995"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 34,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778258"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 35,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779528"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 36,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779525"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 37,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779532"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 38,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779531"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 39,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779137"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                                    Id = 40,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779141"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 1,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777730"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 2,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777731"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 3,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777738"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 4,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778244"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 5,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778255"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 6,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778270"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 7,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778274"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 8,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778500"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 9,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "268435460"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 10,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "268435461"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 11,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "268435462"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 12,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778787"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 13,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778788"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 14,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778797"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 15,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778798"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 16,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778803"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 17,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778804"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 18,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779527"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 19,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779521"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 20,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779530"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 21,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779529"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                                    Id = 22,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16779526"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"),
                                    Id = 1,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16777988"
                                },
                                new
                                {
                                    AlarmRuleId = new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"),
                                    Id = 2,
                                    AlarmPriorityId = 3,
                                    EventNamespace = "AMS",
                                    EventSourceIds = "[]",
                                    EventTypeId = "16778859"
                                });
                        });

                    // Owned state triggers in alarm.alarmStateTriggers, built like the event
                    // triggers: composite key (AlarmRuleId, Id), identity-generated Id, optional
                    // priority override and cascade delete from the rule. No state triggers are
                    // seeded, so the table starts empty.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmStateTrigger", "StateTriggers", b1 =>
                        {
                            b1.Property<Guid>("AlarmRuleId");

                            // Identity column: the database assigns the Id of a new state trigger
                            // on insert, and EF reads it back to complete the composite key.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            // Nullable override priority; a null leaves PriorityOverride unset.
                            b1.Property<int?>("AlarmPriorityId");

                            b1.Property<string>("StateNamespace");

                            // Unbounded text with no format set by the model.
                            b1.Property<string>("StateSourceIds");

                            b1.Property<string>("StateTypeId");

                            // The only state-trigger column with no counterpart on event triggers.
                            b1.Property<string>("StateValueTypeId");

                            // Only the (AlarmRuleId, Id) pair has to be unique, so two rules can
                            // each have a state trigger with the same Id.
                            b1.HasKey("AlarmRuleId", "Id");

                            // Non-unique index on the override column, as on the event triggers.
                            b1.HasIndex("AlarmPriorityId");

                            b1.ToTable("alarmStateTriggers", "alarm");

                            // Optional, non-cascading link to the override priority, as on event
                            // triggers.
                            b1.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "PriorityOverride")
                                .WithMany()
                                .HasForeignKey("AlarmPriorityId");

                            // Cascade from the owning rule, so deleting a rule in the database
                            // also deletes its state triggers.
                            b1.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule")
                                .WithMany("StateTriggers")
                                .HasForeignKey("AlarmRuleId")
                                .OnDelete(DeleteBehavior.Cascade);
                        });
                });
        }
    }
}
