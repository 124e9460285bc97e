/*
 * Result of a dish lookup: an untyped product payload next to a typed dish with its amount and
 * readonly flag.
 */
using Newtonsoft.Json;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs {
    public class GetDishResult
    {
        [JsonProperty("product")]
        public dynamic Product { get; set; }

        [JsonProperty("dish")]
        public DishResult Dish { get; set; }

    }

    public class DishResult
    {
        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        [JsonProperty("readonly")]
        public bool Readonly { get; set; }

    }
}
