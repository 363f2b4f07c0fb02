/*
 * Describes to Entity Framework Core's migrations tooling the alarm database model as it stood
 * after the latest migration: the tables, columns, keys, indexes, relationships, owned collections
 * and seed rows. The tooling compares this description with the live model built from the
 * AlarmContext configuration when a new migration is added, and writes the differences into that
 * migration. Entities are named by strings rather than CLR types, so the snapshot keeps compiling
 * even when domain classes change or are renamed. All tables sit in the "alarm" schema. Lookup
 * tables for category, priority and status are seeded with fixed ids, and alarm rules plus their
 * event triggers are seeded so that a fresh database can already match incoming events to alarms.
 */
using System;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate;
using Ixdalin.Alarms.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Ixdalin.Alarms.Infrastructure.Migrations
{
    [DbContext(typeof(AlarmContext))]
    partial class AlarmContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Model-wide annotations: the maximum identifier length of 128 matches SQL Server's
            // limit on object names, and IdentityColumn makes integer keys identity columns unless
            // a property overrides it. The two sequence annotations declare the database sequences
            // that the HiLo keys of AlarmDetail and AlarmHistory draw from; their text encodes
            // each sequence's name, schema and numeric settings, so it must not be edited by hand
            // or the next migration will alter the sequence.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("Relational:Sequence:alarm.alarmdetailseq", "'alarmdetailseq', 'alarm', '1', '10', '', '', 'Int64', 'False'")
                .HasAnnotation("Relational:Sequence:alarm.alarmhistoryseq", "'alarmhistoryseq', 'alarm', '1', '10', '', '', 'Int64', 'False'")
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Column layout of the alarm itself. Because the entity is named by its full type name
            // as a string, moving or renaming the Alarm class without updating the model would
            // appear to the tooling as dropping one table and creating another.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.Alarm", b =>
                {
                    // Guid primary key marked as generated on add: when an Alarm is added with an
                    // empty Guid, EF Core fills in a value on the client before insert, so the id
                    // is known before SaveChanges returns. A caller that sets its own non-empty
                    // Guid keeps that value.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // The CLR type is nullable but IsRequired makes the column NOT NULL, so an
                    // alarm saved with a null category fails at the database instead of being
                    // stored; the same pattern repeats for priority and status below. The required
                    // relationship at the end of this method makes this the foreign key into
                    // alarmCategories.
                    b.Property<int?>("AlarmCategoryId")
                        .IsRequired()
                        .HasColumnType("int");

                    // Required foreign key into alarmPriorities; the seeded ids are 1, 2 and 3, so
                    // for example an alarm with AlarmPriorityId 4 is rejected by the foreign key
                    // constraint unless such a priority row has been added.
                    b.Property<int?>("AlarmPriorityId")
                        .IsRequired()
                        .HasColumnType("int");

                    // Left nullable and not required, so an alarm may exist without any rule; this
                    // is the only optional foreign key on the alarm and pairs with the Alarms
                    // collection on AlarmRule.
                    b.Property<Guid?>("AlarmRuleId")
                        .HasColumnType("uniqueidentifier");

                    // Required foreign key into alarmStatus, whose seeded ids run 1 through 5; any
                    // other value fails the foreign key constraint on insert or update.
                    b.Property<int?>("AlarmStatusId")
                        .IsRequired()
                        .HasColumnType("int");

                    // Required and unbounded: null is rejected, but an empty string is still
                    // accepted because only the NOT NULL constraint applies.
                    b.Property<string>("CreatedBy")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // A non-nullable DateTimeOffset, so the column is NOT NULL and keeps the
                    // offset alongside the time; an unset value is stored as
                    // DateTimeOffset.MinValue rather than rejected. It is indexed further down.
                    b.Property<DateTimeOffset>("CreatedOn")
                        .HasColumnType("datetimeoffset");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    // Limited to 16 characters both as nvarchar(16) in the column and as a model
                    // max length, which keeps it small enough to be an index key; a longer value
                    // makes the database reject the insert or update.
                    b.Property<string>("DivisionId")
                        .HasColumnType("nvarchar(16)")
                        .HasMaxLength(16);

                    b.Property<string>("Instructions")
                        .HasColumnType("nvarchar(max)");

                    // Nullable audit columns: LastUpdatedBy and LastUpdatedOn may stay null on an
                    // alarm that has never been changed after creation.
                    b.Property<string>("LastUpdatedBy")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTimeOffset?>("LastUpdatedOn")
                        .HasColumnType("datetimeoffset");

                    // Required and capped at 128 characters; the alarm name must be present on
                    // every row.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(128)")
                        .HasMaxLength(128);

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    // Sized as nvarchar(450) rather than nvarchar(max) because an nvarchar(max)
                    // column cannot be an index key in SQL Server, and Owner is indexed below; 450
                    // characters keep the key within SQL Server's 900-byte key size.
                    b.Property<string>("Owner")
                        .HasColumnType("nvarchar(450)");

                    // Resolution details are all nullable, so an open alarm carries no resolution
                    // text, resolver or resolution time.
                    b.Property<string>("Resolution")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ResolvedBy")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTimeOffset?>("ResolvedOn")
                        .HasColumnType("datetimeoffset");

                    // SQL Server rowversion column that the database rewrites on every insert and
                    // update. As a concurrency token its original value is added to the WHERE
                    // clause of EF Core's UPDATE and DELETE statements; if another writer changed
                    // the row in between, no row matches and SaveChanges throws
                    // DbUpdateConcurrencyException instead of overwriting the other change.
                    b.Property<byte[]>("RowVersion")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion");

                    // Also nvarchar(450) so it can serve as the key of the SourceId index.
                    b.Property<string>("SourceId")
                        .HasColumnType("nvarchar(450)");

                    // Single-column primary key on the Guid id; the owned detail and history
                    // tables use this value as the first part of their own composite keys.
                    b.HasKey("Id");

                    // Indexes on the four foreign keys (category, priority, rule, status) speed up
                    // joins and let the database check deletes of lookup rows without scanning the
                    // whole alarms table.
                    b.HasIndex("AlarmCategoryId");

                    b.HasIndex("AlarmPriorityId");

                    b.HasIndex("AlarmRuleId");

                    b.HasIndex("AlarmStatusId");

                    // CreatedOn, DivisionId, Owner and SourceId are not foreign keys, so these
                    // four indexes exist only because the model asks for them; the widths chosen
                    // for their columns above are what make them indexable.
                    b.HasIndex("CreatedOn");

                    b.HasIndex("DivisionId");

                    b.HasIndex("Owner");

                    b.HasIndex("SourceId");

                    // Maps the alarm to table "alarms" in the "alarm" schema; every other table in
                    // this model shares that schema.
                    b.ToTable("alarms", "alarm");
                });

            // Lookup entity for alarm categories. Its int key has no value generation, so ids come
            // only from the seed rows or from code that sets them, never from an identity column.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", b =>
                {
                    // Declared without ValueGeneratedOnAdd, which overrides the model-wide
                    // identity strategy for this key; an insert without an explicit Id would try
                    // to store 0.
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    // Required and capped at 200 characters; the same Name definition repeats on
                    // the priority and status lookups.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200);

                    b.HasKey("Id");

                    // Maps to table "alarmCategories" in the "alarm" schema.
                    b.ToTable("alarmCategories", "alarm");

                    // Four seed rows with ids 1 to 4, which the migrations insert; the seeded
                    // alarm rules refer to each of these ids once through CategoryId. Changing a
                    // seeded Name makes the next migration emit an update, while changing or
                    // removing a seeded Id makes it delete the old row, which cascades to alarms
                    // that use that category.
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

            // Lookup entity for priorities, shaped like the category lookup: an int key without
            // value generation and a required 200-character name.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200);

                    b.HasKey("Id");

                    // Maps to table "alarmPriorities" in the "alarm" schema.
                    b.ToTable("alarmPriorities", "alarm");

                    // Three seed rows with ids 1 to 3. Alarms, rules (as their default priority)
                    // and event triggers (as an optional override) all point at these ids, so
                    // removing one would cascade or fail depending on the relationship that
                    // references it.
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

            // Lookup entity for alarm status, again an int key without value generation and a
            // required 200-character name.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmStatus", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200);

                    b.HasKey("Id");

                    // The table name is singular, "alarmStatus", unlike the plural names of the
                    // other lookup tables; any raw SQL must use it as written.
                    b.ToTable("alarmStatus", "alarm");

                    // Five seed rows with ids 1 to 5; the alarm's required AlarmStatusId must hold
                    // one of these, or of any status row added later, to pass the foreign key
                    // check.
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

            // Column layout of alarm rules, the definitions that group event triggers and carry
            // the default priority and category for alarms raised under them.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", b =>
                {
                    // Guid key generated on add, handled as on the alarm: an empty Guid is
                    // replaced before insert, while seed rows supply their own fixed values.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // Nullable CLR type but required column; it backs the required DefaultPriority
                    // relationship configured later, so every rule must point at an existing
                    // priority.
                    b.Property<int?>("AlarmPriorityId")
                        .IsRequired()
                        .HasColumnType("int");

                    // Optional foreign key to a category; a rule with null CategoryId is allowed,
                    // and the relationship below has no cascade configured.
                    b.Property<int?>("CategoryId")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Instructions")
                        .HasColumnType("nvarchar(max)");

                    // Rule names are required and limited to 64 characters, half the length
                    // allowed for alarm names.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(64)")
                        .HasMaxLength(64);

                    // Same rowversion concurrency token as on the alarm: concurrent edits of one
                    // rule make the later SaveChanges throw instead of silently overwriting.
                    b.Property<byte[]>("RowVersion")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion");

                    // Plain text column; the seed rows store a JSON array of tag strings in it, so
                    // any conversion between a tag list and text happens outside this mapping.
                    b.Property<string>("Tags")
                        .HasColumnType("nvarchar(max)");

                    // Primary key on the Guid id; the owned event triggers use it as the first
                    // part of their composite key.
                    b.HasKey("Id");

                    // Indexes on both foreign keys, default priority and category.
                    b.HasIndex("AlarmPriorityId");

                    b.HasIndex("CategoryId");

                    // Maps to table "alarmRules" in the "alarm" schema.
                    b.ToTable("alarmRules", "alarm");

                    // Four seed rules with fixed Guids, one for each category id 1 to 4, with
                    // default priorities 1, 2, 3 and 3. The Guids must stay as they are: the
                    // trigger seed data below refers to them, and changing one makes the next
                    // migration delete and re-insert the rule. RowVersion is left out because the
                    // database fills it.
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

            // Small standalone entity with no relationships, stored in "requests": a Guid key, a
            // required name and a time.
            modelBuilder.Entity("Ixdalin.Alarms.Infrastructure.Idempotency.ClientRequest", b =>
                {
                    // Generated-on-add Guid key; because it is the primary key, inserting a second
                    // row with an Id that already exists fails with a key violation rather than
                    // creating a duplicate.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // Stored as datetime2, which, unlike the datetimeoffset columns elsewhere in
                    // this model, keeps no offset; the DateTime's Kind is not persisted either.
                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    // Maps to table "requests" in the "alarm" schema.
                    b.ToTable("requests", "alarm");
                });

            // Second block for the alarm: its relationships and owned collections, configured
            // after every entity they refer to has been declared.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.Alarm", b =>
                {
                    // Required many-to-one to category with no navigation back from the category.
                    // Cascade means deleting a category row also deletes every alarm that uses it,
                    // along with those alarms' owned details and histories.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", "AlarmCategory")
                        .WithMany()
                        .HasForeignKey("AlarmCategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Required many-to-one to priority, also with cascade delete; the alarm
                    // navigation is named AlarmPriority.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "AlarmPriority")
                        .WithMany()
                        .HasForeignKey("AlarmPriorityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Optional link to the rule, whose inverse is the rule's Alarms collection. No
                    // delete behaviour is set, so EF Core's default for optional relationships
                    // applies: the database enforces the key without cascading, and EF Core sets
                    // AlarmRuleId to null on tracked alarms when their rule is deleted.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", "AlarmRule")
                        .WithMany("Alarms")
                        .HasForeignKey("AlarmRuleId");

                    // Required many-to-one to status with cascade delete, so removing a status row
                    // removes all alarms in that status.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmStatus", "AlarmStatus")
                        .WithMany()
                        .HasForeignKey("AlarmStatusId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // AlarmDetails is an owned collection: its rows live in their own table but
                    // are part of the alarm, loaded and saved with it, and deleted with it. They
                    // have no DbSet of their own and are reached only through the owning alarm.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmDetail", "AlarmDetails", b1 =>
                        {
                            // Shadow-style owner key column; it is filled from the owning alarm's
                            // Id and never set by hand.
                            b1.Property<Guid>("AlarmId")
                                .HasColumnType("uniqueidentifier");

                            // Detail ids come from the "alarmdetailseq" sequence with the HiLo
                            // strategy: EF Core fetches one sequence value, hands out a block of
                            // ids from it on the client, and only asks the database again once the
                            // block is used up. Ids therefore exist before insert but can leave
                            // gaps after restarts; the block size follows the sequence's increment
                            // in the model-level annotation.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:HiLoSequenceName", "alarmdetailseq")
                                .HasAnnotation("SqlServer:HiLoSequenceSchema", "alarm")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.SequenceHiLo);

                            // The event fields are all optional text except EventGuid and
                            // EventTimestamp, whose non-nullable CLR types make their columns NOT
                            // NULL.
                            b1.Property<string>("EventData")
                                .HasColumnType("nvarchar(max)");

                            // Same 16-character limit as the alarm's DivisionId and the trigger's
                            // EventDomainId, so domain ids copied from a trigger into a detail
                            // always fit.
                            b1.Property<string>("EventDomainId")
                                .HasColumnType("nvarchar(16)")
                                .HasMaxLength(16);

                            b1.Property<string>("EventExternId")
                                .HasColumnType("nvarchar(max)");

                            // Non-nullable, so an unset EventGuid is stored as an empty Guid
                            // rather than rejected.
                            b1.Property<Guid>("EventGuid")
                                .HasColumnType("uniqueidentifier");

                            b1.Property<string>("EventName")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("EventSourceId")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("EventSourceName")
                                .HasColumnType("nvarchar(max)");

                            // Stored with its offset, matching the alarm's own timestamp columns.
                            b1.Property<DateTimeOffset>("EventTimestamp")
                                .HasColumnType("datetimeoffset");

                            b1.Property<string>("EventTypeId")
                                .HasColumnType("nvarchar(max)");

                            // Composite key of owner id and sequence id; the sequence already
                            // makes Id unique across the table, and the owner part ties each row
                            // to its alarm.
                            b1.HasKey("AlarmId", "Id");

                            // Maps to table "alarmDetails" in the "alarm" schema.
                            b1.ToTable("alarmDetails", "alarm");

                            // Declares AlarmId as the foreign key back to the owning alarm;
                            // ownership makes the relationship required and deletes detail rows
                            // with their alarm.
                            b1.WithOwner()
                                .HasForeignKey("AlarmId");
                        });

                    // AlarmHistories is a second owned collection with the same shape of key and
                    // owner link as the details, storing who changed the alarm, when, and the old
                    // and new values as text.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmHistory", "AlarmHistories", b1 =>
                        {
                            // Owner key filled from the alarm's Id.
                            b1.Property<Guid>("AlarmId")
                                .HasColumnType("uniqueidentifier");

                            // HiLo ids from the separate "alarmhistoryseq" sequence, so detail and
                            // history ids advance independently of each other.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:HiLoSequenceName", "alarmhistoryseq")
                                .HasAnnotation("SqlServer:HiLoSequenceSchema", "alarm")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.SequenceHiLo);

                            // ChangedBy is optional text; ChangedOn is a non-nullable
                            // DateTimeOffset and therefore a NOT NULL column.
                            b1.Property<string>("ChangedBy")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<DateTimeOffset>("ChangedOn")
                                .HasColumnType("datetimeoffset");

                            // Old and new values are unbounded text with no structure enforced by
                            // the database.
                            b1.Property<string>("NewValues")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("OldValues")
                                .HasColumnType("nvarchar(max)");

                            // Composite key of owner alarm id and sequence id, as for details.
                            b1.HasKey("AlarmId", "Id");

                            // Maps to table "alarmHistories" in the "alarm" schema.
                            b1.ToTable("alarmHistories", "alarm");

                            // Foreign key back to the owning alarm; history rows are removed with
                            // the alarm.
                            b1.WithOwner()
                                .HasForeignKey("AlarmId");
                        });
                });

            // Second block for alarm rules: their relationships and the owned trigger collection
            // with its seed data.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", b =>
                {
                    // Required link to the default priority through AlarmPriorityId, with cascade
                    // delete: removing a priority removes the rules that default to it, and their
                    // alarms lose the rule link as described on the alarm side.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "DefaultPriority")
                        .WithMany()
                        .HasForeignKey("AlarmPriorityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Optional link to the category with no delete behaviour set, so deleting a
                    // category does not cascade to rules through this key; EF Core nulls
                    // CategoryId on tracked rules instead.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", "Category")
                        .WithMany()
                        .HasForeignKey("CategoryId");

                    // EventTriggers is an owned collection of the rule, saved, loaded and deleted
                    // together with its rule, stored in "alarmEventTriggers".
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmEventTrigger", "EventTriggers", b1 =>
                        {
                            // Owner key filled from the rule's Id; it is the first half of the
                            // trigger's composite key.
                            b1.Property<Guid>("AlarmRuleId")
                                .HasColumnType("uniqueidentifier");

                            // Unlike detail and history ids, trigger ids use an identity column.
                            // The seed rows supply Id explicitly, and because the key is
                            // (AlarmRuleId, Id) the same Id can repeat across rules, as Id 1 does
                            // for all four seeded rules.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            // Optional priority override; null means the trigger sets no priority
                            // of its own. In the seed data, triggers of the first two rules leave
                            // it null and triggers of the last two set it to 3.
                            b1.Property<int?>("AlarmPriorityId")
                                .HasColumnType("int");

                            // Required, limited to 16 characters, with a database default of
                            // "ACE". Because it is marked generated on add, EF Core leaves the
                            // column out of the INSERT when the property still holds its CLR
                            // default (null), and the database then stores "ACE"; any non-null
                            // value, such as "IP", is written as given.
                            b1.Property<string>("EventDomainId")
                                .IsRequired()
                                .ValueGeneratedOnAdd()
                                .HasColumnType("nvarchar(16)")
                                .HasMaxLength(16)
                                .HasDefaultValue("ACE");

                            // Text column holding a JSON array of source ids; every seed row
                            // stores the empty array "[]".
                            b1.Property<string>("EventSourceIds")
                                .HasColumnType("nvarchar(max)");

                            // Event type ids are kept as text so that both numeric-looking codes
                            // (used with domain "ACE" in the seeds) and dotted names (used with
                            // domain "IP") fit in one column.
                            b1.Property<string>("EventTypeId")
                                .HasColumnType("nvarchar(max)");

                            // Composite key of rule id and trigger id, which is what lets each
                            // seeded rule number its triggers from 1.
                            b1.HasKey("AlarmRuleId", "Id");

                            // Index on the override priority key, supporting the optional
                            // relationship below.
                            b1.HasIndex("AlarmPriorityId");

                            // Maps to table "alarmEventTriggers" in the "alarm" schema.
                            b1.ToTable("alarmEventTriggers", "alarm");

                            // Optional link from a trigger to a priority, with no navigation back;
                            // no delete behaviour is set, so removing a priority does not cascade
                            // to triggers through this key.
                            b1.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "PriorityOverride")
                                .WithMany()
                                .HasForeignKey("AlarmPriorityId");

                            // Foreign key back to the owning rule; ownership deletes a rule's
                            // triggers with the rule.
                            b1.WithOwner()
                                .HasForeignKey("AlarmRuleId");

                            // Seeds 90 triggers across the four rules: 15 for the first rule (ids
                            // 1–10 in domain ACE, 11–15 in IP), 41 for the second (1–40 ACE, 41
                            // IP), 32 for the third (1–22 ACE, 23–32 IP) and 2 for the fourth
                            // (both ACE). The AlarmRuleId values must match the seeded rule Guids
                            // above. Only rows for the third and fourth rules set AlarmPriorityId,
                            // always to 3. Changing a key pair here makes the next migration
                            // delete and re-insert that trigger.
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
