/*
 * Checks that the loyalty-program, combo, catalogue and kiosk-settings DTOs read from JSON under
 * their JSON names. Some payloads carry a JSON object encoded as a string (settings, raw_data).
 * For those, the test reads the outer record first and then deserializes that string into its own
 * type. Guids in the JSON are written so that Id(n) rebuilds them for the assertions.
 */
using System;
using System.Linq;
using DALTATO.Data.Menu;
using LormeDor.Plugin.Front.SmartKiosk.DTOs;
using LormeDor.Plugin.Front.SmartKiosk.Menu;
using Newtonsoft.Json;
using Xunit;
using static LormeDor.SmartKiosk.Tests.Ids;

namespace LormeDor.SmartKiosk.Tests;

public class CatalogueTests
{
	[Fact]
	public void LoyaltyProgramSettingsReadIntoTheirShapes()
	{
		// The action and condition settings are escaped JSON strings, not nested objects, so they
		// are read again in a second pass below.
		var program = JsonConvert.DeserializeObject<TRNOrgProgramsInfoBiz>("""
			{"id":"00000000-0000-0000-0000-000000000001","name":"Club","isActive":true,"programType":1,"serviceFrom":null,
			 "walletId":{"value":"w-1"},"marketingCampaigns":[{"id":"00000000-0000-0000-0000-000000000002","name":"Lunch",
			  "orderActionConditionBindings":[{"id":"00000000-0000-0000-0000-000000000003","stopFurtherExecution":true,
			   "actions":[{"typeName":"OrderPercent","settings":"{\"DiscountPercent\":10.5,\"AppliedToDiscountedItems\":true}"}],
			   "conditions":[{"typeName":"ProductInOrder","settings":"{\"CheckedType\":1,\"MaskItems\":[{\"MaskValue\":\"101\",\"MaskType\":0,\"UnitsPrice\":2}],\"ItemsCount\":2}"}]}]}]}
			""");

		// A JSON null for serviceFrom leaves ServiceFrom null instead of failing the read.
		Assert.Null(program.ServiceFrom);
		var binding = program.MarketingCampaigns.Single().OrderActionConditionBindings.Single();
		Assert.True(binding.StopFurtherExecution);
		var action = JsonConvert.DeserializeObject<OrderPercentOrgProgramsActionBiz>(binding.Actions[0].Settings);
		Assert.Equal((10.5m, true), (action.DiscountPercent, action.AppliedToDiscountedItems));
		var condition = JsonConvert.DeserializeObject<ProductInOrderConditionBiz>(binding.Conditions[0].Settings);
		// CheckedType 1 and ItemsCount 2 come from the condition's settings string, and MaskItems
		// keeps per-mask values such as UnitsPrice 2.
		Assert.Equal((1, 2), (condition.CheckedType, condition.ItemsCount));
		Assert.Equal(("101", 2), (condition.MaskItems[0].MaskValue, condition.MaskItems[0].UnitsPrice));
	}

	[Fact]
	public void CombosAndCatalogueReadFromJson()
	{
		// The JSON keys comboCategories and comboSpecifications fill the Categories and
		// Specifications properties.
		var packages = JsonConvert.DeserializeObject<TRNPackageInfo>("""
			{"comboCategories":[{"id":"00000000-0000-0000-0000-000000000001","name":"Lunch"}],
			 "comboSpecifications":[{"sourceActionId":"00000000-0000-0000-0000-000000000002","categoryId":null,"name":"Combo",
			  "priceModificationType":1,"priceModification":99.9,"groups":[{"id":"00000000-0000-0000-0000-000000000003","name":"Main",
			   "products":[{"productId":"00000000-0000-0000-0000-000000000004","forbiddenModifiers":["00000000-0000-0000-0000-000000000005"],"priceModificationAmount":10.5}]}]}]}
			""");
		var specification = packages.Specifications.Single();
		Assert.Equal(Id(1), packages.Categories[0].Id);
		Assert.Null(specification.CategoryId);
		Assert.Equal(99.9m, specification.PriceModification);
		var product = specification.Groups.Single().Products.Single();
		// sizeId is absent from the product JSON, so SizeId stays null. forbiddenModifiers reads
		// as a guid list, here holding Id(5).
		Assert.Equal((Id(4), null, Id(5), 10.5m), (product.ProductId, product.SizeId, product.ForbiddenModifiers[0], product.PriceModificationAmount));

		// A group marked deleted is still read, with IsDeleted true.
		var nomenclature = JsonConvert.DeserializeObject<TRNNomenclatureInfo>("""
			{"groups":[{"id":"00000000-0000-0000-0000-000000000006","name":"Old","isDeleted":true,"seoDescription":"seo"}]}
			""");
		Assert.True(nomenclature.Groups.Single().IsDeleted);

		// In KioskHierarchy the JSON key id fills GroupId and parrentId fills ParrentGroupId.
		var hierarchy = JsonConvert.DeserializeObject<KioskHierarchy>("""
			{"id":"00000000-0000-0000-0000-000000000007","parrentId":"00000000-0000-0000-0000-000000000008",
			 "products":["00000000-0000-0000-0000-000000000009"]}
			""");
		Assert.Equal((Id(7), Id(8), Id(9)), (hierarchy.GroupId, hierarchy.ParrentGroupId, hierarchy.Products.Single()));
	}

	[Fact]
	public void SettingsRecordsReadFromJson()
	{
		// SettingsResponse maps org to OrgId, data_type to DataType and raw_data to RawData.
		// raw_data holds the general settings as a JSON string.
		var record = JsonConvert.DeserializeObject<SettingsResponse>("""
			{"id":1,"org":"org-1","data_type":"general",
			 "raw_data":"{\"autoAddingDishes\":[{\"id\":1,\"addingDishId\":\"00000000-0000-0000-0000-000000000001\",\"amount\":1,\"type\":1,\"forEveryDish\":true},{\"id\":2,\"addingDishId\":\"00000000-0000-0000-0000-000000000002\",\"amount\":2,\"type\":2,\"dishId\":\"00000000-0000-0000-0000-000000000003\"}],\"autoRefreshTime\":[\"10:00\"]}"}
			""");
		Assert.Equal(("org-1", "general"), (record.OrgId, record.DataType));
		var general = JsonConvert.DeserializeObject<SKGeneralSettings>(record.RawData);
		// Type 1 reads as AutoAddingDishType.ForOrder and type 2 as ForDish. Only the ForDish
		// entry carries a dishId, here Id(3).
		Assert.Equal((AutoAddingDishType.ForOrder, true), (general.AutoAddingDishes[0].Type, general.AutoAddingDishes[0].ForEveryDish));
		Assert.Equal((AutoAddingDishType.ForDish, Id(3)), (general.AutoAddingDishes[1].Type, general.AutoAddingDishes[1].DishId));
		Assert.Equal(new[] { "10:00" }, general.AutoRefreshTime);
		// promoDishId is missing from the raw data, so PromoDishId stays null.
		Assert.Null(general.PromoDishId);

		var product = JsonConvert.DeserializeObject<SKProductSettings>("""
			{"productId":"00000000-0000-0000-0000-000000000004","sizeSettings":[{"sizeId":"00000000-0000-0000-0000-000000000005","isVisible":true}]}
			""");
		var size = product.SizeSettings.Single();
		Assert.Equal((Id(5), true), (size.SizeId, size.IsVisible));
		// SizeName is set after reading but does not appear in the serialized JSON, so it is kept
		// out of serialization.
		size.SizeName = "Large";
		Assert.DoesNotContain("Large", JsonConvert.SerializeObject(size));

		var registration = JsonConvert.DeserializeObject<SKRegistration>("""{"companyName":"LormeDor"}""");
		// A missing companyId leaves CompanyId null.
		Assert.Equal((null, "LormeDor"), (registration.CompanyId, registration.CompanyName));
	}
}
