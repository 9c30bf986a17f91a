/*
 * Defines how a resource exposes its time extent and interval, and lets callers toggle time
 * filtering and set an offset.
 */
using System;

namespace Esri.ArcGISRuntime
{
	public interface ITimeAware
	{
		TimeExtent FullTimeExtent { get; }

		bool IsTimeFilteringEnabled { get; set; }

		bool SupportsTimeFiltering { get; }

		TimeValue TimeInterval { get; }

		TimeValue TimeOffset { get; set; }

		event EventHandler FullTimeExtentChanged;
	}
}
