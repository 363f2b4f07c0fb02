/*
 * Configures how rules, their JSON tags, their required default priority and their owned event
 * triggers map to the alarm schema. The trigger table is shaped here and filled by the seeding in
 * ModelBuilderExtensions.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate;
using Ixdalin.Alarms.Infrastructure.Common;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixdalin.Alarms.Infrastructure.EntityConfigurations
{
    /// <summary>
    /// Maps rules and their owned triggers onto the tables and columns of the migrations; the
    /// triggers are seeded through further OwnsMany calls during seeding.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AlarmRuleTypeConfiguration : IEntityTypeConfiguration<AlarmRule>
    {
        public void Configure(EntityTypeBuilder<AlarmRule> builder)
        {
            builder.ToTable("alarmRules", "alarm");

            builder.Property(alarmRule => alarmRule.Name)
                .HasMaxLength(64)
                .IsRequired();

            // RowVersion is a concurrency token, so an update whose stored version changed after
            // loading fails instead of overwriting.
            builder.Property(alarmRule => alarmRule.RowVersion).IsRowVersion();

            builder.Property(alarmRule => alarmRule.Tags).HasConversion(new JsonValueConverter<List<string>>());

            builder.HasOne(alarmRule => alarmRule.DefaultPriority)
                .WithMany()
                .HasForeignKey("AlarmPriorityId")
                .IsRequired();

            builder.OwnsMany(alarmRule => alarmRule.EventTriggers, a =>
            {
                a.ToTable("alarmEventTriggers", "alarm");

                // An insert that omits the domain id gets "ACE" from the column default; every
                // seeded trigger sets the value itself.
                a.Property(trigger => trigger.EventDomainId)
                    .HasMaxLength(16)
                    .IsRequired()
                    .HasDefaultValue("ACE");

                a.Property(trigger => trigger.EventSourceIds).HasConversion(new JsonValueConverter<List<string>>());

                // Optional override kept in the trigger table's own shadow AlarmPriorityId column,
                // separate from the rule's required one; the seeded alarm and threat triggers
                // point it at High.
                a.HasOne(trigger => trigger.PriorityOverride)
                    .WithMany()
                    .HasForeignKey("AlarmPriorityId");
            });
        }
    }
}
