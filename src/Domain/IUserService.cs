namespace Ixdalin.Alarms.Domain
{
    /// <summary>
    /// Gives the current user, or null when the request has none.
    /// </summary>
    public interface IUserService
    {
        User GetUser();
    }
}
