/*
 * Layout choices for a visual config; each member carries a Description attribute whose text is
 * the same as its name.
 */
namespace LormeDor.DALTATO.Plugins.Back.Data.DTO
{
    public enum LayoutType
    {
        [System.ComponentModel.Description("None")]
        None,
        [System.ComponentModel.Description("Basic")]
        Basic,
        [System.ComponentModel.Description("Sandwitch")]
        Sandwitch,
    }
}
