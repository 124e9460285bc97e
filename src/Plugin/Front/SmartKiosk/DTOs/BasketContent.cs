/*
 * Groups a basket's dishes and packages. Both public fields start as empty lists, so a new basket
 * has no null collections.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class BasketContent
{
	[JsonProperty("dishes")]
	public List<NewOrderRequestDish> Dishes = new List<NewOrderRequestDish>();

	[JsonProperty("packages")]
	public List<NewOrderRequestPackage> DishPackages = new List<NewOrderRequestPackage>();
}
