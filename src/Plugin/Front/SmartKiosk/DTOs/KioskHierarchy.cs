/*
 * Holds one group record read from JSON: its id, an optional parent id and a list of product ids.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs
{
  public class KioskHierarchy
  {
    [JsonProperty("id")]
    public Guid GroupId { get; set; }

    /// <summary>
    /// Stays null when the JSON has no value or a null value for this key.
    /// </summary>
    [JsonProperty("parrentId")]
    public Guid? ParrentGroupId { get; set; }

    [JsonProperty("products")]
    public List<Guid> Products { get; set; }
  }
}
