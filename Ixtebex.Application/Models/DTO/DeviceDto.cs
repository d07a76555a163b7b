using System.ComponentModel;
using System.Runtime.CompilerServices;
using Ixtebex.Application.Models.Enums;
using Ixtebex.Domain.Models.Data;

namespace Ixtebex.Application.Models.DTO
{
    /// <summary>
    /// A computer as the side menu binds it; the shutdown options are expanded while the timer is
    /// on.
    /// </summary>
    public class DeviceDto : INotifyPropertyChanged
    {
        private bool isSleepPrevented;
        private ShutdownTimerOptionDto shutdownTimer;
        private bool isExpanded;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Id { get; }
        public string Name { get; }

        public bool IsSleepPrevented
        {
            get => isSleepPrevented;
            set
            {
                if (isSleepPrevented == value) return;
                isSleepPrevented = value;
                NotifyPropertyChanged();
            }
        }

        public ShutdownTimerOptionDto ShutdownTimer
        {
            get => shutdownTimer;
            set
            {
                if (shutdownTimer == value) return;
                shutdownTimer = value;
                NotifyPropertyChanged(nameof(IsExpandedShutdownOptions));
                NotifyPropertyChanged();
            }
        }

        public bool IsExpandedShutdownOptions => ShutdownTimer != ShutdownTimerOptionDto.Off;

        public bool IsExpanded
        {
            get => isExpanded;
            set
            {
                if (isExpanded == value) return;
                isExpanded = value;
                NotifyPropertyChanged();
            }
        }

        public DeviceDto(Device device)
        {
            Id = device.Id;
            Name = device.Name;
            isSleepPrevented = device.IsSleepPrevented;
            shutdownTimer = device.ShutdownTimer;
        }

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
