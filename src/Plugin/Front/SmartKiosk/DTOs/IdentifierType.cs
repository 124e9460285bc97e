/*
 * Numbers identifier kinds from one, so default zero matches no member.
 */
namespace LormeDor.Plugin.Front.SmartKiosk.DTOs
{
    public enum IdentifierType
    {
        CARD = 1,
        PHONE = 2,
        CERTIFICATE = 3,
        EXTERNAL = 4
    }
}
