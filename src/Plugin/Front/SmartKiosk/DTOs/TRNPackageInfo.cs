/*
 * Maps a JSON reply of combo data: specifications under comboSpecifications and categories under
 * comboCategories. Each specification holds groups, and each group holds product records. All
 * collections are arrays and stay null when their key is absent.
 */
using Newtonsoft.Json;
using System;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs
{
    public class TRNPackageInfo
    {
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

        /// <summary>
        /// Nullable, so a JSON null or a missing key leaves no category; nothing here links it to a
        /// ComboCategory.
        /// </summary>
        [JsonProperty("categoryId")]
        public Guid? CategoryId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("priceModificationType")]
        public int PriceModificationType { get; set; }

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
        /// SizeId and PriceModificationAmount are nullable, so null stays distinct from Guid.Empty
        /// and zero.
        /// </summary>
        [JsonProperty("sizeId")]
        public Guid? SizeId { get; set; }

        [JsonProperty("forbiddenModifiers")]
        public Guid[] ForbiddenModifiers { get; set; }

        [JsonProperty("priceModificationAmount")]
        public decimal? PriceModificationAmount { get; set; }
    }
}
