/*
 * Maps a JSON reply holding a list of groups, each with an id, a name, a deleted flag and a
 * description text. IsDeleted is only a flag, and nothing here filters such groups out.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs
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

        [JsonProperty("isDeleted")]
        public bool IsDeleted { get; set; }

        [JsonProperty("seoDescription")]
        public string SeoDescription { get; set; }
    }

}
