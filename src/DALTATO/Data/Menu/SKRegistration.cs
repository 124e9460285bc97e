/*
 * Carries an optional company id and a company name under camelCase JSON names.
 */
using Newtonsoft.Json;
using System;

namespace DALTATO.Data.Menu;

public class SKRegistration
{
	[JsonProperty("companyId")]
	public Guid? CompanyId { get; set; }

	[JsonProperty("companyName")]
	public string CompanyName { get; set; }
}
