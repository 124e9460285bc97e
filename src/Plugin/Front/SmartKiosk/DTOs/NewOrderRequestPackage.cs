/*
 * Describes a package in an order: its id, base item, groups that each hold one dish, string
 * metadata and an amount. It declares no Equals, so two instances are equal only when they are the
 * same object.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class NewOrderRequestPackage
{
	public NewOrderRequestPackage(Guid id, Guid baseItemId, List<NewOrderRequestPackageGroup> groups,
		Dictionary<string, string> meta, int amount)
	{
		BaseItemId = baseItemId;
		Id = id;
		Groups = groups;
		Meta = meta;
		Amount = amount;
	}

	[JsonProperty("baseItemId")]
	public Guid BaseItemId { get; set; }

	[JsonProperty("groups")]
	public List<NewOrderRequestPackageGroup> Groups { get; set; }

	[JsonProperty("meta")]
	public Dictionary<string, string> Meta { get; set; }

	[JsonProperty("amount")]
	public int Amount { get; set; }

	[JsonProperty("id")]
	public Guid Id { get; set; }
}
