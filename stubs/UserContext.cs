// Stand-in for the maker's message broker contracts package, which is not served: only the type
// name is used, by AlarmContextDesignFactory's NullUserService, so the class is empty.
namespace Ixdalin.MessageBroker.Contracts.Payloads
{
    public class UserContext
    {
    }
}
