/*
 * Checks order, basket and guest DTOs: the JSON names they use on the way out and back in, and the
 * equality rules for order lines. Dish builds a dish with zero sums, one-unit simple modifiers and
 * no group modifiers, so the equality tests vary only the base item, amount and modifiers. The Rpc
 * types get the same round trip under their own JSON shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LormeDor.Plugin.Front.SmartKiosk.DTOs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static LormeDor.SmartKiosk.Tests.Ids;
using Rpc = LormeDor.Front.Plugins.JsonRPC.DTO;

namespace LormeDor.SmartKiosk.Tests;

public class OrderTests
{
	/// <summary>
	/// Arguments run base item, two nulls, amount, a zero sum, then the modifier lists. Each simple
	/// modifier gets amount 1 and sum 0.
	/// </summary>
	static NewOrderRequestDish Dish(Guid baseItem, int amount, params Guid[] simpleModifiers) =>
		new NewOrderRequestDish(baseItem, null, null, amount, 0m,
			simpleModifiers.Select(m => new NewOrderRequestProductModifier(1, 0m, m)).ToList(),
			new List<NewOrderRequestGroupModifier>());

	[Fact]
	public void OrderAndBasketRoundTripUnderJsonNames()
	{
		var order = new NewOrderRequest
		{
			GuestId = "guest-1",
			Payments = new Dictionary<string, int> { ["card"] = 450 },
			LoyaltyProgram = new LoyaltyProgram
			{
				GuestData = new List<GuestInfo> { new GuestInfo { Id = "g1", Identifier = "+79000000000", IdentifierType = IdentifierType.PHONE } },
				UserWallets = new List<UserWallet> { new UserWallet(Id(1), "Bonus", true, 120m) }
			}
		};
		// JObject.FromObject writes the serializer's JSON names, so the keys looked up below check
		// the mapping.
		var orderJson = JObject.FromObject(order);
		// IdentifierType.PHONE is written as the number 2, which matches identifierType 2 in the
		// guest reply further down.
		Assert.Equal(2, (int)orderJson["loyaltyProgram"]["guestData"][0]["identifierType"]);
		Assert.Equal("Bonus", (string)orderJson["loyaltyProgram"]["userWallets"][0]["name"]);
		var readOrder = orderJson.ToObject<NewOrderRequest>();
		Assert.Equal(IdentifierType.PHONE, readOrder.LoyaltyProgram.GuestData[0].IdentifierType);
		Assert.Equal(Id(1), readOrder.LoyaltyProgram.UserWallets[0].WalletId);
		Assert.Equal(450, readOrder.Payments["card"]);

		// The dish sum of 250m and the simple modifier's 30m are both read back after the round
		// trip.
		var dish = new NewOrderRequestDish(Id(2), Id(3), null, 1, 250m,
			new List<NewOrderRequestProductModifier> { new NewOrderRequestProductModifier(1, 30m, Id(4)) },
			new List<NewOrderRequestGroupModifier> { new NewOrderRequestGroupModifier(Id(5), Id(6), 2, 0m) });
		var basket = new BasketContent();
		basket.Dishes.Add(dish);
		// The package is built from Id(7), base item Id(8), and one group Id(9) holding the same
		// dish, plus a meta dictionary and amount 1.
		basket.DishPackages.Add(new NewOrderRequestPackage(Id(7), Id(8),
			new List<NewOrderRequestPackageGroup> { new NewOrderRequestPackageGroup(Id(9), dish) },
			new Dictionary<string, string> { ["name"] = "Lunch" }, 1));

		// UserSessionId is written under the key userSession.
		var submitJson = JsonConvert.SerializeObject(new SubmitBasketResponse(basket, "r1", "session-1"));
		Assert.Equal("session-1", (string)JObject.Parse(submitJson)["userSession"]);
		var submitted = JsonConvert.DeserializeObject<SubmitBasketResponse>(submitJson);
		Assert.Equal("session-1", submitted.UserSessionId);
		var readDish = submitted.BasketContent.Dishes.Single();
		Assert.Equal(250m, readDish.Sum);
		// In NewOrderRequestGroupModifier the second argument, Id(6), is ProductId.
		Assert.Equal(Id(6), readDish.GroupModifiers[0].ProductId);
		Assert.Equal(30m, readDish.SimpleModifiers[0].Sum);

		// OrderInfo round trips with its basket, so the package and the dish nested in its group
		// come back intact.
		var info = JsonConvert.DeserializeObject<OrderInfo>(JsonConvert.SerializeObject(new OrderInfo(basket, "A-12", true)));
		var package = info.BasketContent.DishPackages.Single();
		Assert.Equal("A-12", info.Number);
		Assert.Equal(Id(8), package.BaseItemId);
		Assert.Equal("Lunch", package.Meta["name"]);
		Assert.Equal(Id(9), package.Groups[0].Id);
		Assert.Equal(Id(2), package.Groups[0].Dish.BaseItemId);
	}

	[Fact]
	public void OrderLinesEqualByAmountAndItemWhateverTheSum()
	{
		// Modifier lines compare by amount and product and ignore Sum. Sums of 10 and 99 still
		// match, but amount 1 against amount 2 does not.
		Assert.True(new NewOrderRequestProductModifier(1, 10m, Id(1)).Equals(new NewOrderRequestProductModifier(1, 99m, Id(1))));
		Assert.False(new NewOrderRequestProductModifier(1, 10m, Id(1)).Equals(new NewOrderRequestProductModifier(2, 10m, Id(1))));
		// Group modifiers also ignore Sum, but a different first argument (Id(2) against Id(3))
		// breaks equality.
		Assert.True(new NewOrderRequestGroupModifier(Id(2), Id(1), 1, 10m).Equals(new NewOrderRequestGroupModifier(Id(2), Id(1), 1, 0m)));
		Assert.False(new NewOrderRequestGroupModifier(Id(2), Id(1), 1, 10m).Equals(new NewOrderRequestGroupModifier(Id(3), Id(1), 1, 10m)));

		Assert.False(Dish(Id(5), 1).Equals(Dish(Id(5), 2)));
		Assert.False(Dish(Id(5), 1).Equals(Dish(Id(6), 1)));
		// Two equal dishes collapse into one HashSet entry, so GetHashCode agrees with Equals.
		Assert.Single(new HashSet<NewOrderRequestDish> { Dish(Id(5), 1), Dish(Id(5), 1) });
		// Package groups compare by their dish and ignore the group Id, so Id(7) and Id(8) match
		// when the dishes match.
		Assert.True(new NewOrderRequestPackageGroup(Id(7), Dish(Id(5), 1)).Equals(new NewOrderRequestPackageGroup(Id(8), Dish(Id(5), 1))));
		Assert.False(new NewOrderRequestPackageGroup(Id(7), Dish(Id(5), 1)).Equals(new NewOrderRequestPackageGroup(Id(7), Dish(Id(6), 1))));
	}

	[Fact]
	public void DishesCompareModifiersByContent()
	{
		var first = Id(1);
		var second = Id(2);
		// Each Dish call builds new modifier lists, so a true result means the lists are compared
		// by content, not by reference.
		Assert.True(Dish(Id(5), 1, first).Equals(Dish(Id(5), 1, first)));
		Assert.False(Dish(Id(5), 1, first).Equals(Dish(Id(5), 1, second)));

		var withGroupModifier = Dish(Id(5), 1, first);
		// One extra group modifier is enough to make the dishes differ.
		withGroupModifier.GroupModifiers.Add(new NewOrderRequestGroupModifier(Id(2), Id(3), 1, 0m));
		Assert.False(Dish(Id(5), 1, first).Equals(withGroupModifier));
	}

	[Fact]
	public void GuestAndPaymentRepliesReadFromJson()
	{
		// The guest reply nests guestData and maps the wallet keys id and name to WalletId and
		// WalletName.
		var guest = JsonConvert.DeserializeObject<GuestData>("""
			{"guestData":{"guestId":"g1","guestName":"Anna","identifier":"+79000000000","identifierType":2},
			 "userWallets":[{"id":"00000000-0000-0000-0000-000000000001","name":"Bonus","isInteger":true,"balance":120.5}],
			 "certificateInfo":{"balance":500.25,"number":"C-1","ownerName":"Anna"},
			 "points":120,"pointsEquiv":60,"pointsEnabled":true,"phoneNumber":"+79000000000","cardTrack":"T1","failHold":true}
			""");
		Assert.Equal(IdentifierType.PHONE, guest.GuestData.IdentifierType);
		var wallet = guest.UserWallets.Single();
		Assert.Equal((Id(1), "Bonus", true, 120.5m), (wallet.WalletId, wallet.WalletName, wallet.IsInteger, wallet.Balance));
		Assert.Equal(500.25m, guest.Certificate.Balance);
		// failOrder is absent, so FailOrder reads as false.
		Assert.Equal((120, 60, "T1", true, false), (guest.Points, guest.PointsEquiv, guest.CardTrack, guest.FailHold, guest.FailOrder));

		var authHold = JsonConvert.DeserializeObject<AuthHoldResult>("""{"paymentSystemKey":"card","extPaymentValidate":"yes","points":5,"pointsEquiv":3}""");
		// The JSON key extPaymentValidate fills ExtPaymentvalidate.
		Assert.Equal(("card", "yes", 5, 3), (authHold.PaymentSystemKey, authHold.ExtPaymentvalidate, authHold.Points, authHold.PointsEquiv));

		// The receipt keeps its template and its arguments dictionary as given.
		var hold = JsonConvert.DeserializeObject<PaymentHoldResult>("""
			{"paymentSystemKey":"card","approvedSum":450,"receipt":{"template":"Paid {sum}","arguments":{"sum":"450"}}}
			""");
		Assert.Equal(450, hold.ApprovedSum);
		Assert.Equal("450", hold.Receipt.Arguments["sum"]);

		var calculated = JsonConvert.DeserializeObject<CalculateAndHoldResult>("""
			{"paymentTypeId":"00000000-0000-0000-0000-000000000002","holdTransactionId":"h-1","maxSum":300}
			""");
		Assert.Equal((Id(2), "h-1", 300), (calculated.PaymentTypeId, calculated.HoldTransactionId, calculated.MaxSum));

		Assert.Equal(200, JsonConvert.DeserializeObject<Loyalty>("""{"maxSum":200}""").MaxSum);
	}

	[Fact]
	public void OtherVersionOrderAndGuestRoundTrip()
	{
		var order = new Rpc.NewOrderRequest
		{
			GuestId = "g1",
			Dishes = new[] { new Rpc.NewOrderRequestDish { Id = Id(1), Amount = 2, SimpleModifiers = new[] { new Rpc.NewOrderRequestProductModifier { ProductId = Id(2), Amount = 1 } } } },
			DishPackages = new[] { new Rpc.NewOrderRequestPackage { Id = Id(3), Amount = 1, Groups = new[] { new Rpc.NewOrderRequestPackageGroup { Id = Id(4), Dish = new Rpc.NewOrderRequestDish { Id = Id(5), Amount = 1 } } } } }
		};
		var json = JObject.FromObject(order);
		// Rpc packages are written under the key packages, with each group's dish nested inside.
		Assert.Equal(Id(5), (Guid)json["packages"][0]["groups"][0]["dish"]["id"]);
		var read = json.ToObject<Rpc.NewOrderRequest>();
		Assert.Equal((2, Id(2)), (read.Dishes[0].Amount, read.Dishes[0].SimpleModifiers[0].ProductId));
		Assert.Equal(Id(5), read.DishPackages.Single().Groups.Single().Dish.Id);

		// The Rpc GuestData reply is flat: guestId and guestName fill Id and Name.
		var guest = JsonConvert.DeserializeObject<Rpc.GuestData>("""
			{"guestId":"g1","guestName":"Anna","points":10,"pointsEquiv":5,"pointsEnabled":true,"phoneNumber":"+79000000000","failOrder":true}
			""");
		Assert.Equal(("g1", "Anna", 10, 5), (guest.Id, guest.Name, guest.Points, guest.PointsEquiv));
		// failHold is absent, so FailHold reads as false while FailOrder is true.
		Assert.Equal(("+79000000000", false, true), (guest.PhoneNumber, guest.FailHold, guest.FailOrder));
	}
}
