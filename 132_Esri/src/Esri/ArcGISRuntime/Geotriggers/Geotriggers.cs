/*
 * Declares the enums that configure fence geotriggers and report their notifications and monitor
 * state.
 */
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Geotriggers;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Portal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geotriggers
{
	public enum FenceEnterExitSpatialRelationship
	{
		EnterIntersectsAndExitDoesNotIntersect = 0,
		EnterContainsAndExitDoesNotContain = 1,
		EnterContainsAndExitDoesNotIntersect = 2
	}

	public enum FenceGeotriggerFeedAccuracyMode
	{
		UseGeometry = 0,
		UseGeometryWithAccuracy = 1
	}

	public enum FenceNotificationType
	{
		Entered = 0,
		Exited = 1
	}

	public enum FenceRuleType
	{
		Enter = 0,
		Exit = 1,
		EnterOrExit = 2
	}

	/// <summary>
	/// Stopped holds 0, so an unset status reads as Stopped, and FailedToStart is a separate value.
	/// </summary>
	public enum GeotriggerMonitorStatus
	{
		Stopped = 0,
		Starting = 1,
		Started = 2,
		FailedToStart = 3
	}
}
