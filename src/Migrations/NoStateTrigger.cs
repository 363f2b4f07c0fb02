/*
 * Moves the alarm schema from a layout with a separate alarmStateTriggers table to one without it,
 * and back again. Up drops that table and rebuilds three foreign keys, from alarm details, alarm
 * histories and alarm event triggers to their parents, so that deleting a parent cascades to them.
 * Down recreates the table, empty, with its keys and index, and puts the same three keys back to
 * block such deletes. In both directions the keys are dropped first and re-added last, because SQL
 * Server cannot change a constraint's delete action in place. BuildTargetModel records the entity
 * model, seed rows included, that the database matches once Up has run.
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
    /// The DbContext attribute binds this migration to AlarmContext, so the EF Core tooling and the
    /// runtime migrator list it only for that context. The Migration id sets this migration's place
    /// in the sort order of that context's migrations. It is also the value written to the
    /// migrations history table once Up succeeds, which is how a database records that this step is
    /// done.
    /// </summary>
    [DbContext(typeof(AlarmContext))]
    [Migration("20200106114200_NoStateTrigger")]
    public class NoStateTrigger : Migration
    {
        /// <summary>
        /// Three steps whose order matters: drop the three foreign keys, drop the state-trigger
        /// table, then re-create the same three keys with cascading delete. None of the dropped
        /// keys references alarmStateTriggers, so the table drop does not depend on them; they are
        /// rebuilt only to change their delete action. Every row in alarmStateTriggers is lost with
        /// the table, and Down does not bring those rows back.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // DropForeignKey takes the constraint name, the dependent table and the schema. The
            // name must match the constraint in the database exactly, or SQL Server rejects the
            // DROP CONSTRAINT. This key links each alarmDetails row to its alarm through AlarmId.
            migrationBuilder.DropForeignKey("FK_alarmDetails_alarms_AlarmId", "alarmDetails", "alarm");
            // Links each event trigger to its alarm rule through AlarmRuleId. The key is
            // re-created below under the same name, so any step that refers to it by name still
            // finds it.
            migrationBuilder.DropForeignKey("FK_alarmEventTriggers_alarmRules_AlarmRuleId", "alarmEventTriggers", "alarm");
            // History rows point at their alarm through AlarmId, the same column name that
            // alarmDetails uses.
            migrationBuilder.DropForeignKey("FK_alarmHistories_alarms_AlarmId", "alarmHistories", "alarm");

            // Dropping the table also removes its own primary key, its two outgoing foreign keys
            // and its AlarmPriorityId index, so none of those needs a separate step. The table's
            // contents are gone for good, because Down recreates only the structure.
            migrationBuilder.DropTable("alarmStateTriggers", "alarm");

            // The positional arguments are name, dependent table, dependent column, principal
            // table, dependent schema, principal schema, principal column, update action and
            // delete action. With Cascade on delete, SQL Server removes an alarm's alarmDetails
            // rows in the same statement that deletes the alarm: deleting an alarm that has three
            // detail rows removes four rows in all. This matches the model further down, where
            // Alarm owns AlarmDetails.
            migrationBuilder.AddForeignKey("FK_alarmDetails_alarms_AlarmId", "alarmDetails", "AlarmId", "alarms", "alarm", "alarm", "Id", ReferentialAction.NoAction, ReferentialAction.Cascade);
            // Cascade here means that deleting an alarm rule removes its alarmEventTriggers rows.
            // Update stays NoAction, so SQL Server refuses to change an alarmRules.Id while
            // triggers still reference it.
            migrationBuilder.AddForeignKey("FK_alarmEventTriggers_alarmRules_AlarmRuleId", "alarmEventTriggers", "AlarmRuleId", "alarmRules", "alarm", "alarm", "Id", ReferentialAction.NoAction, ReferentialAction.Cascade);
            // History rows now also follow their alarm on delete, so a single alarm delete clears
            // both its alarmDetails rows and its alarmHistories rows.
            migrationBuilder.AddForeignKey("FK_alarmHistories_alarms_AlarmId", "alarmHistories", "AlarmId", "alarms", "alarm", "alarm", "Id", ReferentialAction.NoAction, ReferentialAction.Cascade);
        }

        /// <summary>
        /// Reverses Up in mirror order: drop the cascading keys, recreate alarmStateTriggers with
        /// its keys and index, then add the three keys back with Restrict on delete. The recreated
        /// table starts with no rows.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // These drops must come before the re-adds at the end of Down. SQL Server refuses a
            // second constraint whose name is already in use in the schema, so dropping first lets
            // Down reuse the exact names that Up created.
            migrationBuilder.DropForeignKey("FK_alarmDetails_alarms_AlarmId", "alarmDetails", "alarm");
            // Same drop for the rule-to-trigger key, so it can come back with its earlier delete
            // behaviour.
            migrationBuilder.DropForeignKey("FK_alarmEventTriggers_alarmRules_AlarmRuleId", "alarmEventTriggers", "alarm");
            // Last of the three; once it is gone, no constraint blocks the re-adds below.
            migrationBuilder.DropForeignKey("FK_alarmHistories_alarms_AlarmId", "alarmHistories", "alarm");

            // Recreates the table's shape: a required rule id, an Id identity column, an optional
            // AlarmPriorityId and four nullable nvarchar(max) event columns. The identity
            // annotation with seed 1 and increment 1 numbers Id values 1, 2, 3 and so on across
            // the whole table, not per rule.
            migrationBuilder.CreateTable(
                name: "alarmStateTriggers",
                schema: "alarm",
                columns: table => new
                {
                    AlarmRuleId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    AlarmPriorityId = table.Column<int>(type: "int", nullable: true),
                    EventDomainId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    EventExternId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    EventSourceIds = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    EventTypeId = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // The key is composite with AlarmRuleId first, so the database enforces only
                    // that each (rule, Id) pair is unique. Because AlarmRuleId leads the key, a
                    // lookup by rule can use the key itself, which is why CreateIndex below covers
                    // only AlarmPriorityId.
                    table.PrimaryKey("PK_alarmStateTriggers", x => new { x.AlarmRuleId, x.Id });
                    // Optional link to a priority: AlarmPriorityId is nullable, and a null value
                    // references no priority at all. EF Core emits Restrict on SQL Server as NO
                    // ACTION, so deleting a priority fails while any state trigger still uses it.
                    table.ForeignKey(
                        name: "FK_alarmStateTriggers_alarmPriorities_AlarmPriorityId",
                        column: x => x.AlarmPriorityId,
                        principalSchema: "alarm",
                        principalTable: "alarmPriorities",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Required link to the owning rule. With Restrict, a rule can't be deleted
                    // until its state-trigger rows are deleted first.
                    table.ForeignKey(
                        name: "FK_alarmStateTriggers_alarmRules_AlarmRuleId",
                        column: x => x.AlarmRuleId,
                        principalSchema: "alarm",
                        principalTable: "alarmRules",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Indexes the priority foreign key so that priority deletes and priority-to-trigger
            // joins don't scan the table. The name follows EF Core's IX_table_column pattern, the
            // same one its generated migrations use to find the index again.
            migrationBuilder.CreateIndex(
                name: "IX_alarmStateTriggers_AlarmPriorityId",
                schema: "alarm",
                table: "alarmStateTriggers",
                column: "AlarmPriorityId");

            // Back to Restrict: with these keys, deleting an alarm that still has detail rows
            // fails, so those rows have to be deleted first. onUpdate is NoAction in both Up and
            // Down; only onDelete differs between them.
            migrationBuilder.AddForeignKey("FK_alarmDetails_alarms_AlarmId", "alarmDetails", "AlarmId", "alarms", "alarm", "alarm", "Id", ReferentialAction.NoAction, ReferentialAction.Restrict);
            // The same reversal for event triggers: a rule that has triggers can't be deleted
            // until its triggers are.
            migrationBuilder.AddForeignKey("FK_alarmEventTriggers_alarmRules_AlarmRuleId", "alarmEventTriggers", "AlarmRuleId", "alarmRules", "alarm", "alarm", "Id", ReferentialAction.NoAction, ReferentialAction.Restrict);
            // And for history rows. After Down, neither alarmDetails nor alarmHistories follows an
            // alarm delete.
            migrationBuilder.AddForeignKey("FK_alarmHistories_alarms_AlarmId", "alarmHistories", "AlarmId", "alarms", "alarm", "alarm", "Id", ReferentialAction.NoAction, ReferentialAction.Restrict);
        }

        /// <summary>
        /// Builds in code the full model that the database matches once Up has run. It sets
        /// model-wide annotations first, then each entity's columns, keys, indexes and seed rows,
        /// then a second pass per entity for relationships and owned collections. Entities are
        /// named by type-name strings rather than CLR types, so this method keeps compiling even if
        /// those classes change. The model contains no state-trigger entity, which agrees with the
        /// table that Up drops.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide settings: identifiers are limited to 128 characters, SQL Server's own
            // limit. Two sequences are declared in the alarm schema for the HiLo keys of
            // AlarmDetail and AlarmHistory. Identity columns are the default generation strategy
            // for integer keys that set no strategy of their own.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.0.1")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("Relational:Sequence:alarm.alarmdetailseq", "'alarmdetailseq', 'alarm', '1', '10', '', '', 'Int64', 'False'")
                .HasAnnotation("Relational:Sequence:alarm.alarmhistoryseq", "'alarmhistoryseq', 'alarm', '1', '10', '', '', 'Int64', 'False'")
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Alarm maps to alarm.alarms with a Guid key. Its relationships and owned collections
            // are configured in a later block of this method, after every entity they refer to has
            // been declared.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.Alarm", b =>
                {
                    // ValueGeneratedOnAdd on a Guid key with no database default makes EF Core
                    // generate the Guid on the client when an alarm is added, before any insert is
                    // sent.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // The CLR type is int?, but IsRequired makes the column NOT NULL. An alarm can
                    // therefore exist in memory with no category, yet the database rejects its
                    // insert until one is set.
                    b.Property<int?>("AlarmCategoryId")
                        .IsRequired()
                        .HasColumnType("int");

                    // Same nullable-in-code, NOT NULL-in-database pattern as the category.
                    b.Property<int?>("AlarmPriorityId")
                        .IsRequired()
                        .HasColumnType("int");

                    // Unlike the other three lookup keys, AlarmRuleId has no IsRequired, so the
                    // column accepts NULL and an alarm can be stored without a rule.
                    b.Property<Guid?>("AlarmRuleId")
                        .HasColumnType("uniqueidentifier");

                    // Status follows the required pattern; the relationship block ties it to the
                    // alarmStatus lookup table.
                    b.Property<int?>("AlarmStatusId")
                        .IsRequired()
                        .HasColumnType("int");

                    // CreatedBy is required, while LastUpdatedBy and ResolvedBy further down are
                    // optional, so creation is the only point at which an actor must be recorded.
                    b.Property<string>("CreatedBy")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // CreatedOn is a non-nullable DateTimeOffset, stored with its UTC offset.
                    // LastUpdatedOn and ResolvedOn below use the same type but are nullable.
                    b.Property<DateTimeOffset>("CreatedOn")
                        .HasColumnType("datetimeoffset");

                    // Description, Instructions, Notes and Resolution are unbounded optional text
                    // and carry no index.
                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    // DivisionId is capped at 16 characters; the bounded nvarchar(16) type is what
                    // allows the index declared on it below.
                    b.Property<string>("DivisionId")
                        .HasColumnType("nvarchar(16)")
                        .HasMaxLength(16);

                    // Instructions also exists on AlarmRule, but nothing in this model copies it
                    // between the two tables.
                    b.Property<string>("Instructions")
                        .HasColumnType("nvarchar(max)");

                    // Optional and unbounded, unlike CreatedBy.
                    b.Property<string>("LastUpdatedBy")
                        .HasColumnType("nvarchar(max)");

                    // Nullable, so an alarm that has never been updated can hold no value here.
                    b.Property<DateTimeOffset?>("LastUpdatedOn")
                        .HasColumnType("datetimeoffset");

                    // Name is required and limited to 64 characters, the same bound that AlarmRule
                    // uses for its name.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(64)")
                        .HasMaxLength(64);

                    // Free text with no length limit.
                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    // nvarchar(450) rather than max: 450 characters at 2 bytes each comes to 900
                    // bytes, the index key size EF Core sizes indexed strings for on SQL Server.
                    // That width is what lets Owner carry the index declared below, and SourceId
                    // uses the same width for the same reason.
                    b.Property<string>("Owner")
                        .HasColumnType("nvarchar(450)");

                    // Resolution, ResolvedBy and ResolvedOn are all optional, so the model puts no
                    // rule on them being filled in together.
                    b.Property<string>("Resolution")
                        .HasColumnType("nvarchar(max)");

                    // Unbounded, like the other actor columns.
                    b.Property<string>("ResolvedBy")
                        .HasColumnType("nvarchar(max)");

                    // Nullable timestamp with its offset kept.
                    b.Property<DateTimeOffset?>("ResolvedOn")
                        .HasColumnType("datetimeoffset");

                    // RowVersion is a SQL Server rowversion column: the server assigns a new value
                    // on every insert and update, and ValueGeneratedOnAddOrUpdate tells EF Core to
                    // read it back. As a concurrency token it goes into the WHERE clause of each
                    // UPDATE and DELETE. If another writer changed the alarm first, no row matches
                    // and EF Core throws DbUpdateConcurrencyException instead of overwriting the
                    // change.
                    b.Property<byte[]>("RowVersion")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion");

                    // Bounded to 450 characters so it can be indexed below.
                    b.Property<string>("SourceId")
                        .HasColumnType("nvarchar(450)");

                    // Single-column key on the client-generated Guid.
                    b.HasKey("Id");

                    // Every lookup foreign key gets an index, so checks on deleting a category,
                    // priority, rule or status can find referencing alarms without a scan.
                    b.HasIndex("AlarmCategoryId");

                    // Index on the required priority key.
                    b.HasIndex("AlarmPriorityId");

                    // Index on the only optional lookup key.
                    b.HasIndex("AlarmRuleId");

                    // Index on the required status key.
                    b.HasIndex("AlarmStatusId");

                    // CreatedOn is the only indexed timestamp; LastUpdatedOn and ResolvedOn have
                    // no index.
                    b.HasIndex("CreatedOn");

                    // The index relies on the nvarchar(16) bound above. SQL Server cannot use an
                    // nvarchar(max) column as an index key.
                    b.HasIndex("DivisionId");

                    // Relies on the 450-character bound on Owner.
                    b.HasIndex("Owner");

                    // Relies on the same 450-character bound.
                    b.HasIndex("SourceId");

                    // Every table in this model lives in the alarm schema, which is also where
                    // both HiLo sequences are declared.
                    b.ToTable("alarms", "alarm");
                });

            // AlarmCategory is a lookup whose Id has no value generation, so every row, seeded or
            // not, must be given its Id explicitly.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", b =>
                {
                    // No ValueGeneratedOnAdd here, so inserts have to carry their own Id.
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    // Lookup names are required and capped at 200 characters.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200);

                    // Key on the explicit int Id.
                    b.HasKey("Id");

                    // Plural table name, as with alarmPriorities.
                    b.ToTable("alarmCategories", "alarm");

                    // HasData seed rows are part of the model. When they change, EF Core compares
                    // them with the previous model and emits InsertData, UpdateData or DeleteData
                    // keyed by Id. Changing a seeded Id therefore becomes a delete plus an insert
                    // rather than an update. Anonymous objects let the seed set values without
                    // going through the entity class.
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

            // Priorities follow the same lookup pattern as categories: explicit int Ids, a
            // required name and seeded rows.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", b =>
                {
                    // No value generation, as with the category Id.
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    // Same 200-character bound as the other lookup names.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200);

                    // Key on the explicit Id.
                    b.HasKey("Id");

                    // Table alarmPriorities is the target of both the alarm and the rule priority
                    // keys, and of the trigger overrides.
                    b.ToTable("alarmPriorities", "alarm");

                    // Three priorities with Ids 1 to 3. The AlarmRule seeds and the trigger
                    // overrides below refer to these Ids, so renumbering them here changes which
                    // priority those rows point at.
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

            // Statuses use the singular table name alarmStatus, unlike the plural names of the
            // category and priority tables.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmStatus", b =>
                {
                    // Explicit Id, no generation.
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    // Same 200-character bound as the other lookup names.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200);

                    // Key on the explicit Id.
                    b.HasKey("Id");

                    // Hand-written SQL against this table has to use the singular name exactly.
                    b.ToTable("alarmStatus", "alarm");

                    // Five seeded statuses with Ids 1 to 5. An alarm's AlarmStatusId has to match
                    // an existing status row, because the column is NOT NULL and the model makes
                    // it a required foreign key to this table.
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

            // AlarmRule lives in its own aggregate namespace and, like Alarm, uses a
            // client-generated Guid key and a rowversion concurrency token.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", b =>
                {
                    // The Guid is created on the client when a rule is added, as for Alarm.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // AlarmPriorityId is required and becomes the rule's DefaultPriority
                    // navigation in the relationship block.
                    b.Property<int?>("AlarmPriorityId")
                        .IsRequired()
                        .HasColumnType("int");

                    // CategoryId has no IsRequired, so a rule may have no category.
                    b.Property<int?>("CategoryId")
                        .HasColumnType("int");

                    // Optional free text.
                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    // Optional free text, separate from the alarm's own Instructions column.
                    b.Property<string>("Instructions")
                        .HasColumnType("nvarchar(max)");

                    // Required, up to 64 characters, matching the bound on Alarm.Name.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(64)")
                        .HasMaxLength(64);

                    // Same rowversion scheme as Alarm: a concurrent change to a rule makes the
                    // later save fail instead of silently overwriting it.
                    b.Property<byte[]>("RowVersion")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion");

                    // Tags is a single nvarchar(max) string. The seed rows store a JSON array of
                    // strings in it, but the model itself imposes no format.
                    b.Property<string>("Tags")
                        .HasColumnType("nvarchar(max)");

                    // Key on the client-generated Guid.
                    b.HasKey("Id");

                    // Both rule foreign keys get an index; no other rule column is indexed.
                    b.HasIndex("AlarmPriorityId");

                    // Index on the optional category key.
                    b.HasIndex("CategoryId");

                    // Table alarmRules is the principal for alarms, event triggers and, before Up,
                    // state triggers.
                    b.ToTable("alarmRules", "alarm");

                    // Four seeded rules with fixed Guids. The event-trigger seeds further down
                    // refer to them by these same Guids, so the values must stay identical in both
                    // places. Rule priorities are 1, 2, 3 and 3, and the categories run 1 through
                    // 4, one rule per category.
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

            // ClientRequest rows carry a Guid Id, a required name and a time; no relationship
            // connects them to any alarm entity.
            modelBuilder.Entity("Ixdalin.Alarms.Infrastructure.Idempotency.ClientRequest", b =>
                {
                    // Client-generated Guid key, as on Alarm and AlarmRule.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // Required, with no length limit and no index.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // Time is a DateTime mapped to datetime2, which stores no offset, unlike the
                    // datetimeoffset columns on Alarm. A value's Kind is not saved, so reads
                    // return a DateTime of unspecified kind.
                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime2");

                    // Key on the Guid.
                    b.HasKey("Id");

                    // Stored in alarm.requests, alongside the alarm tables.
                    b.ToTable("requests", "alarm");
                });

            // Second pass over Alarm: its relationships and owned types, placed after every entity
            // they mention has been declared.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.Alarm", b =>
                {
                    // Required many-to-one from alarm to category. WithMany() takes no argument,
                    // so AlarmCategory has no collection of alarms. Cascade in the model means
                    // that deleting a category EF Core is tracking also deletes the tracked alarms
                    // that use it.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", "AlarmCategory")
                        .WithMany()
                        .HasForeignKey("AlarmCategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Required priority link, with the same cascade setting and no inverse
                    // collection.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "AlarmPriority")
                        .WithMany()
                        .HasForeignKey("AlarmPriorityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The only alarm relationship with an inverse collection, AlarmRule.Alarms,
                    // and the only optional one. With no OnDelete given, EF Core's default for an
                    // optional key applies: deleting a tracked rule sets AlarmRuleId to null on
                    // its tracked alarms.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", "AlarmRule")
                        .WithMany("Alarms")
                        .HasForeignKey("AlarmRuleId");

                    // Required status link with cascade in the model.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmStatus", "AlarmStatus")
                        .WithMany()
                        .HasForeignKey("AlarmStatusId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Alarm owns a collection of AlarmDetail, stored in alarmDetails. Owned rows
                    // are loaded with their alarm and removed with it, and the cascading key that
                    // Up creates enforces the removal in the database as well.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmDetail", "AlarmDetails", b1 =>
                        {
                            // AlarmId is a shadow foreign key to the owner and the first part of
                            // the composite key.
                            b1.Property<Guid>("AlarmId")
                                .HasColumnType("uniqueidentifier");

                            // Id uses SQL Server HiLo: EF Core takes a block of values from
                            // alarmdetailseq in one round trip and hands them to new details on
                            // the client, so inserting several details needs no identity readback.
                            // Because the key is (AlarmId, Id), the database checks Id for
                            // uniqueness only together with the alarm.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:HiLoSequenceName", "alarmdetailseq")
                                .HasAnnotation("SqlServer:HiLoSequenceSchema", "alarm")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.SequenceHiLo);

                            // Event fields are stored as nvarchar(max) text, and none of them is
                            // indexed.
                            b1.Property<string>("EventData")
                                .HasColumnType("nvarchar(max)");

                            // Optional text, no length limit.
                            b1.Property<string>("EventDomainId")
                                .HasColumnType("nvarchar(max)");

                            // Optional text, no length limit.
                            b1.Property<string>("EventExternId")
                                .HasColumnType("nvarchar(max)");

                            // A non-nullable Guid, so every detail row carries one; the model puts
                            // no uniqueness rule on it.
                            b1.Property<Guid>("EventGuid")
                                .HasColumnType("uniqueidentifier");

                            // Optional text.
                            b1.Property<string>("EventName")
                                .HasColumnType("nvarchar(max)");

                            // Kept as text, with no foreign key to any table.
                            b1.Property<string>("EventSourceId")
                                .HasColumnType("nvarchar(max)");

                            // Optional text.
                            b1.Property<string>("EventSourceName")
                                .HasColumnType("nvarchar(max)");

                            // Non-nullable, with the event's offset preserved.
                            b1.Property<DateTimeOffset>("EventTimestamp")
                                .HasColumnType("datetimeoffset");

                            // Text with no length limit.
                            b1.Property<string>("EventTypeId")
                                .HasColumnType("nvarchar(max)");

                            // Composite key: the owner's id first, then the HiLo value.
                            b1.HasKey("AlarmId", "Id");

                            // The table Up re-links to alarms with cascading delete.
                            b1.ToTable("alarmDetails", "alarm");

                            // WithOwner() takes no navigation, so a detail has no property
                            // pointing back to its alarm; the link exists only through AlarmId.
                            b1.WithOwner()
                                .HasForeignKey("AlarmId");
                        });

                    // AlarmHistory follows the same owned-collection shape as AlarmDetail, with
                    // its own sequence and table.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmHistory", "AlarmHistories", b1 =>
                        {
                            // Shadow owner key, first part of the composite key.
                            b1.Property<Guid>("AlarmId")
                                .HasColumnType("uniqueidentifier");

                            // Draws ids from alarmhistoryseq, separate from the detail sequence,
                            // so the two tables take their value blocks independently.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:HiLoSequenceName", "alarmhistoryseq")
                                .HasAnnotation("SqlServer:HiLoSequenceSchema", "alarm")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.SequenceHiLo);

                            // Each history row records who changed the alarm, when, and the old
                            // and new values as free text; the model sets no format for OldValues
                            // or NewValues.
                            b1.Property<string>("ChangedBy")
                                .HasColumnType("nvarchar(max)");

                            // Non-nullable timestamp with offset.
                            b1.Property<DateTimeOffset>("ChangedOn")
                                .HasColumnType("datetimeoffset");

                            // Unbounded text.
                            b1.Property<string>("NewValues")
                                .HasColumnType("nvarchar(max)");

                            // Unbounded text, paired with NewValues.
                            b1.Property<string>("OldValues")
                                .HasColumnType("nvarchar(max)");

                            // Same (owner, HiLo value) key shape as the details.
                            b1.HasKey("AlarmId", "Id");

                            // The table Up gives a cascading key to alarms.
                            b1.ToTable("alarmHistories", "alarm");

                            // Owner link through AlarmId with no navigation back.
                            b1.WithOwner()
                                .HasForeignKey("AlarmId");
                        });
                });

            // Second pass over AlarmRule: its two lookup links and the owned event-trigger
            // collection with its seed rows.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", b =>
                {
                    // The property AlarmPriorityId is exposed through the navigation
                    // DefaultPriority; the link is required and cascades in the model.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "DefaultPriority")
                        .WithMany()
                        .HasForeignKey("AlarmPriorityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Optional category with no OnDelete, so the default for optional keys applies
                    // to tracked rules.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", "Category")
                        .WithMany()
                        .HasForeignKey("CategoryId");

                    // AlarmEventTrigger rows are owned by their rule and stored in
                    // alarmEventTriggers. After Up this is the only trigger collection a rule has
                    // in the model.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmEventTrigger", "EventTriggers", b1 =>
                        {
                            // Shadow owner key, first part of the composite key.
                            b1.Property<Guid>("AlarmRuleId")
                                .HasColumnType("uniqueidentifier");

                            // Unlike the HiLo keys of the alarm's owned types, trigger Ids come
                            // from an identity column: the database assigns them on insert and EF
                            // Core reads them back.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            // Optional priority override. When set, it points at an AlarmPriority
                            // through the PriorityOverride navigation; when null, the row
                            // references no priority.
                            b1.Property<int?>("AlarmPriorityId")
                                .HasColumnType("int");

                            // Text with no length limit; every seed row sets it to the same value.
                            b1.Property<string>("EventNamespace")
                                .HasColumnType("nvarchar(max)");

                            // EventSourceIds is a plain string column, and every seed row stores
                            // an empty JSON array in it.
                            b1.Property<string>("EventSourceIds")
                                .HasColumnType("nvarchar(max)");

                            // Stored as a string, so values that look numeric are kept as text.
                            b1.Property<string>("EventTypeId")
                                .HasColumnType("nvarchar(max)");

                            // Key (AlarmRuleId, Id): the seeded Ids restart for each rule, so
                            // (75bae3d4…, 1) and (4d5cfec1…, 1) are two distinct rows.
                            b1.HasKey("AlarmRuleId", "Id");

                            // The override key is indexed. The rule id needs no index of its own
                            // because it leads the primary key.
                            b1.HasIndex("AlarmPriorityId");

                            // The table whose key Up rebuilds with cascading delete from
                            // alarmRules.
                            b1.ToTable("alarmEventTriggers", "alarm");

                            // An owned type can reference an entity other than its owner;
                            // WithMany() adds no inverse collection on AlarmPriority.
                            b1.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "PriorityOverride")
                                .WithMany()
                                .HasForeignKey("AlarmPriorityId");

                            // Owner link through AlarmRuleId with no navigation back to the rule.
                            b1.WithOwner()
                                .HasForeignKey("AlarmRuleId");

                            // Seed triggers are grouped by rule: 10 for the first rule, 40 for the
                            // second, 22 for the third and 2 for the fourth, each group numbering
                            // its Ids from 1. Only the third and fourth rules' triggers set
                            // AlarmPriorityId, all to 3; the first two rules' triggers leave the
                            // override null. Because Id is an identity column, inserting these
                            // explicit values needs IDENTITY_INSERT, which EF Core's SQL Server
                            // migrations switch on around seed inserts.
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
                });
#pragma warning restore 612, 618
        }
    }
}
