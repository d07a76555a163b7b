namespace Ixtebex.Infrastructure.Data.Repositories
{
    using Ixtebex.Domain.Interfaces.Repositories;
    using Ixtebex.Domain.Models.Data;


    /// <summary>
    /// DeviceRepository.
    /// </summary>
    public class DeviceRepository: LiteDbRepository<Device>, IDeviceRepository
    {       
    }
}
