/*
 * Identifier kinds numbered from 1, so default(IdentifierType) matches neither member.
 */
namespace LormeDor.Front.Plugins.JsonRPC.DTO
{
	public enum IdentifierType
	{
		CARD = 1,
		PHONE = 2
	}
}
