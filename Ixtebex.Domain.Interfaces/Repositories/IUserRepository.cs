/*
 * Adds a lookup of the logged-in user to the User repository contract.
 */
using Ixtebex.Domain.Models.Data;

namespace Ixtebex.Domain.Interfaces.Repositories
{
    public interface IUserRepository : IBaseRepository<User>
    {
        User GetCurrentlyLoggedInUser();
    }
}
