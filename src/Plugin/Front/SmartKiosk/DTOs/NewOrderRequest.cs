/*
 * Shapes the JSON body for a new order: origin, guest, inside flag, locator, receipt method,
 * payments, transaction data, a paid-on-kiosk flag and optional loyalty data. LoyaltyProgram
 * bundles guest records and wallets. GuestInfo maps each guest's id and name to guestId and
 * guestName, along with an identifier and its type.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class NewOrderRequest
{
	[JsonProperty("originId")]
	public Guid? OriginId { get; set; }

	[JsonProperty("guestId")]
	public string GuestId { get; set; }

	[JsonProperty("inside")]
	public bool Inside { get; set; }

	[JsonProperty("locatorNum")]
	public string LocatorNum { get; set; }

	[JsonProperty("receiptDeliveryMethod")]
	public string ReceiptDeliveryMethod { get; set; }

	/// <summary>
	/// Values are int, so each payment amount here is a whole number keyed by a string.
	/// </summary>
	[JsonProperty("payments")]
	public Dictionary<string, int> Payments { get; set; }

	[JsonProperty("transactionData")]
	public Dictionary<string, object> TransactionData { get; set; }

	[JsonProperty("paidOnKiosk")]
	public bool PaidOnKiosk { get; set; }

	[JsonProperty("loyaltyProgram")]
	public LoyaltyProgram LoyaltyProgram { get; set; }
}

public class LoyaltyProgram
{
	[JsonProperty("guestData")]
	public List<GuestInfo> GuestData { get; set; }
	[JsonProperty("userWallets")]
	public List<UserWallet> UserWallets { get; set; }
}

public class GuestInfo
{
	[JsonProperty("guestId")]
	public string Id { get; set; }
	[JsonProperty("guestName")]
	public string Name { get; set; }
	[JsonProperty("identifier")]
	public string Identifier { get; set; }
	[JsonProperty("identifierType")]
	public IdentifierType IdentifierType { get; set; }
}
