/*
 * Represents a group modifier on an order dish: its group, product, amount and sum, all set by the
 * only constructor.
 */
using System;
using Newtonsoft.Json;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class NewOrderRequestGroupModifier
{
	public NewOrderRequestGroupModifier(Guid groupId, Guid productId, int amount, decimal sum)
	{
		GroupId = groupId;
		ProductId = productId;
		Amount = amount;
		Sum = sum;
	}

	[JsonProperty("groupId")]
	public Guid GroupId { get; set; }

	[JsonProperty("productId")]
	public Guid ProductId { get; set; }

	[JsonProperty("amount")]
	public int Amount { get; set; }

	[JsonProperty("sum", NullValueHandling = NullValueHandling.Ignore)]
	public decimal Sum { get; set; }

	public override int GetHashCode()
	{
		return HashCode.Combine(Amount, ProductId, GroupId);
	}

	/// <summary>
	/// Equality and hash use Amount, ProductId and GroupId but not Sum, so modifiers that differ
	/// only in sum compare equal. NewOrderRequestDish.Equals depends on this when it compares group
	/// modifier lists in order with SequenceEqual.
	/// </summary>
	public override bool Equals(object groupModifierObj)
	{
		var groupModifier = groupModifierObj as NewOrderRequestGroupModifier;

		if (groupModifier == null)
		{
			return false;
		}

		return this.Amount == groupModifier.Amount && this.ProductId == groupModifier.ProductId && GroupId == groupModifier.GroupId;
	}
}
