/*
 * Two response shapes that share a correlation id: a token reply, and an error reply whose
 * errorDescription key maps to the Err member.
 */
using Newtonsoft.Json;
using System;

namespace LormeDor.Front.Plugins.JsonRPC.DTO
{
    public class TokenResponse
    {
        [JsonProperty("correlationId")]
        public Guid CorrelationId { get; set; }

        [JsonProperty("token")]
        public string Token { get; set; }
    }
    public class TRNErr
    {
        [JsonProperty("correlationId")]
        public Guid CorrelationId { get; set; }

        [JsonProperty("errorDescription")]
        public string Err { get; set; }
    }
}
