using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

/// <summary>
/// Dish line; the parameterless constructor allows deserialization, and the other one sets every
/// field.
/// </summary>
public class NewOrderRequestDish
{
	public NewOrderRequestDish()
	{
	}

	public NewOrderRequestDish(Guid baseItemId, Guid? id, Guid? size, int amount, decimal sum,
		List<NewOrderRequestProductModifier> simpleModifiers, List<NewOrderRequestGroupModifier> groupModifiers)
	{
		this.BaseItemId = baseItemId;
		Id = id;
		Amount = amount;
		Size = size;
		Sum = sum;
		SimpleModifiers = simpleModifiers;
		GroupModifiers = groupModifiers;
	}

	[JsonProperty("baseItemId")]
	public Guid BaseItemId { get; set; }

	[JsonProperty("id")]
	public Guid? Id { get; set; }

	[JsonProperty("amount")]
	public int Amount { get; set; }

	[JsonProperty("size")]
	public Guid? Size { get; set; }

	/// <summary>
	/// NullValueHandling has no effect on a non-nullable decimal, so zero is still written.
	/// </summary>
	[JsonProperty("sum", NullValueHandling = NullValueHandling.Ignore)]
	public decimal Sum { get; set; }

	[JsonProperty("simpleModifiers")]
	public List<NewOrderRequestProductModifier> SimpleModifiers { get; set; }

	[JsonProperty("groupModifiers")]
	public List<NewOrderRequestGroupModifier> GroupModifiers { get; set; }

	/// <summary>
	/// Hash uses Amount and BaseItemId, so equal dishes share a hash.
	/// </summary>
	public override int GetHashCode()
	{
		return HashCode.Combine(Amount, BaseItemId);
	}

	/// <summary>
	/// Equality considers Amount and BaseItemId, plus both modifier lists by content, each modifier
	/// by its own Equals; a null modifier list on either dish throws.
	/// </summary>
	public override bool Equals(object newOrderRequestDish)
	{
		var dish = newOrderRequestDish as NewOrderRequestDish;
		if (dish == null) return false;

		var isEqualGroupModifiers = dish.GroupModifiers.SequenceEqual(GroupModifiers);
		var isEqualProductModifiers = dish.SimpleModifiers.SequenceEqual(SimpleModifiers);

		return this.Amount == dish.Amount && this.BaseItemId == dish.BaseItemId &&
			isEqualGroupModifiers && isEqualProductModifiers;
	}
}
