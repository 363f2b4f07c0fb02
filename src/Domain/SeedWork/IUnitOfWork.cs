/*
 * Commits the staged changes and reports the outcome as a DomainResponse status code.
 */
using System.Threading;
using System.Threading.Tasks;
using Ixdalin.Alarms.Domain.Models;

namespace Ixdalin.Alarms.Domain.SeedWork
{
    public interface IUnitOfWork
    {
        Task<DomainResponse> SaveEntitiesAsync(CancellationToken cancellationToken = default);
    }
}
