/*
 * Reshapes the alarm.alarmDetails table so that each detail row describes only an event. Up
 * renames two event columns, drops the event namespace and nine state columns, and makes the event
 * timestamp required. Down takes the same steps back in the same order. BuildTargetModel records
 * the whole entity model as it stands once Up has run: alarms, their three lookup tables, rules
 * with their owned triggers, the request table, and every seed row. EF Core reads that recorded
 * model as the state this migration leads to, so it has to match what Up leaves in the database.
 */
using System;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate;
using Ixdalin.Alarms.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixdalin.Alarms.Infrastructure.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to AlarmContext, so it is applied only through
    /// that context. The Migration attribute gives the id that EF Core sorts migrations by and
    /// stores once a migration has been applied. If that id changes after a database has recorded
    /// it, EF Core no longer finds it in its history and treats the migration as pending.
    /// </summary>
    [DbContext(typeof(AlarmContext))]
    [Migration("20191218173957_NewEvents")]
    public class NewEvents : Migration
    {
        /// <summary>
        /// Every operation targets alarm.alarmDetails, and EF Core runs them in the order listed.
        /// On SQL Server EF Core normally wraps one migration in one transaction, so if a late step
        /// fails, the renames and drops before it are rolled back with it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename keeps every stored value, while a drop followed by an add would empty the
            // column. Existing EventId values therefore survive under the name EventGuid, which
            // the target model maps as a uniqueidentifier column.
            migrationBuilder.RenameColumn(
                name: "EventId",
                schema: "alarm",
                table: "alarmDetails",
                newName: "EventGuid");

            // Dropping discards the stored namespace of every detail row. The detail's target
            // model has no EventNamespace property, so nothing maps to this column after Up.
            migrationBuilder.DropColumn(
                name: "EventNamespace",
                schema: "alarm",
                table: "alarmDetails");

            // This is also a rename, so every existing EventOffset value carries over. The
            // column's type is left exactly as it was, because no AlterColumn follows for it.
            migrationBuilder.RenameColumn(
                name: "EventOffset",
                schema: "alarm",
                table: "alarmDetails",
                newName: "EventExternId");

            // This drop and the eight after it remove every State-prefixed column from
            // alarmDetails, so a detail row no longer carries any state fields. Down adds these
            // columns back empty, so the values removed here are not restored by rolling back.
            migrationBuilder.DropColumn(
                name: "StateData",
                schema: "alarm",
                table: "alarmDetails");

            // StateId goes the same way as StateData. Each drop is independent of the others,
            // because each one touches a different column.
            migrationBuilder.DropColumn(
                name: "StateId",
                schema: "alarm",
                table: "alarmDetails");

            migrationBuilder.DropColumn(
                name: "StateName",
                schema: "alarm",
                table: "alarmDetails");

            // StateNamespace is dropped just as EventNamespace was above. After Up, neither
            // namespace exists on detail rows.
            migrationBuilder.DropColumn(
                name: "StateNamespace",
                schema: "alarm",
                table: "alarmDetails");

            // StateSourceId and StateSourceName are removed together, and the detail's target
            // model keeps only their event-side counterparts, EventSourceId and EventSourceName.
            migrationBuilder.DropColumn(
                name: "StateSourceId",
                schema: "alarm",
                table: "alarmDetails");

            migrationBuilder.DropColumn(
                name: "StateSourceName",
                schema: "alarm",
                table: "alarmDetails");

            // StateTimestamp is the only dropped column that Down re-creates as datetimeoffset.
            // All the other re-created columns come back as strings.
            migrationBuilder.DropColumn(
                name: "StateTimestamp",
                schema: "alarm",
                table: "alarmDetails");

            // StateValueTypeId and StateTypeId are dropped here even though the rule-side state
            // triggers in the target model keep columns of the same names in their own table,
            // alarmStateTriggers.
            migrationBuilder.DropColumn(
                name: "StateValueTypeId",
                schema: "alarm",
                table: "alarmDetails");

            migrationBuilder.DropColumn(
                name: "StateTypeId",
                schema: "alarm",
                table: "alarmDetails");

            // Makes EventTimestamp NOT NULL to match the non-nullable DateTimeOffset property in
            // the target model. No default value is given, so this step succeeds only if no detail
            // row still holds null there; SQL Server refuses the change otherwise, and the
            // migration fails. The oldClrType and oldNullable arguments describe the column before
            // the change, so EF Core can build the ALTER statement.
            migrationBuilder.AlterColumn<DateTimeOffset>(
                name: "EventTimestamp",
                schema: "alarm",
                table: "alarmDetails",
                nullable: false,
                oldClrType: typeof(DateTimeOffset),
                oldNullable: true);
        }

        /// <summary>
        /// Returns alarmDetails to its shape before Up: both renames are reversed, the ten dropped
        /// columns come back as nullable, and the timestamp becomes optional. Every existing row
        /// holds null in each re-added column.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses the first rename, so values written under EventGuid since Up stay in place
            // under the old name.
            migrationBuilder.RenameColumn(
                name: "EventGuid",
                schema: "alarm",
                table: "alarmDetails",
                newName: "EventId");

            // Comes back nullable and, with no length given, as nvarchar(max) on SQL Server.
            // Existing rows get null, because the namespace values dropped by Up are not
            // recovered.
            migrationBuilder.AddColumn<string>(
                name: "EventNamespace",
                schema: "alarm",
                table: "alarmDetails",
                nullable: true);

            // Reverses the second rename, keeping the values now held in EventExternId without
            // changing their type.
            migrationBuilder.RenameColumn(
                name: "EventExternId",
                schema: "alarm",
                table: "alarmDetails",
                newName: "EventOffset");

            // The state columns return one by one as nullable strings, except StateTimestamp.
            // Because they are nullable, SQL Server can add each one to a table that already has
            // rows.
            migrationBuilder.AddColumn<string>(
                name: "StateData",
                schema: "alarm",
                table: "alarmDetails",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "StateId",
                schema: "alarm",
                table: "alarmDetails",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "StateName",
                schema: "alarm",
                table: "alarmDetails",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "StateNamespace",
                schema: "alarm",
                table: "alarmDetails",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "StateSourceId",
                schema: "alarm",
                table: "alarmDetails",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "StateSourceName",
                schema: "alarm",
                table: "alarmDetails",
                nullable: true);

            // This is the only re-added column typed DateTimeOffset. Like the rest, it allows
            // null, so older rows show no timestamp after a rollback.
            migrationBuilder.AddColumn<DateTimeOffset>(
                name: "StateTimestamp",
                schema: "alarm",
                table: "alarmDetails",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "StateValueTypeId",
                schema: "alarm",
                table: "alarmDetails",
                nullable: true);

            // This is the last re-added column. The timestamp change that follows touches a
            // different column, so its place after the adds does not change the result.
            migrationBuilder.AddColumn<string>(
                name: "StateTypeId",
                schema: "alarm",
                table: "alarmDetails",
                nullable: true);

            // The timestamp is optional again in the previous model.
            migrationBuilder.AlterColumn<DateTimeOffset>(
                name: "EventTimestamp",
                schema: "alarm",
                table: "alarmDetails",
                nullable: true,
                oldClrType: typeof(DateTimeOffset));
        }

        /// <summary>
        /// Describes, entity by entity, the full model EF Core should see once Up has run. It
        /// issues no database statements itself. Entity types are named by string rather than by
        /// CLR type, so this description stays fixed even if the domain classes change later.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Sets model-wide settings. Identifiers are capped at 128 characters, the SQL Server
            // limit. Identity columns are the default key strategy unless a property states
            // otherwise. The two sequences in the alarm schema that feed the HiLo keys of detail
            // and history rows are declared here. Each sequence annotation lists, in quoted
            // fields, the name, schema, start value, step, limits, type and cyclic flag; both
            // sequences start at 1 and step by 10.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.0.1")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("Relational:Sequence:alarm.alarmdetailseq", "'alarmdetailseq', 'alarm', '1', '10', '', '', 'Int64', 'False'")
                .HasAnnotation("Relational:Sequence:alarm.alarmhistoryseq", "'alarmhistoryseq', 'alarm', '1', '10', '', '', 'Int64', 'False'")
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Maps the alarm entity to alarm.alarms. This block holds only scalar properties, the
            // key and the indexes. Relationships and owned collections for the same entity name
            // come in a second block further down, and EF Core merges the two.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.Alarm", b =>
                {
                    // The Guid key is generated on add, so EF Core creates the value on the client
                    // when an alarm is inserted without one. No database default is involved.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // The CLR type is a nullable int, but IsRequired makes the column NOT NULL.
                    // AlarmPriorityId and AlarmStatusId follow the same pattern, so every alarm
                    // row must point at a category, a priority and a status row.
                    b.Property<int?>("AlarmCategoryId")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int?>("AlarmPriorityId")
                        .IsRequired()
                        .HasColumnType("int");

                    // Unlike the three lookup ids, AlarmRuleId has no IsRequired, so the column
                    // allows null and an alarm may exist without a rule.
                    b.Property<Guid?>("AlarmRuleId")
                        .HasColumnType("uniqueidentifier");

                    // The status id is required like the category and priority ids. Its foreign
                    // key to alarmStatus is set up in the second alarm block.
                    b.Property<int?>("AlarmStatusId")
                        .IsRequired()
                        .HasColumnType("int");

                    // CreatedBy is required and unbounded. LastUpdatedBy and ResolvedBy below are
                    // optional, so the creator is the only user field an alarm must have.
                    b.Property<string>("CreatedBy")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // CreatedOn is a non-nullable DateTimeOffset, while LastUpdatedOn and
                    // ResolvedOn below are nullable. Those two can stay null until a value is
                    // written.
                    b.Property<DateTimeOffset>("CreatedOn")
                        .HasColumnType("datetimeoffset");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    // Both the nvarchar(16) column type and HasMaxLength record a 16-character
                    // cap. A longer value makes SQL Server reject the insert or update instead of
                    // shortening the value.
                    b.Property<string>("DivisionId")
                        .HasColumnType("nvarchar(16)")
                        .HasMaxLength(16);

                    b.Property<string>("Instructions")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("LastUpdatedBy")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTimeOffset?>("LastUpdatedOn")
                        .HasColumnType("datetimeoffset");

                    // Name is required and limited to 64 characters, the same limit the alarm
                    // rule's Name uses.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(64)")
                        .HasMaxLength(64);

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    // Owner and SourceId are nvarchar(450) rather than nvarchar(max) because both
                    // are indexed below, and SQL Server cannot use an nvarchar(max) column as an
                    // index key. At 2 bytes per character, 450 characters is 900 bytes, the SQL
                    // Server index key limit.
                    b.Property<string>("Owner")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Resolution")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ResolvedBy")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTimeOffset?>("ResolvedOn")
                        .HasColumnType("datetimeoffset");

                    // RowVersion is a SQL Server rowversion column, which the database changes on
                    // every insert and update. As a concurrency token it goes into the WHERE
                    // clause of EF Core's updates and deletes. If another writer changed the row
                    // after it was read, no row matches, and EF Core throws
                    // DbUpdateConcurrencyException instead of overwriting the other change.
                    b.Property<byte[]>("RowVersion")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion");

                    // SourceId is optional and is one of the indexed columns. Its bounded length
                    // is what allows that index.
                    b.Property<string>("SourceId")
                        .HasColumnType("nvarchar(450)");

                    // The alarm has a single Guid primary key. The owned detail and history rows
                    // use it as the first part of their composite keys.
                    b.HasKey("Id");

                    // Each lookup foreign key has its own index, so finding the alarms for a given
                    // category, priority, rule or status can seek instead of scanning alarms. That
                    // includes the check SQL Server makes when one of those lookup rows is
                    // deleted.
                    b.HasIndex("AlarmCategoryId");

                    b.HasIndex("AlarmPriorityId");

                    b.HasIndex("AlarmRuleId");

                    b.HasIndex("AlarmStatusId");

                    // CreatedOn, DivisionId, Owner and SourceId are indexed even though none of
                    // them is a foreign key. Each of these columns has a bounded type that SQL
                    // Server can index.
                    b.HasIndex("CreatedOn");

                    b.HasIndex("DivisionId");

                    b.HasIndex("Owner");

                    b.HasIndex("SourceId");

                    // Both the table name and the schema are given, so the table is alarm.alarms
                    // rather than a table in the default schema.
                    b.ToTable("alarms","alarm");
                });

            // A lookup table of alarm categories whose rows are fixed by seed data.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", b =>
                {
                    // This int key has no ValueGeneratedOnAdd, so it is not an identity column.
                    // Every row, seeded or not, must supply its own Id.
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    // Name is required and bounded at 200 characters. The priority and status
                    // lookups repeat exactly this shape.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200);

                    b.HasKey("Id");

                    b.ToTable("alarmCategories","alarm");

                    // Seeds four categories with Ids 1 to 4. Migrations compare seed rows by Id,
                    // so changing an Id here becomes a delete of the old row and an insert of a
                    // new one. Because of the cascade configured further down, any alarm still
                    // pointing at the removed category would be deleted along with it.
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

            // The priority lookup has the same layout as categories and its own table,
            // alarmPriorities.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", b =>
                {
                    // This is a manually assigned key, as for categories: there is no identity, so
                    // seeds and any later rows must carry explicit Ids.
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200);

                    b.HasKey("Id");

                    b.ToTable("alarmPriorities","alarm");

                    // Seeds Ids 1, 2 and 3. The rule seeds use all three as default priorities,
                    // and every priority override in the trigger seeds uses 3.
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

            // The status lookup has the same layout; its table name, alarmStatus, is singular,
            // unlike the other lookup tables.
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

                    // Seeds five statuses with Ids 1 to 5. Because an alarm's AlarmStatusId is
                    // required, every alarm refers to one of these rows or to a status added
                    // later.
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

            // Maps alarm rules to alarm.alarmRules. As with alarms, relationships and owned
            // trigger collections are configured in a second block further down.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", b =>
                {
                    // The rule has a client-generated Guid key, like alarms. Seeded rules carry
                    // fixed Guids, so those values are never generated.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // The rule's default priority is required: a nullable CLR type over a NOT NULL
                    // column, the same pattern used on alarms.
                    b.Property<int?>("AlarmPriorityId")
                        .IsRequired()
                        .HasColumnType("int");

                    // CategoryId has no IsRequired, so a rule may be stored without a category.
                    b.Property<int?>("CategoryId")
                        .HasColumnType("int");

                    // Description and Instructions are optional, unbounded strings with no index.
                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Instructions")
                        .HasColumnType("nvarchar(max)");

                    // Name is required and capped at 64 characters, the same limit as an alarm's
                    // Name.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(64)")
                        .HasMaxLength(64);

                    // This is the same rowversion concurrency token used on alarms, so two
                    // concurrent edits to one rule are detected the same way.
                    b.Property<byte[]>("RowVersion")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion");

                    // Tags is a plain nvarchar(max) string. The seeds store a JSON array as text
                    // in it, and the model neither parses nor indexes that text.
                    b.Property<string>("Tags")
                        .HasColumnType("nvarchar(max)");

                    // The single Guid key here is also the first half of each owned trigger's key.
                    b.HasKey("Id");

                    // The default priority and the category are each indexed because each is a
                    // foreign key to a lookup table.
                    b.HasIndex("AlarmPriorityId");

                    b.HasIndex("CategoryId");

                    b.ToTable("alarmRules","alarm");

                    // Seeds four rules with fixed Guids. The trigger seeds below join to these
                    // Guids, so every trigger seed's AlarmRuleId must be one of these four values.
                    // The priority and category Ids are 1/1, 2/2, 3/3 and 3/4, and each points at
                    // a seeded lookup row.
                    b.HasData(
                        new
                        {
                            Id = new Guid("75bae3d4-aa55-4bfe-a863-584a20359122"),
                            AlarmPriorityId = 1,
                            CategoryId = 1,
                            Description = "Investigate",
                            Instructions = "AMS Maintenance",
                            Name = "Critical event: Maintenance",
                            Tags = "[\"AMS\",\"Access Control\"]"
                        },
                        new
                        {
                            Id = new Guid("4d5cfec1-ffce-4e5c-97fa-ef0d6457b03b"),
                            AlarmPriorityId = 2,
                            CategoryId = 2,
                            Description = "Keep Calm and Carry On",
                            Instructions = "AMS Warning",
                            Name = "Critical event: Warning",
                            Tags = "[\"AMS\",\"Access Control\"]"
                        },
                        new
                        {
                            Id = new Guid("9777c414-5b5b-4671-8349-a10f60ce0515"),
                            AlarmPriorityId = 3,
                            CategoryId = 3,
                            Description = "Keep Calm, Maybe Run",
                            Instructions = "AMS Alarm",
                            Name = "Critical event: Alarm",
                            Tags = "[\"AMS\",\"Access Control\"]"
                        },
                        new
                        {
                            Id = new Guid("80c1441d-3576-4256-b81c-2bd66c9b9aaf"),
                            AlarmPriorityId = 3,
                            CategoryId = 4,
                            Description = "Keep Calm, Maybe Run",
                            Instructions = "AMS Threat",
                            Name = "Critical event: Threat",
                            Tags = "[\"AMS\",\"Access Control\"]"
                        });
                });

            // A standalone table, alarm.requests. No other entity in this model refers to it.
            modelBuilder.Entity("Ixdalin.Alarms.Infrastructure.Idempotency.ClientRequest", b =>
                {
                    // Its Guid key is generated on add, the same way as on alarms and rules.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // Name is required, and Time has no nullable marker, so both must be present
                    // on every row.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // Time is a DateTime stored as datetime2, unlike the DateTimeOffset columns
                    // elsewhere, so it carries no UTC offset.
                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    b.ToTable("requests","alarm");
                });

            // This is the second block for the alarm entity, covering the lookups, the optional
            // rule link and the two owned collections. EF Core merges it with the first block
            // because both use the same entity name.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.Alarm", b =>
                {
                    // This is a required link to the category with cascade delete. Removing a
                    // category row deletes every alarm that refers to it, and because details and
                    // histories are owned through a required key, their rows are removed too.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", "AlarmCategory")
                        .WithMany()
                        .HasForeignKey("AlarmCategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The priority link is required and cascades the same way as the category
                    // link. Deleting a priority row also reaches rules through their
                    // DefaultPriority, set up in the rule block further down.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "AlarmPriority")
                        .WithMany()
                        .HasForeignKey("AlarmPriorityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // This is the only optional link on alarms. No OnDelete is given, so EF Core's
                    // default for an optional relationship applies, and deleting a rule does not
                    // delete its alarms. WithMany names the rule's Alarms collection, so this
                    // relationship can be navigated from both sides.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", "AlarmRule")
                        .WithMany("Alarms")
                        .HasForeignKey("AlarmRuleId");

                    // The status link is required with cascade delete, so deleting a status row
                    // deletes every alarm in that status.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmStatus", "AlarmStatus")
                        .WithMany()
                        .HasForeignKey("AlarmStatusId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Details are owned by the alarm and live in their own table,
                    // alarm.alarmDetails, reached only through the alarm's AlarmDetails
                    // collection. This is the table Up reshapes, so the properties listed here
                    // have to match the columns Up leaves behind.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmDetail", "AlarmDetails", b1 =>
                        {
                            // AlarmId is both the foreign key to the owning alarm and the first
                            // half of the composite key.
                            b1.Property<Guid>("AlarmId")
                                .HasColumnType("uniqueidentifier");

                            // Id comes from the HiLo sequence alarmdetailseq. EF Core takes one
                            // value from the sequence and hands out a block of ids in memory, so
                            // inserting many details costs one sequence call per block. With the
                            // step of 10 declared above, a fetched value of 1 covers ids 1 to 10,
                            // and the next fetch, 11, covers ids 11 to 20.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:HiLoSequenceName", "alarmdetailseq")
                                .HasAnnotation("SqlServer:HiLoSequenceSchema", "alarm")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.SequenceHiLo);

                            // EventData and the other remaining event fields are unbounded,
                            // nullable strings, and none of them is indexed.
                            b1.Property<string>("EventData")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("EventDomainId")
                                .HasColumnType("nvarchar(max)");

                            // EventGuid is a non-nullable Guid mapped to the column that Up
                            // renamed from EventId.
                            b1.Property<Guid>("EventGuid")
                                .HasColumnType("uniqueidentifier");

                            b1.Property<string>("EventName")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("EventSourceId")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("EventSourceName")
                                .HasColumnType("nvarchar(max)");

                            // This property is non-nullable here, which is why Up alters the
                            // column to NOT NULL.
                            b1.Property<DateTimeOffset>("EventTimestamp")
                                .HasColumnType("datetimeoffset");

                            b1.Property<string>("EventTypeId")
                                .HasColumnType("nvarchar(max)");

                            // This property maps onto the column renamed from EventOffset in Up.
                            b1.Property<string>("EventExternId")
                                .HasColumnType("nvarchar(max)");

                            // The key is (AlarmId, Id), so each detail row is identified together
                            // with its owning alarm.
                            b1.HasKey("AlarmId", "Id");

                            // This table name is the one every operation in Up and Down addresses.
                            b1.ToTable("alarmDetails","alarm");

                            // WithOwner ties each detail to its alarm through AlarmId, so details
                            // are loaded and saved through their alarm rather than as entities of
                            // their own.
                            b1.WithOwner()
                                .HasForeignKey("AlarmId");
                        });

                    // Histories follow the detail pattern, with their own table and their own
                    // sequence, alarmhistoryseq. History ids and detail ids are therefore counted
                    // independently of each other.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmHistory", "AlarmHistories", b1 =>
                        {
                            b1.Property<Guid>("AlarmId")
                                .HasColumnType("uniqueidentifier");

                            // HiLo again, drawing from alarmhistoryseq with the same declared step
                            // of 10. Detail inserts and history inserts therefore reserve separate
                            // blocks.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:HiLoSequenceName", "alarmhistoryseq")
                                .HasAnnotation("SqlServer:HiLoSequenceSchema", "alarm")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.SequenceHiLo);

                            b1.Property<string>("ChangedBy")
                                .HasColumnType("nvarchar(max)");

                            // ChangedOn is a required DateTimeOffset, while ChangedBy, NewValues
                            // and OldValues are nullable, unbounded strings.
                            b1.Property<DateTimeOffset>("ChangedOn")
                                .HasColumnType("datetimeoffset");

                            b1.Property<string>("NewValues")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("OldValues")
                                .HasColumnType("nvarchar(max)");

                            // The key (AlarmId, Id) mirrors the detail key.
                            b1.HasKey("AlarmId", "Id");

                            b1.ToTable("alarmHistories","alarm");

                            // History rows belong to their alarm through AlarmId, just as detail
                            // rows do.
                            b1.WithOwner()
                                .HasForeignKey("AlarmId");
                        });
                });

            // This is the second block for the rule entity, covering its default priority, its
            // optional category and its two owned trigger collections.
            modelBuilder.Entity("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmRule", b =>
                {
                    // The navigation is named DefaultPriority, but the column is AlarmPriorityId.
                    // With cascade delete, removing a priority row removes every rule that uses it
                    // as its default, together with that rule's owned triggers.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "DefaultPriority")
                        .WithMany()
                        .HasForeignKey("AlarmPriorityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // This is an optional category link with no delete behavior given, matching
                    // the nullable CategoryId.
                    b.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmCategory", "Category")
                        .WithMany()
                        .HasForeignKey("CategoryId");

                    // Event triggers are owned by the rule and stored in alarm.alarmEventTriggers.
                    // Unlike details, their Id comes from a SQL Server identity column rather than
                    // a HiLo sequence.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmEventTrigger", "EventTriggers", b1 =>
                        {
                            b1.Property<Guid>("AlarmRuleId")
                                .HasColumnType("uniqueidentifier");

                            // The database assigns Id on insert. Seeded rows still carry explicit
                            // Ids, which EF Core writes with identity insert switched on. The
                            // highest seeded Id is 40, so SQL Server's next generated Id is 41,
                            // whichever rule the new trigger belongs to.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            // This nullable AlarmPriorityId is separate from the rule's own
                            // AlarmPriorityId column. A null value means the trigger has no
                            // PriorityOverride.
                            b1.Property<int?>("AlarmPriorityId")
                                .HasColumnType("int");

                            // EventNamespace is an unbounded string here. Every seeded trigger
                            // stores AMS in it.
                            b1.Property<string>("EventNamespace")
                                .HasColumnType("nvarchar(max)");

                            // EventSourceIds is a plain string, and every seed stores the text of
                            // an empty JSON array in it.
                            b1.Property<string>("EventSourceIds")
                                .HasColumnType("nvarchar(max)");

                            // EventTypeId is stored as a string, not a number, so seed values are
                            // compared as text.
                            b1.Property<string>("EventTypeId")
                                .HasColumnType("nvarchar(max)");

                            // The key is (AlarmRuleId, Id), and the seeds restart Id at 1 for each
                            // rule. That works only because the rule Guid is part of the key: for
                            // example, Id 1 appears four times, once for each seeded rule.
                            b1.HasKey("AlarmRuleId", "Id");

                            // This index on the override column supports the foreign key to
                            // priorities.
                            b1.HasIndex("AlarmPriorityId");

                            // The table lives in the alarm schema like every other table in this
                            // model.
                            b1.ToTable("alarmEventTriggers","alarm");

                            // This is an optional override link to a priority, with no delete
                            // behavior given. Only the 24 seeds of the third and fourth rules set
                            // it, and all of them set it to 3.
                            b1.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "PriorityOverride")
                                .WithMany()
                                .HasForeignKey("AlarmPriorityId");

                            // Triggers belong to their rule through AlarmRuleId and are saved and
                            // removed with it.
                            b1.WithOwner()
                                .HasForeignKey("AlarmRuleId");

                            // Seeds 74 triggers: 10 for rule 75bae3d4, 40 for 4d5cfec1, 22 for
                            // 9777c414 and 2 for 80c1441d. Each (AlarmRuleId, Id) pair has to stay
                            // unique, or the seed insert fails on the primary key. Changing a seed
                            // row's Id shows up in a later migration as a delete and an insert.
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

                    // State triggers mirror event triggers, with state-prefixed columns stored in
                    // alarm.alarmStateTriggers. No rows are seeded for them.
                    b.OwnsMany("Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate.AlarmStateTrigger", "StateTriggers", b1 =>
                        {
                            b1.Property<Guid>("AlarmRuleId")
                                .HasColumnType("uniqueidentifier");

                            // This Id is identity-based, like the one on event triggers. No seeded
                            // rows set its counter.
                            b1.Property<int>("Id")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            // This is a nullable override, indexed below and linked to priorities
                            // the same way as on event triggers.
                            b1.Property<int?>("AlarmPriorityId")
                                .HasColumnType("int");

                            b1.Property<string>("StateNamespace")
                                .HasColumnType("nvarchar(max)");

                            // StateSourceIds is an unbounded string, like EventSourceIds on event
                            // triggers.
                            b1.Property<string>("StateSourceIds")
                                .HasColumnType("nvarchar(max)");

                            b1.Property<string>("StateTypeId")
                                .HasColumnType("nvarchar(max)");

                            // StateValueTypeId sits alongside StateTypeId. After Up, alarmDetails
                            // no longer has columns by these names, but this table keeps its own.
                            b1.Property<string>("StateValueTypeId")
                                .HasColumnType("nvarchar(max)");

                            // The key is (AlarmRuleId, Id), as for event triggers, so the key only
                            // requires Ids to be unique within one rule.
                            b1.HasKey("AlarmRuleId", "Id");

                            b1.HasIndex("AlarmPriorityId");

                            b1.ToTable("alarmStateTriggers","alarm");

                            // This optional PriorityOverride link uses no delete behavior,
                            // matching the event-trigger side.
                            b1.HasOne("Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate.AlarmPriority", "PriorityOverride")
                                .WithMany()
                                .HasForeignKey("AlarmPriorityId");

                            // State triggers belong to their rule through AlarmRuleId, in the same
                            // way as event triggers.
                            b1.WithOwner()
                                .HasForeignKey("AlarmRuleId");
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
