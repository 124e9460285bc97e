/*
 * A menu hierarchy entry. SettingsMenu splits entries by IsProduct, which defaults to true, and
 * SecondName defaults to empty.
 */
using System;

namespace LormeDor.Front.Plugins.JsonRPC.DTO
{
    public class HierarchyMenuItem
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Code { get; set; }

        public bool IsProduct { get; set; } = true;

        public string SecondName { get; set; } = "";

        public Guid? PID { get; set; }
    }
}
