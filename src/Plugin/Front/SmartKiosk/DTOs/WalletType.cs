/*
 * Enumerates three wallet kinds with fixed integer values.
 */
namespace LormeDor.Plugin.Front.SmartKiosk.DTOs
{
    public enum WalletType
    {
        /// <summary>
        /// Numbering starts at 1, so default 0 matches no member.
        /// </summary>
        DEPOSIT =1,
        BONUS = 2,
        DISCOUNT =3,
    }
}
