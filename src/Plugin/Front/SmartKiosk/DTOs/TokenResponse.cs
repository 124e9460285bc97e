/*
 * Reads a JSON reply carrying a correlation id and a token string.
 */
using Newtonsoft.Json;
using System;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs
{
    public class TokenResponse
    {
        [JsonProperty("correlationId")]
        public Guid CorrelationId { get; set; }

        [JsonProperty("token")]
        public string Token { get; set; }
    }
}
