/*
 * Wraps a basket's contents with a revision string and a user session id. The only constructor
 * sets all three, and UserSessionId is written to JSON as "userSession".
 */
using Newtonsoft.Json;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class SubmitBasketResponse
{
	public SubmitBasketResponse(BasketContent basketContent, string revision, string userSessionId)
	{
		BasketContent = basketContent;
		Revision = revision;
		UserSessionId = userSessionId;
	}

	[JsonProperty("basketContent")]
	public BasketContent BasketContent { get; set; }

	[JsonProperty("revision")]
	public string Revision { get; set; }

	[JsonProperty("userSession")]
	public string UserSessionId { get; set; }
}
