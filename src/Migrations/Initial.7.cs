using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixdalin.Alarms.Infrastructure.Migrations
{
    public partial class Initial : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // alarmCameras has no foreign key, so AlarmControllerId is not checked against any
            // other table, and the same controller and camera pair may appear more than once.
            migrationBuilder.CreateTable(
                name: "alarmCameras",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    AlarmControllerId = table.Column<string>(maxLength: 100, nullable: false),
                    CameraId = table.Column<Guid>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_alarmCameras", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "alarms",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    AlarmControllerId = table.Column<string>(maxLength: 100, nullable: false),
                    AlarmCreatedOn = table.Column<DateTimeOffset>(nullable: true),
                    AlarmState = table.Column<int>(nullable: false),
                    IdempotencyHash = table.Column<string>(maxLength: 256, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_alarms", x => x.Id);
                });

            // metadatasets stands alone, with no column linking a row to an alarm.
            migrationBuilder.CreateTable(
                name: "metadatasets",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    CommentUpperBodyTemperature = table.Column<string>(maxLength: 100, nullable: true),
                    CommentOutsideTemperature = table.Column<string>(maxLength: 100, nullable: true),
                    CommentFace = table.Column<string>(maxLength: 100, nullable: true),
                    CommentMask = table.Column<string>(maxLength: 100, nullable: true),
                    CommentAdditionalItems = table.Column<string>(maxLength: 100, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_metadatasets", x => x.Id);
                });

            // alarmHistories is created after alarms because its foreign key names alarms as the
            // principal table, which must already exist.
            migrationBuilder.CreateTable(
                name: "alarmHistories",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    AlarmId = table.Column<Guid>(nullable: false),
                    State = table.Column<int>(nullable: false),
                    Timestamp = table.Column<DateTimeOffset>(nullable: false),
                    UserId = table.Column<Guid>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_alarmHistories", x => x.Id);
                    // Deleting an alarm row deletes all of its history rows, so history never
                    // outlives its alarm.
                    table.ForeignKey(
                        name: "FK_alarmHistories_alarms_AlarmId",
                        column: x => x.AlarmId,
                        principalTable: "alarms",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Indexes the foreign key column so loading an alarm's history and the cascade delete
            // can find rows by AlarmId without scanning the table.
            migrationBuilder.CreateIndex(
                name: "IX_alarmHistories_AlarmId",
                table: "alarmHistories",
                column: "AlarmId");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "alarmCameras");

            migrationBuilder.DropTable(
                name: "alarmHistories");

            migrationBuilder.DropTable(
                name: "metadatasets");

            // alarms is dropped last because alarmHistories references it through
            // FK_alarmHistories_alarms_AlarmId; dropping it before the history table would fail on
            // that constraint.
            migrationBuilder.DropTable(
                name: "alarms");
        }
    }
}
