/*
 * JSON shapes for package data: a set of specifications and a set of categories. A specification
 * names its source action, an optional category, a price modification type and value, and groups
 * of product records. Each product record may name a size, lists forbidden modifier ids, and
 * carries its own price modification amount.
 */
using System;
using Newtonsoft.Json;

namespace LormeDor.Front.Plugins.JsonRPC.DTO
{
    public class TRNPackageInfo
    {
        /// <summary>
        /// The JSON keys carry a "combo" prefix that the C# names drop.
        /// </summary>
        [JsonProperty("comboSpecifications")]
        public PackageSpecification[] Specifications { get; set; }

        [JsonProperty("comboCategories")]
        public ComboCategory[] Categories { get; set; }
    }

    public class ComboCategory
    {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }

    public class PackageSpecification
    {
        [JsonProperty("sourceActionId")]
        public Guid SourceActionId { get; set; }

        [JsonProperty("categoryId")]
        public Guid? CategoryId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("priceModificationType")]
        public int PriceModificationType { get; set; }

        /// <summary>
        /// Decimal here, while ProductRecord.PriceModificationAmount is a float, so combining the
        /// two needs an explicit conversion.
        /// </summary>
        [JsonProperty("priceModification")]
        public decimal PriceModification { get; set; }

        [JsonProperty("groups")]
        public PackageGroup[] Groups { get; set; }
    }

    public class PackageGroup
    {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("products")]
        public ProductRecord[] Products { get; set; }
    }

    public class ProductRecord
    {
        [JsonProperty("productId")]
        public Guid ProductId { get; set; }

        /// <summary>
        /// Nullable, so a record may omit the size.
        /// </summary>
        [JsonProperty("sizeId")]
        public Guid? SizeId { get; set; }

        [JsonProperty("forbiddenModifiers")]
        public Guid[] ForbiddenModifiers { get; set; }

        [JsonProperty("priceModificationAmount")]
        public float PriceModificationAmount { get; set; }
    }
}
