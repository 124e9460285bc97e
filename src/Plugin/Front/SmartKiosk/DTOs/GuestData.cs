/*
 * Extends a guest identification result with a phone number, a card track and two failure flags,
 * serialized in the same JSON object as the inherited fields.
 */
using Newtonsoft.Json;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class GuestData : GuestIdentificationResult
{
	[JsonProperty("phoneNumber")]
	public string PhoneNumber { get; set; }
	
	[JsonProperty("cardTrack")]
	public string CardTrack { get; set; }

	[JsonProperty("failHold")]
	public bool FailHold { get; set; }
	
	[JsonProperty("failOrder")]
	public bool FailOrder { get; set; }
}
