/*
 * Refit HTTP contract for in-app purchase endpoints under the Apple path, fetching subscription
 * products and posting a receipt to be verified.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixtebex.Domain.Models.Data;
using Ixtebex.Domain.Models.Requests;
using Refit;

namespace Ixtebex.Domain.Interfaces.DataProviders
{
    public interface ISubscriptionDataProvider
    {
        [Headers("Authorization: Bearer")]
        [Get("/iap/apple/auth/products")]
        Task<List<SubscriptionPlan>> GetSubscriptionProductsAsync();

        /// <summary>
        /// Nothing is returned, so a caller learns only whether the request succeeded.
        /// </summary>
        [Headers("Authorization: Bearer")]
        [Post("/iap/apple/auth/verifyReceipt")]
        Task VerifyReceiptAsync(
            [Body] ReceiptValidationRequest receiptValidationRequest);
    }
}
