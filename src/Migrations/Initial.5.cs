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
        /// Both trigger tables reference alarm.alarmRules and alarm.alarmPriorities, so those
        /// tables must already exist when this runs or the foreign keys cannot be created.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            _ = migrationBuilder.CreateTable(
                name: "alarmEventTriggers",
                columns: table => new
                {
                    Id = table.Column<long>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    AlarmRuleId = table.Column<long>(nullable: false),
                    ProcedureId = table.Column<long>(nullable: true),
                    AlarmPriorityId = table.Column<long>(nullable: false),
                    AutomaticallyAcknowledge = table.Column<bool>(nullable: false),
                    Inputs = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    // The key leads with AlarmRuleId, so a rule's event triggers sit together in
                    // the index, and Id only has to be unique within a rule.
                    _ = table.PrimaryKey("PK_alarmEventTriggers", x => new { x.AlarmRuleId, x.Id });
                    // Restrict means a priority cannot be deleted while any event trigger still
                    // uses it; the delete fails rather than leaving the trigger without a
                    // priority.
                    _ = table.ForeignKey(
                        name: "FK_alarmEventTriggers_alarmPriorities_AlarmPriorityId",
                        column: x => x.AlarmPriorityId,
                        principalSchema: "alarm",
                        principalTable: "alarmPriorities",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade means deleting a rule removes all of its event triggers with it.
                    _ = table.ForeignKey(
                        name: "FK_alarmEventTriggers_alarmRules_AlarmRuleId",
                        column: x => x.AlarmRuleId,
                        principalSchema: "alarm",
                        principalTable: "alarmRules",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Same layout as alarmEventTriggers, except it holds a single Output instead of Inputs
            // and adds EnableOnState.
            _ = migrationBuilder.CreateTable(
                name: "alarmStateTriggers",
                columns: table => new
                {
                    Id = table.Column<long>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    AlarmRuleId = table.Column<long>(nullable: false),
                    ProcedureId = table.Column<long>(nullable: true),
                    AlarmPriorityId = table.Column<long>(nullable: false),
                    AutomaticallyAcknowledge = table.Column<bool>(nullable: false),
                    Output = table.Column<string>(nullable: false),
                    EnableOnState = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    // Composite key as in alarmEventTriggers, so a rule's state triggers are
                    // grouped under that rule.
                    _ = table.PrimaryKey("PK_alarmStateTriggers", x => new { x.AlarmRuleId, x.Id });
                    // A priority still used by a state trigger cannot be deleted.
                    _ = table.ForeignKey(
                        name: "FK_alarmStateTriggers_alarmPriorities_AlarmPriorityId",
                        column: x => x.AlarmPriorityId,
                        principalSchema: "alarm",
                        principalTable: "alarmPriorities",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Deleting a rule also deletes its state triggers.
                    _ = table.ForeignKey(
                        name: "FK_alarmStateTriggers_alarmRules_AlarmRuleId",
                        column: x => x.AlarmRuleId,
                        principalSchema: "alarm",
                        principalTable: "alarmRules",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
