/*
 * One wallet with its Guid id, name, type string and integer balance, serialized under camel-case
 * keys.
 */
using Newtonsoft.Json;
using System;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs
{
    public class Wallet
    {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("balance")]
        public int Balance { get; set; }
    }
}
