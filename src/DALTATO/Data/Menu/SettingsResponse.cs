/*
 * Maps a settings record from JSON: a numeric id, an org string, a data type and raw data kept as
 * an unparsed string.
 */
using Newtonsoft.Json;

namespace DALTATO.Data.Menu;

public class SettingsResponse
{
	[JsonProperty("id")]
	public int Id { get; set; }

	[JsonProperty("org")]
	public string OrgId { get; set; }

	[JsonProperty("data_type")]
	public string DataType { get; set; }

	[JsonProperty("raw_data")]
	public string RawData { get; set; }
}
