using System.Threading.Tasks;

namespace Ixtebex.Client.Services
{
    /// <summary>
    /// The id this phone sends to the server, the same on every launch.
    /// </summary>
    public interface IUniqueDeviceIdService
    {
        Task<string> GetUniqueDeviceIdAsync();
    }
}
