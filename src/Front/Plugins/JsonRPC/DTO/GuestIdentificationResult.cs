/*
 * Guest identity and loyalty points as read from JSON. The C# names Id and Name map to the keys
 * guestId and guestName, and GuestData extends this shape.
 */
using Newtonsoft.Json;

namespace LormeDor.Front.Plugins.JsonRPC.DTO
{
    public class GuestIdentificationResult
    {
        [JsonProperty("guestId")]
        public string Id { get; set; }

        [JsonProperty("guestName")]
        public string Name { get; set; }

        [JsonProperty("lockCode")]
        public string LockCode { get; set; }

        [JsonProperty("points")]
        public int Points { get; set; }

        [JsonProperty("pointsEquiv")]
        public int PointsEquiv { get; set; }

        [JsonProperty("pointsEnabled")]
        public bool PointsEnabled { get; set; }
    }
}
