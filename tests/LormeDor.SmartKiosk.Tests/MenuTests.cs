/*
 * Checks how menus are built from a DALTATOHierarchy item list and how ExternalMenuSettings reads
 * product, group and modifier-group ids. SettingsMenu receives a flat item list. Entries with
 * isProduct false are groups, and the rest link to a group through pid.
 */
using System;
using System.Linq;
using LormeDor.Plugin.Front.SmartKiosk.DTOs;
using Newtonsoft.Json;
using Xunit;
using static LormeDor.SmartKiosk.Tests.Ids;
using Rpc = LormeDor.Front.Plugins.JsonRPC.DTO;

namespace LormeDor.SmartKiosk.Tests;

public class MenuTests
{
	[Fact]
	public void KioskMenuListsCategoriesAndProductsInOrder()
	{
		// Groups are listed out of order, and products carry their own order within a group.
		// Id(13) points at Id(9), which is not among the items.
		var json = """
			{"items":[
			 {"id":"00000000-0000-0000-0000-000000000002","isProduct":false,"order":2},
			 {"id":"00000000-0000-0000-0000-000000000001","isProduct":false,"order":1},
			 {"id":"00000000-0000-0000-0000-000000000011","order":2,"pid":"00000000-0000-0000-0000-000000000001"},
			 {"id":"00000000-0000-0000-0000-000000000012","order":1,"pid":"00000000-0000-0000-0000-000000000001"},
			 {"id":"00000000-0000-0000-0000-000000000013","order":1,"pid":"00000000-0000-0000-0000-000000000009"}]}
			""";

		var menu = new SettingsMenu(JsonConvert.DeserializeObject<DALTATOHierarchy>(json));

		// Groups come out sorted by order: Id(1) with order 1 before Id(2) with order 2.
		Assert.Equal(new[] { Id(1), Id(2) }, menu.ProductsInGroups.Select(g => g.Group));
		// Within Id(1), Id(12) with order 1 precedes Id(11) with order 2, and Id(13) lands in
		// neither group.
		Assert.Equal(new[] { Id(12), Id(11) }, menu.ProductsInGroups[0].Products);
		Assert.Empty(menu.ProductsInGroups[1].Products);
		// Two menus built from the same JSON compare equal.
		Assert.True(menu.Equals(new SettingsMenu(JsonConvert.DeserializeObject<DALTATOHierarchy>(json))));
	}

	[Fact]
	public void OtherVersionMenuListsProductCodesAndGroupIds()
	{
		var hierarchy = JsonConvert.DeserializeObject<Rpc.DALTATOHierarchy>("""
			{"items":[{"id":"00000000-0000-0000-0000-000000000001","isProduct":false},
			 {"id":"00000000-0000-0000-0000-000000000011","code":"101","pid":"00000000-0000-0000-0000-000000000001"}]}
			""");

		var menu = new Rpc.SettingsMenu(hierarchy);

		// The Rpc SettingsMenu lists products by their code and groups by id.
		Assert.Equal(new[] { "101" }, menu.Products);
		Assert.Equal(new[] { Id(1) }, menu.ProductGroups);
	}

	[Fact]
	public void ExternalMenuReadsIdsAndSimpleModifierGroups()
	{
		var menu = JsonConvert.DeserializeObject<ExternalMenuSettings>("""
			{"menuName":"Main","products":[{"id":"Options_00000000-0000-0000-0000-000000000001",
			  "productStructure":{"sizes":[{"sizeId":"00000000-0000-0000-0000-000000000002"}],
			   "modifierGroups":[{"modifierGroupId":"mg-1","modifierProducts":[{"modifierId":"not-a-guid"}]}]}}],
			 "groups":[{"id":"00000000-0000-0000-0000-000000000003","groupStructure":{"order":1}}],
			 "modifierGroups":[{"id":"00000000-0000-0000-0000-000000000004","metaInfo":"{\"isSimple\":true}"},
			  {"id":"00000000-0000-0000-0000-000000000005"}]}
			""");

		var product = menu.Products.Single();
		// The "Options_" prefix on the id is dropped, leaving Id(1).
		Assert.Equal(Id(1), product.Id);
		Assert.Equal(Id(2), product.ProductStructure.Sizes[0].SizeId);
		// modifierId "not-a-guid" reads as null instead of throwing.
		Assert.Null(product.ProductStructure.ModifierGroups[0].ModifierProducts[0].ModifierId);
		Assert.Equal(Id(3), menu.Groups[0].Id);
		// IsSimpleModifiersGroup comes from isSimple inside the metaInfo JSON string. A group
		// without metaInfo reads as false.
		Assert.True(menu.ModifierGroups[0].IsSimpleModifiersGroup);
		Assert.False(menu.ModifierGroups[1].IsSimpleModifiersGroup);
	}
}
