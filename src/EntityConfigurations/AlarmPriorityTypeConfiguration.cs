/*
 * Maps alarm priorities to the alarmPriorities table in the alarm schema, keyed on Id, with a
 * required Name of at most 200 characters.
 */
using System.Diagnostics.CodeAnalysis;

using Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixdalin.Alarms.Infrastructure.EntityConfigurations
{
    [ExcludeFromCodeCoverage]
    public class AlarmPriorityTypeConfiguration : IEntityTypeConfiguration<AlarmPriority>
    {
        public void Configure(EntityTypeBuilder<AlarmPriority> builder)
        {
            builder.ToTable("alarmPriorities", "alarm");

            builder.HasKey(e => e.Id);

            // Ids are never generated on insert, so each one comes from code, as with the rows
            // seeded from AlarmPriority.List().
            builder.Property(e => e.Id)
                .ValueGeneratedNever()
                .IsRequired();

            builder.Property(e => e.Name)
                .HasMaxLength(200)
                .IsRequired();
        }
    }
}
