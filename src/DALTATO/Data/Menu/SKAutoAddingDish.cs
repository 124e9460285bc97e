/*
 * Describes one dish that is added automatically, serialized by Newtonsoft.Json under camel-case
 * keys; Type holds one of two enum values, ForOrder (1) or ForDish (2), and the nullable size,
 * dish and ForEveryDish fields may be absent.
 */
using Newtonsoft.Json;
using System;

namespace DALTATO.Data.Menu {
    public class SKAutoAddingDish {
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("addingDishId")]
        public Guid AddingDishId { get; set; }
        [JsonProperty("addingDishSizeId")]
        public Guid? AddingDishSizeId { get; set; }
        [JsonProperty("amount")]
        public decimal Amount { get; set; }
        [JsonProperty("type")]
        public AutoAddingDishType Type { get; set; }
        [JsonProperty("dishId")]
        public Guid? DishId { get; set; }
        [JsonProperty("forEveryDish")]
        public bool? ForEveryDish { get; set; }

    }

    public enum AutoAddingDishType {
        ForOrder = 1,
        ForDish = 2
    }
}
