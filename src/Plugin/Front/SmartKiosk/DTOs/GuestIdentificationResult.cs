/*
 * Gathers guest details, wallets, a certificate, points and their equivalent, a points-enabled
 * flag and a lock code. GuestInfo and UserWallet are the same types that LoyaltyProgram in
 * NewOrderRequest holds, where guests come as a list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class GuestIdentificationResult
{
	[JsonProperty("guestData")]
	public GuestInfo GuestData { get; set; }
	[JsonProperty("userWallets")]
	public List<UserWallet> UserWallets { get; set; }
	[JsonProperty("certificateInfo")]
	public Certificate Certificate { get; set; }
	[JsonProperty("pointsEquiv")]
	public int PointsEquiv { get; set; }
	[JsonProperty("pointsEnabled")]
	public bool PointsEnabled { get; set; }
	[JsonProperty("lockCode")]
	public string LockCode { get; set; }
	[JsonProperty("points")]
	public int Points { get; set; }
}
