/*
 * Numbers kiosk layout kinds from zero, each tagged with a Description attribute repeating its own
 * name.
 */
using System.ComponentModel;

namespace LormeDor.Plugin.Back.SmartKiosk.Data.DTO
{
    public enum LayoutType
    {
        [Description("None")]
        None = 0,

        [Description("Basic")]
        Basic = 1,

        [Description("Sandwitch")]
        Sandwitch = 2,

        [Description("Salmon")]
        Salmon = 3,
    }
}
