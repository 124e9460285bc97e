/*
 * Nomenclature groups as read from JSON. Each group has an id, a name, free-form additional info
 * and an IsDeleted flag, and nothing here filters out deleted groups.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LormeDor.Front.Plugins.JsonRPC.DTO
{
    public class TRNNomenclatureInfo
    {
        [JsonProperty("groups")]
        public List<NomenclatureGroup> Groups { get; set; }
    }

    public class NomenclatureGroup
    {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("additionalInfo")]
        public string AdditionalInfo { get; set; }

        [JsonProperty("isDeleted")]
        public bool IsDeleted { get; set; }
    }
}
