/*
 * Checks the equality rules that decide whether a kiosk config counts as changed, on DALTATOConfig
 * and both VisualConfig types. Each case starts from a fresh Read() of the same JSON and changes
 * one thing. Only the reordering keeps Equals true.
 */
using System.Collections.Generic;
using System.Linq;
using LormeDor.DALTATO.Data.DTO;
using LormeDor.Plugin.Back.SmartKiosk.Data.DTO;
using Newtonsoft.Json;
using Xunit;
using Other = LormeDor.DALTATO.Plugins.Back.Data.DTO;

namespace LormeDor.SmartKiosk.Tests;

public class ConfigTests
{
	const string ConfigJson = """
		{"id":"00000000-0000-0000-0000-000000000001","hostname":"kiosk-1","mac":"00-1A","code":"K1","mode":10,
		 "name":"Hall","printReports":true,"workingModes":[10,12],"lastRevision":"2026-12-01T09:00:00",
		 "visualConfig":{"layout":"Basic","colorPalette":{"accent":"#808080","text":"#ffffff"},"currencyName":"RUB"}}
		""";

	/// <summary>
	/// Deserializes anew on each call, so a test can mutate its copy without touching the instance
	/// it compares against.
	/// </summary>
	static DALTATOConfig Read() => JsonConvert.DeserializeObject<DALTATOConfig>(ConfigJson);

	[Fact]
	public void ConfigEqualsDetectsChanges()
	{
		Assert.True(Read().Equals(Read()));

		var reordered = Read();
		// Reversing workingModes from [10,12] to [12,10] keeps Equals true, so the mode list is
		// compared without regard to order.
		reordered.WorkingModes.Reverse();
		Assert.True(Read().Equals(reordered));

		var renamed = Read();
		renamed.Name = "Terrace";
		Assert.False(Read().Equals(renamed));

		var noModes = Read();
		// A null mode list against [10,12] counts as a change.
		noModes.WorkingModes = null;
		Assert.False(Read().Equals(noModes));

		var rotated = Read();
		rotated.VisualConfig.Rotation = 90;
		Assert.False(Read().Equals(rotated));
	}

	[Fact]
	public void CurrencyNameChangeIsAConfigChange()
	{
		var dollars = Read();
		dollars.VisualConfig.CurrencyName = "USD";
		Assert.False(Read().Equals(dollars));
	}

	[Fact]
	public void VisualConfigLayoutByNameAndPalettesByContent()
	{
		// The Dictionary constructor copies the static LightPallets entry, so ColorPalette is a
		// separate dictionary.
		var config = new VisualConfig
		{
			Layout = LayoutType.Sandwitch,
			ColorPalette = new Dictionary<string, string>(VisualConfig.LightPallets[LayoutType.Sandwitch])
		};
		var json = JsonConvert.SerializeObject(config);
		// Layout is written by its enum name, not its number.
		Assert.Contains("\"layout\":\"Sandwitch\"", json);
		var read = JsonConvert.DeserializeObject<VisualConfig>(json);
		Assert.Equal(LayoutType.Sandwitch, read.Layout);
		// The round-tripped palette is a different dictionary instance, so Equals has to compare
		// palette entries.
		Assert.True(config.Equals(read));

		read.ColorPalette["text"] = "#111111";
		Assert.False(config.Equals(read));
		// Equals stays false both after the value change and after the key is removed.
		read.ColorPalette.Remove("text");
		Assert.False(config.Equals(read));

		// For every layout, the keys listed in LayoutPaletteOptions must match the keys of both
		// the dark and light palettes. Order() makes the comparison ignore key order.
		foreach (var (layout, keys) in VisualConfig.LayoutPaletteOptions)
		{
			Assert.Equal(keys.Order(), VisualConfig.DarkPallets[layout].Keys.Order());
			Assert.Equal(keys.Order(), VisualConfig.LightPallets[layout].Keys.Order());
		}
	}

	[Fact]
	public void OtherVersionVisualConfigEqualsByValue()
	{
		var config = new Other.VisualConfig
		{
			Layout = Other.LayoutType.Basic,
			CurrencyName = "RUB",
			ColorPalette = new Dictionary<string, string>(Other.VisualConfig.DarkPallets[Other.LayoutType.Basic])
		};
		// The serialize-then-deserialize copy must equal the source by value, and changing one
		// palette entry must break that.
		var copy = JsonConvert.DeserializeObject<Other.VisualConfig>(JsonConvert.SerializeObject(config));
		Assert.True(config.Equals(copy));

		copy.ColorPalette["accent"] = "#000000";
		Assert.False(config.Equals(copy));
	}
}
