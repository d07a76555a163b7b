namespace Ixtebex.Domain.Models.Enums
{
    public enum DeviceType
    {
        UNKNOWN
    }
}
