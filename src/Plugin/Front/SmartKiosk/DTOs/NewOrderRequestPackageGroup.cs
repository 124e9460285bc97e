/*
 * Pairs a package group id with the dish chosen for it.
 */
using System;
using Newtonsoft.Json;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class NewOrderRequestPackageGroup
{
	public NewOrderRequestPackageGroup(Guid id, NewOrderRequestDish dish)
	{
		Id = id;
		Dish = dish;
	}

	[JsonProperty("id")]
	public Guid Id { get; set; }

	[JsonProperty("dish")]
	public NewOrderRequestDish Dish { get; set; }

	/// <summary>
	/// Only Dish matters: Equals uses NewOrderRequestDish.Equals and ignores Id; a null Dish hashes
	/// to 0, and a null Dish on the other group throws.
	/// </summary>
	public override int GetHashCode()
	{
		return Dish?.GetHashCode() ?? 0;
	}

	public override bool Equals(object packageGroupObj)
	{
		var packageGroup = packageGroupObj as NewOrderRequestPackageGroup;
		if (packageGroup == null) return false;

		return packageGroup.Dish.Equals(Dish);
	}
}
