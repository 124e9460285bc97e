/*
 * Result of cancelling a payment, carrying only the payment system key.
 */
using Newtonsoft.Json;

namespace LormeDor.Front.Plugins.JsonRPC.DTO
{
    public class PaymentCancelResult
    {
        [JsonProperty("paymentSystemKey")]
        public string PaymentSystemKey { get; set; }
    }
}
