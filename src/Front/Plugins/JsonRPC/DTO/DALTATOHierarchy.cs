using System;
using System.Collections.Generic;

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
        /// Equal only when both share the same Items list instance; LastRevision is ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            try
            {
                if (obj == null) return false;

                var item = obj as DALTATOHierarchy ?? throw new ArgumentNullException(nameof(obj));

                var itemsComparison = Items == item.Items;

                return itemsComparison;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
