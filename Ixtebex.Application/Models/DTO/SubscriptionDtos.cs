using Ixtebex.Application.Models.Enums;

namespace Ixtebex.Application.Models.DTO
{
    /// <summary>
    /// A subscription product with its price in micros and as the store shows it.
    /// </summary>
    public class SubscriptionPlanDto
    {
        public SubscriptionTypeDto Plan { get; set; }
        public long MicrosPrice { get; set; }
        public string LocalizedPrice { get; set; }
    }

    public class PurchaseResultDto
    {
        public bool IsPurchased { get; set; }
    }
}
