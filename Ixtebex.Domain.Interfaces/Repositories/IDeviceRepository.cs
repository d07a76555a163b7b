using Ixtebex.Domain.Models.Data;

namespace Ixtebex.Domain.Interfaces.Repositories
{
    /// <summary>
    /// Storage for the user's computers.
    /// </summary>
    public interface IDeviceRepository : IBaseRepository<Device>
    {
    }
}
