/*
 * Holds a flat menu list whose entries point to their parent through PID, and compares two lists
 * by value. GetHashCode and Equals agree: equal objects always have equal item counts, so they
 * always hash alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs
{
    public class DALTATOHierarchy
    {
        public List<HierarchyMenuItem> Items { get; set; }
        public DateTime? LastRevision { get; set; }
        public DALTATOHierarchy()
        {
            Items = new List<HierarchyMenuItem>();
        }

        public override int GetHashCode()
        {
            // Hashes by item count alone, which Equals requires to match; a null list hashes to
            // zero.
            return Items?.Count ?? 0;
        }

        /// <summary>
        /// Equal when both hold the same items, field by field, in the same order; LastRevision is
        /// ignored. Returns false for null, for any other type, and if the comparison throws.
        /// </summary>
        public override bool Equals(object obj)
        {
            try
            {
                if (obj == null)
                {
                    return false;
                }
                DALTATOHierarchy m = obj as DALTATOHierarchy;
                if (m == null)
                {
                    return false;
                }

                // && binds tighter than ||, so the same list reference gives true at once. The
                // count check is needed because Zip stops at the shorter list, so [A] against [A,
                // B] would otherwise compare equal.
                return this.Items == m.Items || this.Items.Count == m.Items.Count &&
                    this.Items.Zip(m.Items, (a, b) => a.Id == b.Id && a.IsProduct == b.IsProduct && a.Name == b.Name &&
                        a.SecondName == b.SecondName && a.Order == b.Order && a.Code == b.Code && a.PID == b.PID).All(e => e);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
    public class HierarchyMenuItem
    {
        public Guid Id { get; set; }
        public bool IsProduct { get; set; } = true;
        public string Name { get; set; }
        public string SecondName { get; set; } = "";
        public int Order { get; set; }
        public string Code { get; set; }
        public Guid? PID { get; set; }
    }
}
