using System.Collections.Generic;
using System.Linq;
using Ixtebex.Domain.Models.Data;

namespace Ixtebex.Application.Models.DTO
{
    public class UserDto
    {
        public string Id { get; }
        public string Name { get; }
        public string Email { get; }
        public bool IsActive { get; }
        public bool IsPremium { get; }
        public List<DeviceDto> Devices { get; }

        public UserDto(User user)
        {
            Id = user.Id;
            Name = user.Name;
            Email = user.Email;
            IsActive = user.IsActive;
            IsPremium = user.IsPremium;
            Devices = (user.Devices ?? new List<Device>()).Select(device => new DeviceDto(device)).ToList();
        }
    }
}
