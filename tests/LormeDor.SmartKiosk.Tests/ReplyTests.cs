/*
 * Checks the JSON shape of server replies. AuthResponse is checked for its keys and version
 * fields, and other replies are read back from JSON, some with dynamic parts. Correlation ids are
 * random guids written into the JSON, so the value read back must match exactly.
 */
using System;
using System.Collections.Generic;
using LormeDor.Plugin.Back.SmartKiosk.Enums;
using LormeDor.Plugin.Front.SmartKiosk.DTOs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace LormeDor.SmartKiosk.Tests;

public class ReplyTests
{
	[Fact]
	public void AuthResponseCarriesStateModeAndLibraryVersion()
	{
		// AuthResponse keys keep their PascalCase names, and WorkingState.Preorder is written as
		// 12.
		var json = JObject.Parse(JsonConvert.SerializeObject(new AuthResponse { SessionState = true, WorkingMode = WorkingState.Preorder }));
		var version = typeof(AuthResponse).Assembly.GetName().Version;

		Assert.True((bool)json["SessionState"]);
		Assert.Equal(12, (int)json["WorkingMode"]);
		// Patch must equal the assembly version's Build, and Revision must equal its
		// MinorRevision, the low 16 bits of the revision number.
		Assert.Equal(
			(version.Major, version.Minor, version.Build, version.MinorRevision),
			((int)json["Major"], (int)json["Minor"], (int)json["Patch"], (int)json["Revision"]));
	}

	[Fact]
	public void ServerRepliesReadFromJson()
	{
		var json = JsonConvert.SerializeObject(new OrderInfoResponse("A-12", true, new List<dynamic> { "ready" }));
		// The reply wraps its fields in an orderInfo object.
		Assert.StartsWith("{\"orderInfo\":{", json);
		var orderInfo = JsonConvert.DeserializeObject<OrderInfoResponse>(json).OrderInfo;
		Assert.Equal(("A-12", true, "ready"), (orderInfo.Number, orderInfo.RequiresProduction, (string)orderInfo.AdditionalInfo[0]));

		var created = JsonConvert.DeserializeObject<CreateOrderResponse>("""{"number":12,"requiresProduction":true,"additionalInfo":["x"]}""");
		Assert.Equal((12, true, 1), (created.Number, created.RequiresProduction, created.AdditionalInfo.Count));

		var dish = JsonConvert.DeserializeObject<GetDishResult>("""{"product":{"name":"Burger"},"dish":{"amount":1.5,"readonly":true}}""");
		// Product is dynamic, so name is read straight off the JSON. Dish maps amount to a decimal
		// and readonly to a bool.
		Assert.Equal(("Burger", 1.5m, true), ((string)dish.Product.name, dish.Dish.Amount, dish.Dish.Readonly));

		var correlationId = Guid.NewGuid();
		// The $$ raw string marks interpolation with double braces, so single braces stay literal
		// JSON.
		var token = JsonConvert.DeserializeObject<TokenResponse>($$"""{"correlationId":"{{correlationId}}","token":"t-1"}""");
		Assert.Equal((correlationId, "t-1"), (token.CorrelationId, token.Token));
		var error = JsonConvert.DeserializeObject<TRNErrorDescription>($$"""{"correlationId":"{{correlationId}}","errorDescription":"bad"}""");
		Assert.Equal((correlationId, "bad"), (error.CorrelationId, error.ErrorDescription));
	}
}
