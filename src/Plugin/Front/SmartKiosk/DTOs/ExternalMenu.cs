/*
 * Models a menu received as JSON, read through Newtonsoft.Json. ExternalMenuSettings is the root
 * object; it holds products, groups, sizes and modifier group descriptions. Each product carries a
 * ProductStructure with its own sizes, priced modifier groups and modifier products. Several types
 * keep the raw "id" string in FromGeCoId and expose a derived nullable Guid. That Guid comes from
 * the shared GetObjectId helper, and parts of the payload are kept as dynamic values.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs {
    public class ExternalMenuSettings {
        [JsonProperty("products")]
        public List<ProductGeCo> Products { get; set; }

        [JsonProperty("comboGroups")]
        public List<object> ComboGroups { get; set; }

        [JsonProperty("groups")]
        public List<GroupGeCo> Groups { get; set; }

        [JsonProperty("sizes")]
        public List<SizeGeCo> Sizes { get; set; }

        [JsonProperty("modifierGroups")]
        public List<ModifierGroupInfo> ModifierGroups { get; set; }

        [JsonProperty("menuName")]
        public string MenuName { get; set; }

        [JsonProperty("revision")]
        public string Revision { get; set; }

        [JsonProperty("organizationId")]
        public string OrganizationId { get; set; }

        public ExternalMenuSettings() {

        }

        public ExternalMenuSettings(DALTATOHierarchy hierarchicalMenu) {

        }

        /// <summary>
        /// Turns a raw id string into a Guid, or null when that is not possible. Null or empty
        /// input gives null. Every "Options_" occurrence is removed before parsing, so
        /// "Options_3f2504e0-4f89-11d3-9a0c-0305e82c3301" and the bare Guid text give the same
        /// value. Any text that still fails Guid.TryParse also gives null, so this method never
        /// throws on bad input.
        /// </summary>
        public static Guid? GetObjectId(string id) {
            if (string.IsNullOrEmpty(id))
                return null;

            // Replace removes all occurrences, not only a leading prefix.
            if (id.Contains("Options_"))
                id = id.Replace("Options_", "");

            if (Guid.TryParse(id, out Guid newId))
                return newId;

            return null;
        }
    }

    public class GroupGeCo {
        [JsonProperty("id")]
        public string FromGeCoId { get; set; }
        /// <summary>
        /// Read-only and recomputed from FromGeCoId on every access, so deserialization never sets
        /// it and it follows any later change to FromGeCoId.
        /// </summary>
        public Guid? Id {
            get {
                return ExternalMenuSettings.GetObjectId(FromGeCoId);
            }
        }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("nameTranslations")]
        public dynamic NameTranslations { get; set; }

        [JsonProperty("descriptionTranslations")]
        public dynamic DescriptionTranslations { get; set; }

        [JsonProperty("tags")]
        public List<dynamic> Tags { get; set; }

        [JsonProperty("externalPictureUrl")]
        public string ExternalPictureUrl { get; set; }

        [JsonProperty("metaInfo")]
        public dynamic MetaInfo { get; set; }

        /// <summary>
        /// Carries the parent link, sort order and product membership of this group.
        /// </summary>
        [JsonProperty("groupStructure")]
        public GroupStructure GroupStructure { get; set; }
    }

    public class GroupStructure {
        [JsonProperty("parentId")]
        public dynamic ParentId { get; set; }

        [JsonProperty("order")]
        public int Order { get; set; }

        [JsonProperty("productsInGroup")]
        public List<ProductsInGroup> ProductsInGroup { get; set; }
    }

    /// <summary>
    /// With ItemNullValueHandling set to Include, null property values are written out rather than
    /// skipped when this object is serialized.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Include)]
    public class ModifierGroupInfo {
        [JsonProperty("id")]
        public string FromGeCoId { get; set; }
        public Guid? Id {
            get {
                return ExternalMenuSettings.GetObjectId(FromGeCoId);
            }
        }
        /// <summary>
        /// Parses MetaInfo again on every read, so repeated use repeats the JSON deserialization.
        /// </summary>
        public bool IsSimpleModifiersGroup {
            get {
                return CheckIsSimple();
            }
        }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("tags")]
        public dynamic Tags { get; set; }

        [JsonProperty("nameTranslations")]
        public dynamic NameTranslations { get; set; }

        [JsonProperty("descriptionTranslations")]
        public dynamic DescriptionTranslations { get; set; }

        [JsonProperty("metaInfo")]
        public string MetaInfo { get; set; }

        /// <summary>
        /// MetaInfo holds a JSON string, not a nested object. For example, {"isSimple":true} gives
        /// true, and a payload without isSimple gives false by default. A null MetaInfo, or JSON
        /// that deserializes to null, also gives false. Malformed JSON is not caught here, so the
        /// Newtonsoft.Json exception reaches the caller.
        /// </summary>
        private bool CheckIsSimple() {
            if (MetaInfo == null)
                return false;

            ModifierGroupMeta meta = JsonConvert.DeserializeObject<ModifierGroupMeta>(MetaInfo);

            if (meta == null)
                return false;

            return meta.IsSimple;
        }
    }

    /// <summary>
    /// Unlike the other id-bearing types here, Id keeps the raw "modifierGroupId" string and is not
    /// parsed into a Guid.
    /// </summary>
    public class ModifierGroup {
        [JsonProperty("modifierGroupId")]
        public string Id { get; set; }

        [JsonProperty("required")]
        public bool Required { get; set; }

        [JsonProperty("isHidden")]
        public bool IsHidden { get; set; }

        [JsonProperty("order")]
        public int Order { get; set; }

        [JsonProperty("min")]
        public int Min { get; set; }

        [JsonProperty("max")]
        public int Max { get; set; }

        [JsonProperty("childModifiersHaveMinMaxRestrictions")]
        public bool ChildModifiersHaveMinMaxRestrictions { get; set; }

        /// <summary>
        /// Each entry's ModifierId is resolved through GetObjectId, so the "Options_" handling
        /// applies to it.
        /// </summary>
        [JsonProperty("modifierProducts")]
        public List<ModifierProduct> ModifierProducts { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("nameTranslations")]
        public dynamic NameTranslations { get; set; }

        [JsonProperty("descriptionTranslations")]
        public dynamic DescriptionTranslations { get; set; }

        [JsonProperty("metaInfo")]
        public string MetaInfo { get; set; }
    }

    public class ModifierGroupMeta {
        [JsonProperty("isSimple")]
        public bool IsSimple { get; set; }
    }

    public class ModifierProduct {
        [JsonProperty("modifierId")]
        public string FromGeCoModifierId { get; set; }
        public Guid? ModifierId {
            get {
                return ExternalMenuSettings.GetObjectId(FromGeCoModifierId);
            }
        }

        [JsonProperty("isHidden")]
        public bool IsHidden { get; set; }

        [JsonProperty("order")]
        public int Order { get; set; }

        [JsonProperty("min")]
        public int Min { get; set; }

        [JsonProperty("max")]
        public int Max { get; set; }

        [JsonProperty("defaultAmount")]
        public int DefaultAmount { get; set; }
    }

    public class ProductGeCo {
        [JsonProperty("id")]
        public string FromGeCoId { get; set; }
        public Guid? Id {
            get {
                return ExternalMenuSettings.GetObjectId(FromGeCoId);
            }
        }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("nameTranslations")]
        public dynamic NameTranslations { get; set; }

        [JsonProperty("descriptionTranslations")]
        public dynamic DescriptionTranslations { get; set; }

        [JsonProperty("tags")]
        public List<dynamic> Tags { get; set; }

        [JsonProperty("weight")]
        public decimal Weight { get; set; }

        [JsonProperty("measure")]
        public dynamic Measure { get; set; }

        [JsonProperty("sku")]
        public string Sku { get; set; }

        [JsonProperty("isAlcohol")]
        public bool IsAlcohol { get; set; }

        [JsonProperty("metaInfo")]
        public string MetaInfo { get; set; }

        [JsonProperty("externalPictureUrl")]
        public string ExternalPictureUrl { get; set; }

        /// <summary>
        /// Sizes, modifier groups, price and type for this product; comboStructure stays untyped
        /// beside it.
        /// </summary>
        [JsonProperty("productStructure")]
        public ProductStructure ProductStructure { get; set; }

        [JsonProperty("comboStructure")]
        public dynamic ComboStructure { get; set; }
    }

    public class ProductStructure {
        [JsonProperty("sizes")]
        public List<SizeGeCo> Sizes { get; set; }

        [JsonProperty("modifierGroups")]
        public List<ModifierGroup> ModifierGroups { get; set; }

        [JsonProperty("price")]
        public decimal Price { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
    }

    /// <summary>
    /// Used both in the root sizes list and inside each ProductStructure; SizeId is derived from
    /// "sizeId".
    /// </summary>
    public class SizeGeCo {
        [JsonProperty("sizeId")]
        public string FromGeCoId { get; set; }

        public Guid? SizeId {
            get {
                return ExternalMenuSettings.GetObjectId(FromGeCoId);
            }
        }

        [JsonProperty("isHidden")]
        public bool IsHidden { get; set; }

        [JsonProperty("order")]
        public int Order { get; set; }

        [JsonProperty("price")]
        public decimal Price { get; set; }
    }
}
