using System.Diagnostics.CodeAnalysis;

using Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixdalin.Alarms.Infrastructure.EntityConfigurations
{
    /// <summary>
    /// Has no Configure body, so AlarmRule is mapped by convention and by the OwnsMany calls made
    /// during seeding.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AlarmRuleTypeConfiguration : IEntityTypeConfiguration<AlarmRule>
    {
    }
}
