/*
 * Maps a JSON result with a payment system key, an external payment validation string and two
 * integer point values.
 */
using Newtonsoft.Json;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class AuthHoldResult
{
	[JsonProperty("paymentSystemKey")]
	public string PaymentSystemKey { get; set; }

	[JsonProperty("extPaymentValidate")]
	public string ExtPaymentvalidate { get; set; }

	[JsonProperty("points")]
	public int Points { get; set; }

	[JsonProperty("pointsEquiv")]
	public int PointsEquiv { get; set; }
}
