/*
 * Maps a hold result: a payment system key, an approved sum as a whole number, and a receipt.
 */
using Newtonsoft.Json;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class PaymentHoldResult
{
	[JsonProperty("paymentSystemKey")]
	public string PaymentSystemKey { get; set; }
	[JsonProperty("approvedSum")]
	public int ApprovedSum { get; set; }
	[JsonProperty("receipt")]
	public Receipt Receipt { get; set; }
}
