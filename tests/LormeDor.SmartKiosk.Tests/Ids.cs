using System;

namespace LormeDor.SmartKiosk.Tests;

/// <summary>
/// Id(n) is the Guid written in the tests' JSON as 00000000-0000-0000-0000-00000000000n.
/// </summary>
static class Ids
{
	public static Guid Id(int n) => Guid.Parse($"00000000-0000-0000-0000-{n:D12}");
}
