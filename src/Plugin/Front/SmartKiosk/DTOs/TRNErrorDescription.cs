/*
 * Reads a JSON error reply holding a correlation id and a description text, under camelCase keys.
 */
using Newtonsoft.Json;
using System;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs
{
    public class TRNErrorDescription
    {
        [JsonProperty("correlationId")]
        public Guid CorrelationId { get; set; }

        [JsonProperty("errorDescription")]
        public string ErrorDescription { get; set; }
    }
}
