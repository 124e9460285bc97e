/*
 * Describes one wallet: an id, a name, an integer-only flag and a decimal balance, serialized as
 * id, name, isInteger and balance. The only constructor sets all four values.
 */
using Newtonsoft.Json;
using System;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

/// <summary>
/// Wallet info model
/// </summary>
public class UserWallet
{
    public UserWallet(Guid walletId, string walletName, bool isInteger, decimal balance)
    {
        WalletId = walletId;
        WalletName = walletName;
        IsInteger = isInteger;
        Balance = balance;
    }

	[JsonProperty("id")]
	public Guid WalletId { get; set; }

	[JsonProperty("name")]
	public string WalletName { get; set; }

	[JsonProperty("isInteger")]
	public bool IsInteger { get; set; }

	[JsonProperty("balance")]
	public decimal Balance { get; set; }
}
