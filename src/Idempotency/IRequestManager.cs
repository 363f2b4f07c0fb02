/*
 * Contract for checking whether a request id has been seen and for recording it against a command
 * type.
 */
using System;
using System.Threading.Tasks;
namespace Ixdalin.Alarms.Infrastructure.Idempotency
{
    public interface IRequestManager
    {
        Task<bool> ExistAsync(Guid id);
        Task CreateRequestForCommandAsync<T>(Guid id);
    }
}
