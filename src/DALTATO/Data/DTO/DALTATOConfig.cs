/*
 * Holds one kiosk's configuration: identity fields, current and allowed working modes, sale point,
 * table and order-type ids, revision time and a nested VisualConfig. Equals gives value equality
 * over all of these fields. It hands the mode list to CompareWorkingState and the visual part to
 * VisualConfig.Equals, so two configs match only when every part agrees.
 */
using LormeDor.Plugin.Back.SmartKiosk.Data.DTO;
using LormeDor.Plugin.Back.SmartKiosk.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace LormeDor.DALTATO.Data.DTO;

public class DALTATOConfig 
{
	public Guid Id { get; set; }

	public string Hostname { get; set; }

	public string MAC { get; set; }

	public string Code { get; set; }

	public WorkingState Mode { get; set; }

	public Guid? SalePointId { get; set; }

	public string Name { get; set; }

	public bool PrintReports { get; set; }

	/// <summary>
	/// Compared as an unordered collection by CompareWorkingState, so [A, B] and [B, A] count as
	/// the same modes.
	/// </summary>
	public List<WorkingState> WorkingModes { get; set; }

	public Guid? DefaultTableId { get; set; }

	public Guid? TakeawayTableId { get; set; }

	public Guid? TakeawayOrderTypeId { get; set; }

	public Guid? OrderTypeId { get; set; }

	/// <summary>
	/// The only member here with an explicit JSON name; it starts as an empty VisualConfig, so a
	/// new config does not begin with a null one.
	/// </summary>
	[JsonProperty("visualConfig")]
	public VisualConfig VisualConfig { get; set; } = new VisualConfig();

	public DateTime? LastRevision { get; set; }

	/// <summary>
	/// Hash uses Id, Hostname, MAC and Code, so equal configs share a hash.
	/// </summary>
	public override int GetHashCode()
	{
		return HashCode.Combine(Id, Hostname, MAC, Code);
	}

	public override bool Equals(object obj)
	{
		// Any exception during comparison makes the configs count as different; two null
		// VisualConfigs are equal.
		try
		{
			if (obj == null)
			{
				return false;
			}

			var daltatoConfig = obj as DALTATOConfig;

			if (daltatoConfig == null)
			{
				return false;
			}

			var isEqualId = Id == daltatoConfig.Id;
			var isEqualHost = Hostname == daltatoConfig.Hostname;
			var isEqualMac = MAC == daltatoConfig.MAC;
			var isEqualCode = Code == daltatoConfig.Code;
			var isEqualMode = Mode == daltatoConfig.Mode;
			var isEqualSalePoint = SalePointId == daltatoConfig.SalePointId;
			var isEqualName = Name == daltatoConfig.Name;
			var isEqualPrintReports = PrintReports == daltatoConfig.PrintReports;
			// The other config's list goes in as the old one and this config's list as the new
			// one, which changes the result when the lists hold duplicates.
			var isEqualWorkingMode = CompareWorkingState(daltatoConfig.WorkingModes, WorkingModes);
			var isEqualVisualConfig = Equals(VisualConfig, daltatoConfig.VisualConfig);
			var isEqualDefaultTableId = DefaultTableId == daltatoConfig.DefaultTableId;
			var isEqualTakeawayTableId = TakeawayTableId == daltatoConfig.TakeawayTableId;
			var isEqualTakeawayOrderTypeId = TakeawayOrderTypeId == daltatoConfig.TakeawayOrderTypeId;
			var isEqualOrderTypeId = OrderTypeId == daltatoConfig.OrderTypeId;
			// LastRevision takes part in equality, so identical settings with different revision
			// times compare unequal.
			var isEqualLastRevision = LastRevision == daltatoConfig.LastRevision;

			//Comparing objects
			return isEqualId && isEqualHost && isEqualMac && isEqualCode &&
				   isEqualMode &&
				   isEqualSalePoint && isEqualName && isEqualPrintReports &&
				   isEqualWorkingMode && isEqualVisualConfig &&
				   isEqualDefaultTableId && isEqualTakeawayTableId && isEqualLastRevision && isEqualTakeawayOrderTypeId && isEqualOrderTypeId;
		}
		catch (Exception)
		{
			return false;
		}
	}

	/// <summary>
	/// Returns true for two nulls and false when only one is null; otherwise it requires equal
	/// counts and every old item to be found in the new list. With duplicates, old [A, A] against
	/// new [A, B] gives true, while old [A, B] against new [A, A] gives false.
	/// </summary>
	public bool CompareWorkingState(List<WorkingState> oldWorkingState, List<WorkingState> newWorkingState)
	{
		bool result = true;

		if (oldWorkingState == null && newWorkingState != null)
		{
			return false;
		}

		if (oldWorkingState != null && newWorkingState == null)
		{
			return false;
		}

		if (oldWorkingState == null && newWorkingState == null)
		{
			return true;
		}

		if (oldWorkingState.Count != newWorkingState.Count)
		{
			return false;
		}
		else
		{
			foreach (WorkingState state in oldWorkingState)
			{
				if (!newWorkingState.Contains(state))
				{
					result = false;
					break;
				}
			}
		}
		return result;
	}
}
