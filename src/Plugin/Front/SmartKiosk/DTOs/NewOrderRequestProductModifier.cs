/*
 * Represents a simple modifier on an order dish: amount, sum and product id, all set by the only
 * constructor.
 */
using System;
using Newtonsoft.Json;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class NewOrderRequestProductModifier
{
	public NewOrderRequestProductModifier(int amount, decimal sum, Guid productId)
	{
		Amount = amount;
		Sum = sum;
		ProductId = productId;
	}

	[JsonProperty("amount")]
	public int Amount { get; set; }

	[JsonProperty("sum", NullValueHandling = NullValueHandling.Ignore)]
	public decimal Sum { get; set; }

	[JsonProperty("productId")]
	public Guid ProductId { get; set; }

	public override int GetHashCode()
	{
		return HashCode.Combine(Amount, ProductId);
	}

	/// <summary>
	/// Equality and hash ignore Sum, so (2, 10.50, P) equals (2, 12.00, P).
	/// NewOrderRequestDish.Equals therefore treats two modifier lists as matching when their
	/// amounts and products line up in order.
	/// </summary>
	public override bool Equals(object productModifierObj)
	{
		var productModifier = productModifierObj as NewOrderRequestProductModifier;

		if (productModifier == null)
		{
			return false;
		}

		return this.Amount == productModifier.Amount && this.ProductId == productModifier.ProductId;
	}
}
