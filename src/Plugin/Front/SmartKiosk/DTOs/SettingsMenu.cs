/*
 * Regroups a flat menu hierarchy into groups, each with its product ids, and compares two such
 * menus by value. Groups are items with IsProduct false, sorted by Order. Products are items with
 * IsProduct true whose PID equals a group's Id. Equals and GetHashCode both depend on
 * LastRevision, so equal menus share a hash.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs
{
    public class SettingsMenu
    {
        public List<ProductsInGroup> ProductsInGroups { get; set; }
        public DateTime? LastRevision { get; set; }
        public SettingsMenu()
        {
            ProductsInGroups = new List<ProductsInGroup>();
        }

        /// <summary>
        /// LastRevision is not copied from the hierarchy, so it stays null. A product whose PID
        /// matches no group is dropped. A group nested under another group still becomes its own
        /// top-level entry.
        /// </summary>
        public SettingsMenu(DALTATOHierarchy hierarchicalMenu)
        {
            ProductsInGroups = new List<ProductsInGroup>();

            List<HierarchyMenuItem> groups =
                hierarchicalMenu
                    .Items
                    .Where(w => w.IsProduct == false)
                    .OrderBy(o => o.Order)
                    .ToList();

            foreach (var group in groups)
            {
                // Each group rescans the whole item list. OrderBy is stable, so products with
                // equal Order keep their source order: Orders 2, 1, 1 give the two 1s first, in
                // list order.
                List<HierarchyMenuItem> products =
                    hierarchicalMenu
                    .Items
                    .Where(w => w.IsProduct == true)
                    .Where(w => w.PID == group.Id)
                    .OrderBy(o => o.Order)
                    .ToList();

                List<Guid> guids = new List<Guid>();

                foreach (var product in products)
                {
                    guids.Add(product.Id);
                }

                ProductsInGroup productsInGroupItem = new ProductsInGroup
                {
                    Group = group.Id,
                    Products = guids
                };

                ProductsInGroups.Add(productsInGroupItem);
            }
        }

        public override int GetHashCode()
        {
            return LastRevision.GetHashCode();
        }

        /// <summary>
        /// Equal when LastRevision matches and the entries hold the same groups with the same
        /// products in the same order. Returns false for null, for any other type, and if the
        /// comparison throws.
        /// </summary>
        public override bool Equals(object obj)
        {
            try
            {
                if (obj == null)
                {
                    return false;
                }
                SettingsMenu m = obj as SettingsMenu;
                if (m == null)
                {
                    return false;
                }

                // Pairs are compared by position, and SequenceEqual also checks product order. A
                // null Products list throws, which the catch turns into false.
                return (this.ProductsInGroups == m.ProductsInGroups ||
                        this.ProductsInGroups.Count == m.ProductsInGroups.Count &&
                        this.ProductsInGroups.Zip(m.ProductsInGroups, (a, b) => a.Group == b.Group && a.Products.SequenceEqual(b.Products)).All(e => e)) &&
                    this.LastRevision == m.LastRevision;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
    public class ProductsInGroup
    {
        public Guid Group;

        public List<Guid> Products;
    }
}
