/*
 * Checks the idempotency records that RequestManager keeps. A command id is absent before it is
 * recorded and present afterwards under the command type's name, and recording it again throws
 * AlarmDomainException. The second context reads what the first one saved rather than entities it
 * tracks itself.
 */
using System;
using System.Threading.Tasks;
using Ixdalin.Alarms.Domain.Exceptions;
using Ixdalin.Alarms.Infrastructure.Idempotency;
using Xunit;

namespace Ixdalin.Alarms.Infrastructure.Tests
{
    public class RequestManagerTests
    {
        /// <summary>
        /// Empty type used only as the generic argument whose name gets stored.
        /// </summary>
        private class RaiseAlarmCommand
        {
        }

        [Fact]
        public async Task ACommandIdIsRecordedOnceWithTheCommandsTypeName()
        {
            using var database = new AlarmDatabase();
            var id = Guid.NewGuid();

            using (var context = database.CreateContext())
            {
                var manager = new RequestManager(context);
                Assert.False(await manager.ExistAsync(id));
                await manager.CreateRequestForCommandAsync<RaiseAlarmCommand>(id);
            }

            using (var context = database.CreateContext())
            {
                var manager = new RequestManager(context);
                Assert.True(await manager.ExistAsync(id));
                Assert.Equal(nameof(RaiseAlarmCommand), (await context.FindAsync<ClientRequest>(id)).Name);
                await Assert.ThrowsAsync<AlarmDomainException>(() => manager.CreateRequestForCommandAsync<RaiseAlarmCommand>(id));
            }
        }
    }
}
