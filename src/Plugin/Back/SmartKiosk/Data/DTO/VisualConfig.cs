/*
 * Describes a kiosk screen's look: rotation, currency texts, layout and a colour palette keyed by
 * element name. It also holds shared static tables with the palette keys for each layout and with
 * dark and light default palettes. Equals compares the scalar fields, then passes the palettes to
 * CompareDictionary, which requires matching layouts and identical key/value pairs. GetHashCode
 * uses a subset of the fields that Equals checks, so equal instances hash alike.
 */
using System;
using System.Collections.Generic;
using LormeDor.Plugin.Back.SmartKiosk.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace LormeDor.Plugin.Back.SmartKiosk.Data.DTO;

public class VisualConfig
{
	/// <summary>
	/// Lists the palette keys each layout uses. The Basic and Sandwitch lists hold exactly the keys
	/// found in the matching DarkPallets and LightPallets entries, and Salmon has no keys in any of
	/// the three tables, so a new key or layout belongs in all three.
	/// </summary>
	public static Dictionary<LayoutType, List<string>> LayoutPaletteOptions = new Dictionary<LayoutType, List<string>>()
	{
		{
			LayoutType.Basic,
			new List<string>()
			{
				"accent",
				"acceptButton",
				"background",
				"cancelButton",
				"disabledButton",
				"elementBackground",
				"secondaryTextColor",
				"text",
				"crossToCross",
				"buttonsText"
			}
		},
		{
			LayoutType.Sandwitch,
			new List<string>()
			{
				"acceptButton",
				"background",
				"bottomPanel",
				"cancelButton",
				"cartBackground",
				"dishCardTextColor",
				"dishCardItemColor",
				"disabledButton",
				"elementBackground",
				"logoBackground",
				"removeButton",
				"dottedLine",
				"basketPrice",
				"bottomBasket",
				"text"
			}
		},
		{
			LayoutType.Salmon,
			new List<string>() { }
		},
	};

	[JsonProperty("rotation")]
	public int Rotation { get; set; }

	[JsonProperty("currencySymbol")]
	public string CurrencySymbol { get; set; }

	[JsonProperty("currencyLabel")]
	public string CurrencyLabel { get; set; }

	[JsonProperty("currencyName")]
	public string CurrencyName { get; set; }

	[JsonProperty("currencyFullLabel")]
	public string CurrencyFullLabel { get; set; }

	[JsonProperty("kopeckLabel")]
	public string KopeckLabel { get; set; }

	/// <summary>
	/// A public field rather than a property; its JsonProperty attribute still makes Newtonsoft
	/// serialize it. New instances start with an empty palette, not null.
	/// </summary>
	[JsonProperty("colorPalette")]
	public Dictionary<string, string> ColorPalette = new Dictionary<string, string>();

	/// <summary>
	/// StringEnumConverter writes the layout as its enum name instead of its number, and reads it
	/// back the same way.
	/// </summary>
	[JsonProperty("layout")]
	[JsonConverter(typeof(StringEnumConverter))]
	public LayoutType Layout { get; set; }

	/// <summary>
	/// Default dark-theme values for each layout, keyed by the same element names as
	/// LayoutPaletteOptions. The table is static and shared by all instances, so a change made
	/// through it is seen everywhere.
	/// </summary>
	public static Dictionary<LayoutType, Dictionary<string, string>> DarkPallets = new Dictionary<LayoutType, Dictionary<string, string>>()
	{
		{
			LayoutType.Basic,
			new Dictionary<string, string>()
			{
				{ "accent", "#808080" },
				{ "acceptButton", "#22b273" },
				{ "background", "#4d4d4d" },
				{ "cancelButton", "#be272d" },
				{ "disabledButton", "#808080" },
				{ "elementBackground", "#333333" },
				{ "secondaryTextColor", "#c9c9c9" },
				{ "text", "#ffffff" },
				{ "crossToCross", "#ffffff" },
				{ "buttonsText", "#4d4d4d" },
			}
		},
		{
			LayoutType.Sandwitch,
			new Dictionary<string, string>()
			{
				{ "acceptButton", "#dd2326" },
				{ "background", "#0e5aa7" },
				{ "bottomPanel", "#0e5aa7" },
				{ "cancelButton", "#0a437c" },
				{ "cartBackground", "#0e5aa7" },
				{ "dishCardTextColor", "#ffffff" },
				{ "dishCardItemColor", "#0e5aa7" },
				{ "disabledButton", "#dd2326" },
				{ "elementBackground", "#ffffff" },
				{ "logoBackground", "#0e5aa7" },
				{ "removeButton", "#dd2326" },
				{ "dottedLine", "" },
				{ "basketPrice", "" },
				{ "bottomBasket", "" },
				{ "text", "#000000" },
			}
		},
		{
			LayoutType.Salmon,
			new Dictionary<string, string>()
			{
			}
		},
	};

	/// <summary>
	/// Light-theme counterpart of DarkPallets with the same keys for each layout; many of the
	/// values differ.
	/// </summary>
	public static Dictionary<LayoutType, Dictionary<string, string>> LightPallets = new Dictionary<LayoutType, Dictionary<string, string>>()
	{
		{
			LayoutType.Basic,
			new Dictionary<string, string>()
			{
				{ "accent", "#4d4d4d" },
				{ "acceptButton", "#22b273" },
				{ "background", "#ffffff" },
				{ "cancelButton", "#be272d" },
				{ "disabledButton", "#808080" },
				{ "elementBackground", "#ffffff" },
				{ "secondaryTextColor", "#808080" },
				{ "text", "#4d4d4d" },
				{ "crossToCross", "#4d4d4d" },
				{ "buttonsText", "#ffffff" },
			}
		},
		{
			LayoutType.Sandwitch,
			new Dictionary<string, string>()
			{
				{ "acceptButton", "#db2428" },
				{ "background", "#0e5aa7" },
				{ "bottomPanel", "#0a437c" },
				{ "cancelButton", "#0e5aa7" },
				{ "cartBackground", "#0e5aa7" },
				{ "dishCardTextColor", "#ffffff" },
				{ "dishCardItemColor", "#103c69" },
				{ "disabledButton", "#f66f73" },
				{ "elementBackground", "#ffffff" },
				{ "logoBackground", "#0e5ba7" },
				{ "removeButton", "#db2428" },
				{ "dottedLine", "#dbedfb" },
				{ "basketPrice", "#707070" },
				{ "bottomBasket", "#0c4886" },
				{ "text", "#000000" },
			}
		},
		{
			LayoutType.Salmon,
			new Dictionary<string, string>()
			{
			}
		},
	};

	/// <summary>
	/// All four fields are also compared in Equals, so equal configs share a hash. The palette and
	/// label fields are left out, so configs that differ only there still get the same hash.
	/// </summary>
	public override int GetHashCode()
	{
		return HashCode.Combine(Rotation, CurrencySymbol, CurrencyName, Layout);
	}

	public override bool Equals(object obj)
	{
		try
		{
			if (obj == null)
			{
				return false;
			}

			VisualConfig visualConfig = obj as VisualConfig;
			if (visualConfig == null)
			{
				return false;
			}

			var isEqualRotation = Rotation == visualConfig.Rotation;
			var isEqualCurSymbol = CurrencySymbol == visualConfig.CurrencySymbol;
			var isEqualCurName = CurrencyName == visualConfig.CurrencyName;
			var isEqualCurLabel = CurrencyLabel == visualConfig.CurrencyLabel;
			var isEqualCurFullLabel = CurrencyFullLabel == visualConfig.CurrencyFullLabel;
			var isEqualKopLabel = KopeckLabel == visualConfig.KopeckLabel;

			var isEqualLayout = Layout == visualConfig.Layout;

			// CompareDictionary checks the layouts again and returns false when they differ, even
			// if the palettes match.
			var isEqualColorPalette = CompareDictionary(
				Layout,
				visualConfig.Layout,
				ColorPalette,
				visualConfig.ColorPalette);

			return isEqualRotation && isEqualCurSymbol && isEqualCurName && isEqualCurLabel &&
				isEqualCurFullLabel && isEqualKopLabel && isEqualLayout &&
				isEqualColorPalette;
		}
		catch (Exception)
		{
			return false;
		}
	}

	/// <summary>
	/// Returns true only for equal layouts whose palettes hold the same keys with the same values.
	/// </summary>
	private static bool CompareDictionary(LayoutType layoutTypeOld, LayoutType layoutTypeNew,
		Dictionary<string, string> keyValuePairsOld, Dictionary<string, string> keyValuePairsNew)
	{
		bool? result = null;

		// When either palette is null, only two nulls count as equal; past this point both
		// palettes are non-null.
		if (keyValuePairsOld == null || keyValuePairsNew == null)
		{
			return keyValuePairsOld == keyValuePairsNew;
		}

		// An empty old palette against a non-empty new one counts as a change; the next check
		// covers the reverse case.
		if ((keyValuePairsOld == null && keyValuePairsNew != null) ||
			(keyValuePairsOld.Count == 0 && keyValuePairsNew.Count != 0))
		{
			return false;
		}

		if ((keyValuePairsOld != null && keyValuePairsNew == null) ||
			(keyValuePairsOld.Count != 0 && keyValuePairsNew.Count == 0))
		{
			return false;
		}

		// Two empty palettes are equal here whatever the layouts, because this returns before the
		// layout check; Equals still compares the layouts separately.
		if ((keyValuePairsOld == null && keyValuePairsNew == null) ||
			(keyValuePairsOld.Count == 0 && keyValuePairsNew.Count == 0))
		{
			return true;
		}

		// Counts must match, so a key that exists only in the new palette is a change; a key
		// missing from the new palette throws, which the caller turns into false.
		if (layoutTypeOld == layoutTypeNew && keyValuePairsOld.Count == keyValuePairsNew.Count)
		{
			foreach (KeyValuePair<string, string> pair in keyValuePairsOld)
			{
				// Folds all pairs into one flag. Example: old {a:1, b:2} against new {a:1, b:3}
				// gives true after a; then 2 == 3 is false, ANDed with true, so the result is
				// false.
				result = result == null
					? pair.Value == keyValuePairsNew[pair.Key]
					: pair.Value == keyValuePairsNew[pair.Key] && (bool)result;
			}
			// Zero-count palettes returned earlier, so the loop ran at least once and result is no
			// longer null.
			return (bool)result;
		}

		// Different layouts, or palettes of different sizes, end here as unequal.
		return false;
	}
}
