/*
 * Three small result payloads. Two of them pair a payment type Guid with an integer maxSum, and
 * CalculateAndHoldResult also carries a hold transaction id string.
 */
using Newtonsoft.Json;
using System;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs {
    public class CalculateAndHoldResult
    {
        [JsonProperty("paymentTypeId")]
        public Guid PaymentTypeId { get; set; }

        [JsonProperty("holdTransactionId")]
        public string HoldTransactionId { get; set; }

        [JsonProperty("maxSum")]
        public int MaxSum { get; set; }

    }

    public class CalculateResult
    {
        [JsonProperty("paymentTypeId")]
        public Guid PaymentTypeId { get; set; }

        [JsonProperty("maxSum")]
        public int MaxSum { get; set; }

    }

    /// <summary>
    /// Only one value is returned here: the transport order Guid.
    /// </summary>
    public class CheckinResult
    {

        [JsonProperty("transportOrderId")]
        public Guid TransportOrderId { get; set; }

    }
}
