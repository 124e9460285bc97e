/*
 * Holds an order number, a production flag and extra info. Only the flag has an explicit JSON
 * name, and AdditionalInfo starts empty.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class CreateOrderResponse
{
	public int Number { get; set; }
	[JsonProperty("requiresProduction")]
	public bool RequiresProduction { get; set; }
	public List<object> AdditionalInfo { get; set; } = new List<object>();
}
