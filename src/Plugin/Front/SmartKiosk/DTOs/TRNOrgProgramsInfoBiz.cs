/*
 * Maps JSON describing programs, their marketing campaigns, and the settings shapes those
 * campaigns carry. A program holds campaigns, and a campaign holds order action-condition
 * bindings. Each binding holds lists of ActionBiz and ConditionBiz entries, whose Settings stay a
 * raw string next to a TypeName. The remaining classes come in pairs: PascalCase-keyed shapes such
 * as OrderPercentOrgProgramsActionBiz, and camelCase-keyed shapes inside regions named after them.
 * Nothing in this file converts between the two.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs
{
    public class TRNOrgProgramsInfoBiz
    {
        /// <summary>
        /// Typed as object, so Json.NET keeps whatever arrives: a JSON object or array becomes a
        /// JToken, a scalar becomes a primitive, and null stays null.
        /// </summary>
        [JsonProperty("appliedOrganizations")]
        public object AppliedOrganizations { get; set; }

        [JsonProperty("description")]
        public object Description { get; set; }

        [JsonProperty("hasWelcomeBonus")]
        public bool HasWelcomeBonus { get; set; }

        /// <summary>
        /// A non-nullable Guid: a missing key leaves Guid.Empty, while an explicit JSON null makes
        /// Json.NET throw.
        /// </summary>
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("isActive")]
        public bool IsActive { get; set; }

        [JsonProperty("marketingCampaigns")]
        public List<MarketingCampaign> MarketingCampaigns { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("networkId")]
        public object NetworkId { get; set; }

        [JsonProperty("notifyAboutBalanceChanges")]
        public bool NotifyAboutBalanceChanges { get; set; }

        /// <summary>
        /// Kept as a string, not a Guid, so any text passes through unparsed.
        /// </summary>
        [JsonProperty("organizationId")]
        public string OrganizationId { get; set; }

        /// <summary>
        /// ProgramType and TemplateType are raw integer codes, and no enum names them here.
        /// </summary>
        [JsonProperty("programType")]
        public int ProgramType { get; set; }

        /// <summary>
        /// Nullable, so a JSON null or a missing key gives null rather than DateTime.MinValue.
        /// </summary>
        [JsonProperty("serviceFrom")]
        public DateTime? ServiceFrom { get; set; }

        [JsonProperty("serviceTo")]
        public DateTime? ServiceTo { get; set; }

        [JsonProperty("templateType")]
        public int TemplateType { get; set; }

        [JsonProperty("walletId")]
        public object WalletId { get; set; }

        /// <summary>
        /// The only double in this file; the other amounts use decimal, so arithmetic mixing them
        /// needs a cast.
        /// </summary>
        [JsonProperty("welcomeBonusSum")]
        public double WelcomeBonusSum { get; set; }
    }

    /// <summary>
    /// One action entry of a binding. Settings is a raw string held beside TypeName, and CheckSum
    /// is kept as text and is not checked here.
    /// </summary>
    public class ActionBiz
    {
        [JsonProperty("checkSum")]
        public string CheckSum { get; set; }

        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("settings")]
        public string Settings { get; set; }

        [JsonProperty("typeName")]
        public string TypeName { get; set; }
    }

    /// <summary>
    /// Ties a list of conditions to a list of actions. StopFurtherExecution is carried as a plain
    /// flag, with no logic in this file.
    /// </summary>
    public class OrderActionConditionBinding
    {
        [JsonProperty("actions")]
        public List<ActionBiz> Actions { get; set; }

        [JsonProperty("conditions")]
        public List<ConditionBiz> Conditions { get; set; }

        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("stopFurtherExecution")]
        public bool StopFurtherExecution { get; set; }
    }

    /// <summary>
    /// Has the same shape and keys as ActionBiz but is a separate type, so the two lists cannot be
    /// mixed.
    /// </summary>
    public class ConditionBiz
    {
        [JsonProperty("checkSum")]
        public string CheckSum { get; set; }

        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("settings")]
        public string Settings { get; set; }

        [JsonProperty("typeName")]
        public string TypeName { get; set; }
    }

    /// <summary>
    /// Period bounds are nullable DateTimes. The overdraft and periodic binding lists are
    /// List&lt;object&gt;, so their object entries arrive as untyped JTokens.
    /// </summary>
    public class MarketingCampaign
    {
        [JsonProperty("canHoldMoney")]
        public bool CanHoldMoney { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("descriptionForUsers")]
        public object DescriptionForUsers { get; set; }

        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("isActive")]
        public bool IsActive { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("nameForUser")]
        public object NameForUser { get; set; }

        [JsonProperty("networkId")]
        public object NetworkId { get; set; }

        [JsonProperty("orderActionConditionBindings")]
        public List<OrderActionConditionBinding> OrderActionConditionBindings { get; set; }

        [JsonProperty("organizationId")]
        public string OrganizationId { get; set; }

        [JsonProperty("overdraftActionConditionBindings")]
        public List<object> OverdraftActionConditionBindings { get; set; }

        [JsonProperty("periodFrom")]
        public DateTime? PeriodFrom { get; set; }

        [JsonProperty("periodTo")]
        public DateTime? PeriodTo { get; set; }

        [JsonProperty("periodicActionConditionBindings")]
        public List<object> PeriodicActionConditionBindings { get; set; }

        [JsonProperty("programId")]
        public string ProgramId { get; set; }
    }

    /// <summary>
    /// Keys here are PascalCase, unlike the camelCase classes above, and on output Json.NET writes
    /// these exact names. UnitsPrice is an int.
    /// </summary>
    public class MaskItem
    {
        [JsonProperty("MaskValue")]
        public string MaskValue { get; set; }

        [JsonProperty("MaskType")]
        public int MaskType { get; set; }

        [JsonProperty("UnitsPrice")]
        public int UnitsPrice { get; set; }
    }

    /// <summary>
    /// Selects items through MaskItems. Its camelCase counterpart, ProductInOrderCondition, carries
    /// the same multiplicity and free-item flags but uses a Guid item list instead of masks.
    /// </summary>
    public class ProductInOrderConditionBiz
    {
        [JsonProperty("CheckedType")]
        public int CheckedType { get; set; }

        [JsonProperty("MaskItems")]
        public List<MaskItem> MaskItems { get; set; }

        [JsonProperty("MultiplicityEnabled")]
        public bool MultiplicityEnabled { get; set; }

        [JsonProperty("IgnoreFreeItems")]
        public bool IgnoreFreeItems { get; set; }

        [JsonProperty("ItemsCount")]
        public int ItemsCount { get; set; }
    }

    /// <summary>
    /// DiscountPercent is a decimal. OrderPercentDiscountAction has the same two members, with
    /// amount in place of DiscountPercent.
    /// </summary>
    public class OrderPercentOrgProgramsActionBiz
    {
        [JsonProperty("DiscountPercent")]
        public decimal DiscountPercent { get; set; }

        [JsonProperty("AppliedToDiscountedItems")]
        public bool AppliedToDiscountedItems { get; set; }
    }

    /// <summary>
    /// Lists ItemBiz entries, each selecting items by MaskValue and MaskType rather than by product
    /// ids.
    /// </summary>
    public class SpecialPriceActionBiz
    {
        [JsonProperty("IncludeModifiers")]
        public bool IncludeModifiers { get; set; }

        [JsonProperty("Items")]
        public List<ItemBiz> Items { get; set; }
    }	
	
    public class OrderFixedSumOrgProgramsActionBiz
    {
        [JsonProperty("DiscountSum")]
        public decimal DiscountSum { get; set; }
    }
	
    public class ItemBiz
    {
        [JsonProperty("MaskValue")]
        public string MaskValue { get; set; }

        [JsonProperty("MaskType")]
        public int MaskType { get; set; }

        /// <summary>
        /// ApplyMaskFilter, SpecialPriceType and MaskType are integer codes. Quantity is decimal,
        /// so fractional values survive.
        /// </summary>
        [JsonProperty("ApplyMaskFilter")]
        public int ApplyMaskFilter { get; set; }

        [JsonProperty("SpecialPriceType")]
        public int SpecialPriceType { get; set; }

        [JsonProperty("Quantity")]
        public decimal Quantity { get; set; }

        [JsonProperty("Size")]
        public string Size { get; set; }
    }	
	
    #region ProductInOrderConditionBiz

    /// <summary>
    /// A camelCase shape with Amount and CompareType as ints and items as a list of Guids; a
    /// missing list stays null.
    /// </summary>
    public class ProductInOrderCondition
    {
        [JsonProperty("amount")]
        public int Amount { get; set; }

        [JsonProperty("compareType")]
        public int CompareType { get; set; }

        [JsonProperty("items")]
        public List<Guid> Items { get; set; }

        [JsonProperty("multiplicityEnabled")]
        public bool MultiplicityEnabled { get; set; }

        [JsonProperty("ignoreFreeItems")]
        public bool IgnoreFreeItems { get; set; }
    }

    public class ItemCondition
    {
        [JsonProperty("products")]
        public List<Guid> Products { get; set; }
    }
    #endregion ProductInOrderConditionBiz	
	
    #region OrderPercentOrgProgramsActionBiz
    public class OrderPercentDiscountAction
    {
        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        [JsonProperty("appliedToDiscountedItems")]
        public bool AppliedToDiscountedItems { get; set; }
    }

    #endregion OrderPercentOrgProgramsActionBiz

    #region OrderFixedSumOrgProgramsActionBiz

    /// <summary>
    /// Holds a single decimal amount, the camelCase counterpart of DiscountSum in
    /// OrderFixedSumOrgProgramsActionBiz.
    /// </summary>
    public class OrderFixedSumDiscountAction
    {
        [JsonProperty("amount")]
        public decimal Amount { get; set; }
    }

    #endregion OrderFixedSumOrgProgramsActionBiz

    #region SpecialPriceActionBiz

    public class SpecialPriceAction
    {
        [JsonProperty("includeModifiers")]
        public bool IncludeModifiers { get; set; }

        [JsonProperty("items")]
        public List<ItemAction> Items { get; set; }
    }

    /// <summary>
    /// Selects products by a Guid list plus a size string, unlike ItemBiz, which uses masks.
    /// ApplyType and SpecialPriceType are integer codes.
    /// </summary>
    public class ItemAction
    {
        [JsonProperty("products")]
        public List<Guid> Products { get; set; }

        [JsonProperty("size")]
        public string Size { get; set; }

        [JsonProperty("applyType")]
        public int ApplyType { get; set; }

        [JsonProperty("specialPriceType")]
        public int SpecialPriceType { get; set; }

        [JsonProperty("amount")]
        public decimal Amount { get; set; }
    }

    #endregion SpecialPriceActionBiz

}
