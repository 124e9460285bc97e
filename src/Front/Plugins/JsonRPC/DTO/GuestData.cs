/*
 * Extends the guest identification result with a phone number, a card track and two failure flags,
 * each under its camel-case key.
 */
using Newtonsoft.Json;

namespace LormeDor.Front.Plugins.JsonRPC.DTO
{
    public class GuestData : GuestIdentificationResult
    {
        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }

        [JsonProperty("cardTrack")]
        public string CardTrack { get; set; }

        [JsonProperty("failHold")]
        public bool FailHold    { get; set; }

        [JsonProperty("failOrder")]
        public bool FailOrder { get; set; }
    }
}
