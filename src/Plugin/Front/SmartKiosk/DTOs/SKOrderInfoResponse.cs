/*
 * Builds the nested JSON shape {"orderInfo": {"additionalInfo", "number", "requiresProduction"}}
 * from three constructor arguments.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs {
    public class OrderInfoResponse {
        [JsonProperty("orderInfo")]
        public DataOrderInfoResponse OrderInfo { get; set; }

        /// <summary>
        /// The only constructor, so the inner object is always created and OrderInfo is not null
        /// after construction.
        /// </summary>
        public OrderInfoResponse(string number, bool requiresProduction, List<dynamic> additionalInfo) {
            OrderInfo = new DataOrderInfoResponse(number, requiresProduction, additionalInfo);
        }
    }

    public class DataOrderInfoResponse {
        [JsonProperty("additionalInfo")]
        public List<dynamic> AdditionalInfo { get; set; }

        [JsonProperty("number")]
        public string Number { get; set; }

        [JsonProperty("requiresProduction")]
        public bool RequiresProduction { get; set; }

        /// <summary>
        /// AdditionalInfo keeps the caller's list reference, and its items stay untyped.
        /// </summary>
        public DataOrderInfoResponse(string number, bool requiresProduction, List<dynamic> additionalInfo) {
            this.AdditionalInfo = additionalInfo;
            this.Number = number;
            this.RequiresProduction = requiresProduction;
        }
    }
}
