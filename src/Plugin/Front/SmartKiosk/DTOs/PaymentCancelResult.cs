/*
 * Maps a single JSON field, the payment system key, for a cancel result.
 */
using Newtonsoft.Json;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class PaymentCancelResult
{
	[JsonProperty("paymentSystemKey")]
	public string PaymentSystemKey { get; set; }
}
