/*
 * Working modes with explicit, non-contiguous numeric values; AuthResponse reports one as
 * WorkingMode.
 */
namespace LormeDor.DALTATO.Plugins.Back.Enums
{
	public enum WorkingState
	{
		Testing = 1,
		Exhibition = 5,
		Full = 10,
		Preorder = 12,
		TableStation = 15
	}
}
