/*
 * Shapes the JSON body of a new-order request. An order holds loose dishes and packages, each
 * package holds groups, and each group holds one dish. A dish carries an optional size plus simple
 * and group modifiers. Payments map a string key to an integer amount, and TransactionData takes
 * arbitrary values.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LormeDor.Front.Plugins.JsonRPC.DTO
{
    /// <summary>
    /// The two modifier classes have no JsonProperty attributes, so their members take the
    /// serializer's default names rather than the camel-case keys used elsewhere in this file.
    /// </summary>
    public class NewOrderRequestGroupModifier
    {
        public Guid GroupId { get; set; }

        public Guid ProductId { get; set; }

        public int Amount { get; set; }
    }

    public class NewOrderRequestProductModifier
    {
        public int Amount { get; set; }

        public Guid ProductId { get; set; }
    }

    public class NewOrderRequestPackageGroup
    {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("dish")]
        public NewOrderRequestDish Dish { get; set; }
    }

    public class NewOrderRequestPackage
    {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("groups")]
        public NewOrderRequestPackageGroup[] Groups { get; set; }

        [JsonProperty("meta")]
        public Dictionary<string, string> Meta { get; set; }

        [JsonProperty("amount")]
        public int Amount { get; set; }
    }

    public class NewOrderRequestDish
    {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("amount")]
        public int Amount { get; set; }

        /// <summary>
        /// Nullable, so a dish can be sent without a size.
        /// </summary>
        [JsonProperty("size")]
        public Guid? Size { get; set; }

        [JsonProperty("simpleModifiers")]
        public NewOrderRequestProductModifier[] SimpleModifiers { get; set; }

        [JsonProperty("groupModifiers")]
        public NewOrderRequestGroupModifier[] GroupModifiers { get; set; }
    }

    public class NewOrderRequest
    {
        [JsonProperty("originId")]
        public Guid? OriginId { get; set; }

        [JsonProperty("guestId")]
        public string GuestId { get; set; }

        [JsonProperty("inside")]
        public bool Inside { get; set; }

        [JsonProperty("receiptDeliveryMethod")]
        public string ReceiptDeliveryMethod { get; set; }

        [JsonProperty("payments")]
        public Dictionary<string, int> Payments { get; set; }

        [JsonProperty("transactionData")]
        public Dictionary<string, object> TransactionData { get; set; }

        [JsonProperty("paidOnKiosk")]
        public bool PaidOnKiosk { get; set; }

        /// <summary>
        /// These are fields with empty-array defaults, so an order built without dishes or packages
        /// serializes empty arrays, not null.
        /// </summary>
        [JsonProperty("dishes")]
        public NewOrderRequestDish[] Dishes = new NewOrderRequestDish[0];

        /// <summary>
        /// The C# name DishPackages maps to the JSON key "packages".
        /// </summary>
        [JsonProperty("packages")]
        public NewOrderRequestPackage[] DishPackages = new NewOrderRequestPackage[0];
    }
}
