/*
 * Holds auto-added dishes, refresh times and an optional promo dish id. With no JsonProperty
 * attributes, property names are used as JSON keys.
 */
using Newtonsoft.Json;
using DALTATO.Data.Menu;
using System;
using System.Collections.Generic;

namespace LormeDor.Plugin.Front.SmartKiosk.Menu {
    public class SKGeneralSettings {

        /// <summary>
        /// Both lists start empty rather than null, so callers can add to them at once.
        /// </summary>
        public SKGeneralSettings() {
            AutoAddingDishes = new List<SKAutoAddingDish>();
            AutoRefreshTime = new List<string>();
        }
        public List<SKAutoAddingDish> AutoAddingDishes { get; set; }

        public List<string> AutoRefreshTime { get; set; }

        public Guid? PromoDishId { get; set; }
    }
}
