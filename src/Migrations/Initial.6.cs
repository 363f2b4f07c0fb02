using System;
using Ixdalin.Alarms.Domain.Enums;
using Microsoft.EntityFrameworkCore.Migrations;


namespace Ixdalin.Alarms.Infrastructure.Migrations
{
    public partial class Initial : Migration
    {
        /// <summary>
        /// Creates only the details table; the alarms table it references must already exist in the
        /// alarm schema when this runs, or the foreign key cannot be created.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "alarmDetails",
                columns: table => new
                {
                    AlarmId = table.Column<Guid>(nullable: false),
                    Id = table.Column<Guid>(nullable: false),
                    Type = table.Column<string>(nullable: false),
                    Data = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    // Two-part key: a detail Id is unique only within its alarm.
                    table.PrimaryKey("PK_alarmDetails", x => new { x.AlarmId, x.Id });
                    // Cascade removes an alarm's details together with the alarm.
                    table.ForeignKey(
                        name: "FK_alarmDetails_alarms_AlarmId",
                        column: x => x.AlarmId,
                        principalTable: "alarms",
                        principalColumn: "Id",
                        principalSchema: "alarm",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
