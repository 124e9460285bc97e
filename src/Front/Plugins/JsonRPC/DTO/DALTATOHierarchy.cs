using System;
using System.Collections.Generic;
using System.Linq;

namespace LormeDor.Front.Plugins.JsonRPC.DTO
{
    /// <summary>
    /// Menu tree as a flat list linked by PID.
    /// </summary>
    public class DALTATOHierarchy
    {
        public List<HierarchyMenuItem> Items { get; set; }

        public DateTime? LastRevision { get; set; } // Дата и Время последней обработки

        public DALTATOHierarchy()
        {
            Items = new List<HierarchyMenuItem>();
        }

        /// <summary>
        /// Equal when both hold the same items, field by field, in the same order; LastRevision is
        /// ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            try
            {
                if (obj == null) return false;

                var item = obj as DALTATOHierarchy ?? throw new ArgumentNullException(nameof(obj));

                var itemsComparison = Items == item.Items || Items.Count == item.Items.Count &&
                    Items.Zip(item.Items, (a, b) => a.Id == b.Id && a.Name == b.Name && a.Code == b.Code &&
                        a.IsProduct == b.IsProduct && a.SecondName == b.SecondName && a.PID == b.PID).All(e => e);

                return itemsComparison;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
