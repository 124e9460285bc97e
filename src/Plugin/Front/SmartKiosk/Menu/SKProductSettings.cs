/*
 * Maps a product id and its list of per-size settings to JSON through Newtonsoft.Json.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace LormeDor.Plugin.Front.SmartKiosk.Menu
{
    public class SKProductSettings
    {
        [JsonProperty("productId")]
        public Guid ProductId { get; set; }

        [JsonProperty("sizeSettings")]
        public List<SKSizeSettings> SizeSettings { get; set; }

        /// <summary>
        /// SizeSettings stays null until it is assigned or deserialized.
        /// </summary>
        public SKProductSettings()
        {
        }
    }
}
