/*
 * Holds a receipt template string together with named string arguments.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class Receipt
{
	[JsonProperty("template")]
	public string Template { get; set; }
	[JsonProperty("arguments")]
	public Dictionary<string, string> Arguments { get; set; }
}
