/*
 * Order number, basket content and production flag, serialized under camel-case keys.
 */
using Newtonsoft.Json;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs
{
    public class OrderInfo
    {
        [JsonProperty("basketContent")]
        public BasketContent BasketContent { get; set; }

        [JsonProperty("number")]
        public string Number { get; set; }

        [JsonProperty("requiresProduction")]
        public bool RequiresProduction { get; set; }

        /// <summary>
        /// Lets Newtonsoft.Json create the object before it fills the properties.
        /// </summary>
        public OrderInfo() { }

        /// <summary>
        /// Copies the three values as given, with no null checks.
        /// </summary>
        public OrderInfo(BasketContent basketContent, string number, bool requiresProduction)
        {
            this.BasketContent = basketContent;
            this.Number = number;
            this.RequiresProduction = requiresProduction;
        }
    }
}
