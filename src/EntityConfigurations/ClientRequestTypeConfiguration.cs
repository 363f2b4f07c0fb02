/*
 * Maps client request records, used to spot repeated commands, to the requests table in the alarm
 * schema, keyed on the request id, with Name and Time required.
 */
using System.Diagnostics.CodeAnalysis;

using Ixdalin.Alarms.Infrastructure.Idempotency;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixdalin.Alarms.Infrastructure.EntityConfigurations
{
    [ExcludeFromCodeCoverage]
    public class ClientRequestTypeConfiguration : IEntityTypeConfiguration<ClientRequest>
    {
        public void Configure(EntityTypeBuilder<ClientRequest> requestConfiguration)
        {
            requestConfiguration.ToTable("requests", "alarm");

            // The key is the id passed to RequestManager, which finds existing rows by it through
            // FindAsync.
            requestConfiguration.HasKey(clientRequest => clientRequest.Id);

            requestConfiguration.Property(clientRequest => clientRequest.Name).IsRequired();
            requestConfiguration.Property(clientRequest => clientRequest.Time).IsRequired();
        }
    }
}
