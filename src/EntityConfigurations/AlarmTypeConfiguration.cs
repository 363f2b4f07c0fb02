/*
 * Maps the alarm aggregate to the alarms table, and its owned details and histories to tables of
 * their own, all in the alarm schema. Status, priority and category are required links to the
 * seeded lookup tables through shadow foreign keys, while the link to the rule can be cleared.
 * Five single-column indexes cover the rule, source, owner, creation time and division.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate;
using Ixdalin.Alarms.Infrastructure.Common;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixdalin.Alarms.Infrastructure.EntityConfigurations
{
    [ExcludeFromCodeCoverage]
    public class AlarmTypeConfiguration : IEntityTypeConfiguration<Alarm>
    {
        public void Configure(EntityTypeBuilder<Alarm> builder)
        {
            builder.ToTable("alarms", "alarm");

            builder.HasKey(alarm => alarm.Id);

            // Concurrency token, as for rules: a stale update fails instead of silently
            // overwriting another change.
            builder.Property(alarm => alarm.RowVersion).IsRowVersion();

            builder.Property(alarm => alarm.Name)
                .HasMaxLength(128)
                .IsRequired();

            builder.Property(alarm => alarm.DivisionId)
                .HasMaxLength(16);

            builder.Property(alarm => alarm.CreatedOn).IsRequired();
            builder.Property(alarm => alarm.CreatedBy).IsRequired();

            // Domain events exist only in memory and get no column.
            builder.Ignore(alarm => alarm.DomainEvents);

            builder.HasIndex(alarm => alarm.AlarmRuleId);
            builder.HasIndex(alarm => alarm.SourceId);
            builder.HasIndex(alarm => alarm.Owner);
            builder.HasIndex(alarm => alarm.CreatedOn);
            builder.HasIndex(alarm => alarm.DivisionId);

            // With ClientSetNull the database does not cascade; when a rule is deleted, EF sets
            // AlarmRuleId to null only on the alarms the context is tracking.
            builder.HasOne(alarm => alarm.AlarmRule)
                .WithMany(alarmRule => alarmRule.Alarms)
                .OnDelete(DeleteBehavior.ClientSetNull);

            // Owned details get a shadow int key drawn by HiLo from alarmdetailseq, so the domain
            // type needs no Id property.
            builder.OwnsMany(e => e.AlarmDetails, a =>
            {
                a.ToTable("alarmDetails", "alarm");

                a.Property(e => e.EventDomainId).HasMaxLength(16);

                a.Property<int>("Id").ValueGeneratedOnAdd().UseHiLo("alarmdetailseq", "alarm");

                a.HasKey("Id");
            });

            // Each required link uses a shadow foreign key column, so the domain type holds only
            // the navigation and no id property.
            builder.HasOne(o => o.AlarmStatus)
                .WithMany()
                .HasForeignKey("AlarmStatusId")
                .IsRequired();

            builder.HasOne(o => o.AlarmPriority)
                .WithMany()
                .HasForeignKey("AlarmPriorityId")
                .IsRequired();

            builder.HasOne(o => o.AlarmCategory)
                .WithMany()
                .HasForeignKey("AlarmCategoryId")
                .IsRequired();

            // Histories use the same shadow key as the details, drawn from alarmhistoryseq.
            builder.OwnsMany(e => e.AlarmHistories, a =>
            {
                a.ToTable("alarmHistories", "alarm");

                // Old and new values are stored as JSON text, so a history row can hold any set of
                // changed field names and values.
                a.Property(e => e.OldValues).HasConversion(new JsonValueConverter<Dictionary<string, string>>());
                a.Property(e => e.NewValues).HasConversion(new JsonValueConverter<Dictionary<string, string>>());

                a.Property<int>("Id").ValueGeneratedOnAdd().UseHiLo("alarmhistoryseq", "alarm");

                a.HasKey("Id");
            });
        }
    }
}
