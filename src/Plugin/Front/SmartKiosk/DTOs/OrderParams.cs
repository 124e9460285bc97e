/*
 * Order options as two public serialized fields: inside flag and customer id string.
 */
using Newtonsoft.Json;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs
{
    public class OrderParams
    {

        [JsonProperty("inside")]
        public bool Inside;

        [JsonProperty("customerId")]
        public string CustomerId;
    }
}
