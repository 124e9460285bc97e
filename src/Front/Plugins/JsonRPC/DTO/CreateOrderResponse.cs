/*
 * Result of creating an order. Only RequiresProduction has an explicit JSON name, and
 * AdditionalInfo starts as an empty list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace LormeDor.Front.Plugins.JsonRPC.DTO
{
    public class CreateOrderResponse
    {
        public int Number { get; set; }
        [JsonProperty("requiresProduction")]
        public bool RequiresProduction { get; set; }
        public List<object> AdditionalInfo { get; set; } = new List<object>();
    }
}
