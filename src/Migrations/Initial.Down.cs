/*
 * Undoes the initial migration by dropping ten tables and then two sequences, all in the alarm
 * schema, as the Down half of the partial Initial migration class.
 */
using Ixdalin.Alarms.Infrastructure.Common;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
namespace Ixdalin.Alarms.Infrastructure.Migrations
{
    public partial class Initial : Migration
    {
        /// <summary>
        /// EF Core calls Down when rolling the database back past this migration; each call passes
        /// the object name first and the schema second.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable("alarmDetails", "alarm");
            migrationBuilder.DropTable("alarmEventTriggers", "alarm");
            migrationBuilder.DropTable("alarmHistories", "alarm");
            migrationBuilder.DropTable("alarmStateTriggers", "alarm");
            migrationBuilder.DropTable("requests", "alarm");
            migrationBuilder.DropTable("alarms", "alarm");
            migrationBuilder.DropTable("alarmRules", "alarm");
            migrationBuilder.DropTable("alarmStatus", "alarm");
            migrationBuilder.DropTable("alarmPriorities", "alarm");
            migrationBuilder.DropTable("alarmCategories", "alarm");
            // Both sequences are dropped only after every table is gone.
            migrationBuilder.DropSequence("alarmdetailseq", "alarm");
            migrationBuilder.DropSequence("alarmhistoryseq", "alarm");
        }
    }
}
