/*
 * Carries one maxSum value, set by the constructor and serialized as a public field.
 */
using Newtonsoft.Json;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs
{
    public class Loyalty
    {
        [JsonProperty("maxSum")]
        public int MaxSum;

        public Loyalty(int maxSum)
        {
            MaxSum = maxSum;
        }
    }
}
