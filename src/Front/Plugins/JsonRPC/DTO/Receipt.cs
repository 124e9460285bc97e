/*
 * A receipt given as a template string plus a map of named string arguments for it.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace LormeDor.Front.Plugins.JsonRPC.DTO
{
    public class Receipt
    {
        [JsonProperty("template")]
        public string Template { get; set; }

        [JsonProperty("arguments")]
        public Dictionary<string, string> Arguments { get; set; }
    }
}
