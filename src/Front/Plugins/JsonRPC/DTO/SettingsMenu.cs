/*
 * Flattens a menu hierarchy into two lists: codes of entries marked IsProduct, and ids of all
 * other entries. Order and repeats are kept, so menus built from hierarchies that differ only in
 * entry order compare unequal.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LormeDor.Front.Plugins.JsonRPC.DTO
{
    public class SettingsMenu
    {
        public List<string> Products { get; set; } // Продукты

        public List<Guid> ProductGroups { get; set; } // Группы продуктов

        public DateTime? LastRevision { get; set; }

        public SettingsMenu()
        {
            Products = new List<string>();
            ProductGroups = new List<Guid>();
        }

        /// <summary>
        /// Throws if hierarchicalMenu or its Items is null. LastRevision is not taken from the
        /// hierarchy and stays null.
        /// </summary>
        public SettingsMenu(DALTATOHierarchy hierarchicalMenu)
        {
            Products = new List<string>();
            ProductGroups = new List<Guid>();
            foreach (var item in hierarchicalMenu.Items)
            {
                if (item.IsProduct)
                {
                    // Products are recorded by Code, which may be null, while groups are recorded
                    // by Id.
                    Products.Add(item.Code);
                }
                else
                {
                    ProductGroups.Add(item.Id);
                }
            }
        }

        /// <summary>
        /// Lists are compared by content, in order. Errors yield false.
        /// </summary>
        public override bool Equals(object obj)
        {
            try
            {
                if (obj == null) return false;

                var item = obj as SettingsMenu ?? throw new ArgumentNullException(nameof(obj));

                // The reference check makes two null lists equal. When only one list is null,
                // SequenceEqual throws and the catch turns that into false.
                var productsComparison = Products == item.Products || Products.SequenceEqual(item.Products);
                var productGroupsComparison = ProductGroups == item.ProductGroups || ProductGroups.SequenceEqual(item.ProductGroups);

                // LastRevision takes no part in equality.
                return productsComparison && productGroupsComparison;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
