/*
 * Maps one size's visibility to JSON, keyed by size id.
 */
using Newtonsoft.Json;
using System;

namespace LormeDor.Plugin.Front.SmartKiosk.Menu
{
    public class SKSizeSettings
    {
        [JsonProperty("sizeId")]
        public Guid SizeId { get; set; }

        /// <summary>
        /// Excluded from JSON, so it is lost on a serialize and deserialize round trip.
        /// </summary>
        [JsonIgnore]
        public string SizeName { get; set; }

        [JsonProperty("isVisible")]
        public bool IsVisible { get; set; }
    }
}
