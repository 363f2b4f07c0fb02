using System;
using Ixdalin.Alarms.Domain.Enums;
using Ixdalin.Alarms.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;


namespace Ixdalin.Alarms.Infrastructure.Migrations
{
    [DbContext(typeof(AlarmContext))]
    [Migration("20190920135605_Initial")]
    partial class Initial
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.3-servicing-35854")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            modelBuilder.Entity("Ixdalin.Alarms.Domain.Entities.Alarm", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("alarm_id");

                    b.Property<string>("Description")
                        .HasColumnName("alarm_description");

                    b.Property<bool>("IsRegistred")
                        .HasColumnName("is_alarm_registrated");

                    b.Property<int?>("PeriodWaitSeconds")
                        .HasColumnName("period_wait_seconds");

                    b.Property<DateTime>("StartTime")
                        .HasColumnName("start_time");

                    b.Property<byte>("State")
                        .HasColumnName("alarm_state");

                    b.HasKey("Id")
                        .HasName("PK_alarms");

                    b.ToTable("alarms");
                });

            modelBuilder.Entity("Ixdalin.Alarms.Domain.Entities.AlarmDetail", b =>
                {
                    b.Property<Guid>("AlarmId")
                        .HasColumnName("alarm");

                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("alarm_detail_id");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasColumnName("alarm_data");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasColumnName("alarm_type");

                    b.HasKey("AlarmId", "Id")
                        .HasName("PK_alarmDetails");

                    b.ToTable("alarmDetails");
                });

            modelBuilder.Entity("Ixdalin.Alarms.Domain.Entities.AlarmDetail", b =>
                {
                    b.HasOne("Ixdalin.Alarms.Domain.Entities.Alarm", "Alarm")
                        .WithMany("Details")
                        .HasForeignKey("AlarmId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_alarmDetails_alarms_AlarmId");
                });
#pragma warning restore 612, 618
        }
    }
}
