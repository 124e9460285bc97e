/*
 * Maps a certificate's decimal balance, its number and its owner name from camelCase JSON fields.
 */
using Newtonsoft.Json;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class Certificate
{
	[JsonProperty("balance")]
	public decimal Balance { get; set; }

	[JsonProperty("number")]
	public string Number { get; set; }

	[JsonProperty("ownerName")]
	public string OwnerName { get; set; }
}
