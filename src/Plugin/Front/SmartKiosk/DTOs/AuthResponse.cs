using LormeDor.Plugin.Back.SmartKiosk.Enums;
using System;
using System.Reflection;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class AuthResponse
{
	/// <summary>
	/// Version of the executing assembly, reported to clients split into its parts.
	/// </summary>
	private Version version { get; } = Assembly.GetExecutingAssembly().GetName().Version;

	public bool SessionState { get; set; }

	public WorkingState WorkingMode { get; set; }

	public int Major => version.Major;
	public int Minor => version.Minor;
	/// <summary>
	/// Patch maps to the version's Build component.
	/// </summary>
	public int Patch => version.Build;
	/// <summary>
	/// Revision is the low 16 bits only; for revision 65537 it reports 1.
	/// </summary>
	public int Revision => version.MinorRevision;
}
