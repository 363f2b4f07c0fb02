/*
 * Records request ids in the alarm context so that a repeated command carrying the same id is
 * refused.
 */
using System;
using System.Threading.Tasks;
using Ixdalin.Alarms.Domain.Exceptions;

namespace Ixdalin.Alarms.Infrastructure.Idempotency
{
    public class RequestManager:IRequestManager
    {
        private readonly AlarmContext _context;

        public RequestManager(AlarmContext context)
        {
            _context = context ?? throw new ArgumentNullException(nameof(context));
        }

        public async Task<bool> ExistAsync(Guid id)
        {
            // FindAsync looks up by primary key and checks the entities the context already tracks
            // before querying.
            var request = await _context.FindAsync<ClientRequest>(id);
            return request != null;
        }

        public async Task CreateRequestForCommandAsync<T>(Guid id)
        {
            var existed = await ExistAsync(id);

            // An id already seen throws AlarmDomainException. Otherwise Name keeps only
            // typeof(T).Name, without namespace; a generic type such as List<string> gives List`1.
            var request = existed ?
                throw new AlarmDomainException($"Request with {id} already exists") :
                new ClientRequest()
                {
                    Id = id,
                    Name = typeof(T).Name,
                    Time = DateTime.UtcNow
                };

            _context.Add(request);

            // SaveChangesAsync commits every pending change in this context, not only the new
            // request.
            await _context.SaveChangesAsync();
        }
    }
}
