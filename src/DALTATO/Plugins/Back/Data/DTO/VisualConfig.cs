/*
 * Holds visual settings that serialize to JSON under camel-case keys, plus static tables of color
 * keys and default dark and light palettes for each layout. For each layout, the option list and
 * both palette tables use the same key set, and none of the three has an entry for
 * LayoutType.None. Equals compares every serialized member, passes the palettes to
 * CompareDictionary, and turns any exception into false.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace LormeDor.DALTATO.Plugins.Back.Data.DTO
{
	public class VisualConfig
	{
		public VisualConfig()
		{

		}

		/// <summary>
		/// Color keys that each layout's palette holds: 10 for Basic and 15 for Sandwitch. Indexing
		/// with LayoutType.None throws KeyNotFoundException.
		/// </summary>
		public static Dictionary<LayoutType, List<string>> LayoutPaletteOptions = new Dictionary<LayoutType, List<string>>
		{
			[LayoutType.Basic] = new List<string> { "accent", "acceptButton", "background", "cancelButton", "disabledButton", "elementBackground", "secondaryTextColor", "text", "crossToCross", "buttonsText" },

			[LayoutType.Sandwitch] = new List<string>{"acceptButton", "background", "bottomPanel", "cancelButton", "cartBackground", "dishCardTextColor", "dishCardItemColor", "disabledButton", "elementBackground", "logoBackground", "removeButton", "dottedLine", "basketPrice", "bottomBasket", "text"}
		};

		/// <summary>
		/// Default hex colors for the dark theme, with the same keys per layout as
		/// LayoutPaletteOptions.
		/// </summary>
		public static Dictionary<LayoutType, Dictionary<string, string>> DarkPallets = new Dictionary<LayoutType, Dictionary<string, string>>
		{
			[LayoutType.Basic] = new Dictionary<string, string>
			{
				["accent"] = "#808080",
				["acceptButton"] = "#22b273",
				["background"] = "#4d4d4d",
				["cancelButton"] = "#be272d",
				["disabledButton"] = "#808080",
				["elementBackground"] = "#333333",
				["secondaryTextColor"] = "#c9c9c9",
				["text"] = "#ffffff",
				["crossToCross"] = "#ffffff",
				["buttonsText"] = "#4d4d4d"
			},
			[LayoutType.Sandwitch] = new Dictionary<string, string>
			{
				["acceptButton"] = "#dd2326",
				["background"] = "#0e5aa7",
				["bottomPanel"] = "#0e5aa7",
				["cancelButton"] = "#0a437c",
				["cartBackground"] = "#0e5aa7",
				["dishCardTextColor"] = "#ffffff",
				["dishCardItemColor"] = "#0e5aa7",
				["disabledButton"] = "#dd2326",
				["elementBackground"] = "#ffffff",
				["logoBackground"] = "#0e5aa7",
				["removeButton"] = "#dd2326",
				["dottedLine"] = "",
				["basketPrice"] = "",
				["bottomBasket"] = "",
				["text"] = "#000000"
				
			}
		};

		/// <summary>
		/// Light-theme counterpart of DarkPallets, with the same keys per layout.
		/// </summary>
		public static Dictionary<LayoutType, Dictionary<string, string>> LightPallets = new Dictionary<LayoutType, Dictionary<string, string>>
		{
			[LayoutType.Basic] = new Dictionary<string, string>
			{
				["accent"] = "#4d4d4d",
				["acceptButton"] = "#22b273",
				["background"] = "#ffffff",
				["cancelButton"] = "#be272d",
				["disabledButton"] = "#808080",
				["elementBackground"] = "#ffffff",
				["secondaryTextColor"] = "#808080",
				["text"] = "#4d4d4d",
				["crossToCross"] = "#4d4d4d",
				["buttonsText"] = "#ffffff"
			},
			[LayoutType.Sandwitch] = new Dictionary<string, string>
			{
				["acceptButton"] = "#db2428",
				["background"] = "#0e5aa7",
				["bottomPanel"] = "#0a437c",
				["cancelButton"] = "#0e5aa7",
				["cartBackground"] = "#0e5aa7",
				["dishCardTextColor"] = "#ffffff",
				["dishCardItemColor"] = "#103c69",
				["disabledButton"] = "#f66f73",
				["elementBackground"] = "#ffffff",
				["logoBackground"] = "#0e5ba7",
				["removeButton"] = "#db2428",
				["dottedLine"] = "#dbedfb",
				["basketPrice"] = "#707070",
				["bottomBasket"] = "#0c4886",
				["text"] = "#000000"
			}
		};

		/// <summary>
		/// StringEnumConverter writes the layout by member name, e.g. "Basic", rather than by its
		/// number.
		/// </summary>
		[JsonProperty("layout")]
		[JsonConverter(typeof(StringEnumConverter))]
		public LayoutType Layout { get; set; }

		/// <summary>
		/// A public field, not a property, but JsonProperty still makes it serialize. It starts
		/// empty, but JSON holding null can set it to null, and CompareDictionary handles that.
		/// </summary>
		[JsonProperty("colorPalette")]
		public Dictionary<string, string> ColorPalette = new Dictionary<string, string>();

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
		/// Two configs are equal only when all seven scalar members match and CompareDictionary
		/// accepts the palettes.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			try
			{
				// An argument that is not a VisualConfig makes the cast null, and the throw lands
				// in the catch below, so the caller gets false, not an exception.
				var item = obj as VisualConfig ?? throw new ArgumentNullException(nameof(obj));

				var rotationComparison = Rotation == item.Rotation;
				var currencySymbolComparison = CurrencySymbol == item.CurrencySymbol;
				var currencyNameComparison = CurrencyName == item.CurrencyName;
				var currencyLabelComparison = CurrencyLabel == item.CurrencyLabel;
				var currencyFullComparison = CurrencyFullLabel == item.CurrencyFullLabel;
				var kopeckLabelComparison = KopeckLabel == item.KopeckLabel;
				var layoutComparison = Layout == item.Layout;
				// Both layouts go in because palette entries are compared only when the layouts
				// agree.
				var dictionaryComparison = CompareDictionary(Layout, item.Layout, ColorPalette, item.ColorPalette);
				return rotationComparison && currencySymbolComparison && currencyNameComparison && currencyLabelComparison &&
				       currencyFullComparison && kopeckLabelComparison && layoutComparison && dictionaryComparison;
			}
			catch (Exception)
			{
				// Also reached when the new palette lacks a key that the old one has.
				return false;
			}
		}

		/// <summary>
		/// Null and empty palettes count as different: old empty with new null fails the first
		/// check, and old null with new empty fails the second. Only null-null or empty-empty pairs
		/// are equal without looking at entries.
		/// </summary>
		private static bool CompareDictionary(LayoutType layoutTypeOld, LayoutType layoutTypeNew, Dictionary<string, string> keyValuePairsOld, Dictionary<string, string> keyValuePairsNew)
		{
			// Has no value until the first entry is compared. The loop always sets it at least
			// once, because both palettes are non-empty and of equal count by then.
			var resultComparison = new bool?();
			if (keyValuePairsOld == null && keyValuePairsNew != null || keyValuePairsOld?.Count == 0 && keyValuePairsNew?.Count != 0)
			{
				return false;
			}

			if (keyValuePairsOld != null && keyValuePairsNew == null || keyValuePairsOld?.Count != 0 && keyValuePairsNew?.Count == 0)
			{
				return false;
			}

			// The checks above return early when exactly one palette is null, so these unguarded
			// Count calls never run on a single null.
			if (keyValuePairsOld == null && keyValuePairsNew == null || keyValuePairsOld.Count == 0 && keyValuePairsNew.Count == 0)
			{
				return true;
			}

			// Palettes under different layouts, or with different key counts, are never equal.
			if (layoutTypeOld == layoutTypeNew && keyValuePairsOld.Count == keyValuePairsNew.Count)
			{
				// Only keys of the old palette are checked; a key missing from the new one throws
				// KeyNotFoundException, which Equals turns into false.
				foreach (var itemOld in keyValuePairsOld)
				{
					// ANDs each entry's match into the running result. The lookup runs before the
					// &&, so every key is still looked up after a mismatch. Example: {a:1,b:2}
					// against {a:1,b:3} gives true, then false.
					resultComparison =
						resultComparison.HasValue
							? itemOld.Value == keyValuePairsNew[itemOld.Key] && resultComparison.Value
							: itemOld.Value == keyValuePairsNew[itemOld.Key];
				}

				return resultComparison.Value;
			}

			return false;
		}
	}
}
