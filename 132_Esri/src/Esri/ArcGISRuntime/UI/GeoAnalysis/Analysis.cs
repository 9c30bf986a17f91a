/*
 * Wraps a core analysis object as a public Analysis that reports property changes. CreateFromCore
 * maps each recognised core subtype to its matching wrapper, returning null for null and a private
 * UnknownAnalysis for any other type. The constructor captures a synchronization context.
 * OnPropertyChangedSyncContext hands that context to EventHelper, while OnPropertyChanged invokes
 * handlers directly on the calling thread.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using CoreAnalysis = RuntimeCoreNet.GeneratedWrappers.CoreAnalysis;

namespace Esri.ArcGISRuntime.UI.GeoAnalysis;

/// <summary>
/// Anything that extends the base class ultimately represents an "analysis" element
/// within an <see cref="GeoAnalysisOverlay"/>. There are a
/// number of subclasses, each corresponding to the different forms of analysis available.
/// </summary>
public abstract class Analysis : INotifyPropertyChanged
{
	private readonly SynchronizationContext? _context;

	private PropertyChangedEventHandler? _inpcHandler;

	internal CoreAnalysis CoreAnalysis { get; }

	internal Analysis(CoreAnalysis analysis)
	{
		// Captures the constructing thread's context, falling back to EventHelper.NoSyncContext
		// when the thread has none.
		_context = SynchronizationContext.Current ?? EventHelper.NoSyncContext;
		CoreAnalysis = analysis;
	}

	[return: NotNullIfNotNull(nameof(analysis))]
	internal static Analysis? CreateFromCore(CoreAnalysis? analysis)
	{
		if (analysis == null)
		{
			return null;
		}

		// Checks run in order and the first matching type wins; for example, a
		// CoreLocationViewshed becomes a LocationViewshed.
		if (analysis is CoreLocationViewshed locationViewshed)
		{
			return new LocationViewshed(locationViewshed);
		}

		if (analysis is CoreGeoElementViewshed geoElementViewshed)
		{
			return new GeoElementViewshed(geoElementViewshed);
		}

		if (analysis is CoreLocationLineOfSight locationLineOfSight)
		{
			return new LocationLineOfSight(locationLineOfSight);
		}

		if (analysis is CoreLocationDistanceMeasurement locationDistanceMeasurement)
		{
			return new LocationDistanceMeasurement(locationDistanceMeasurement);
		}

		// Non-null input always yields a wrapper, which keeps the NotNullIfNotNull promise.
		return new UnknownAnalysis(analysis);
	}

    /// <summary>
    /// Gets or sets whether the analysis is visible.
    /// </summary>
    public bool IsVisible
    {
        get
        {
	        return CoreAnalysis.IsVisible;
        }
        set
        {
	        // The event is raised on every assignment, even when the value is unchanged.
	        CoreAnalysis.IsVisible = value;
	        OnPropertyChanged(nameof(IsVisible));
        }
    }

	event PropertyChangedEventHandler? INotifyPropertyChanged.PropertyChanged
	{
		// Because the event is implemented explicitly, subscribers must attach through
		// INotifyPropertyChanged.
		add => _inpcHandler += value;
		remove => _inpcHandler -= value;
	}

	internal void OnPropertyChanged([CallerMemberName] string? propertyName = null)
	{
		// With no subscribers this does nothing.
		_inpcHandler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
	}

	private protected void OnPropertyChangedSyncContext(params IEnumerable<string> propertyNames)
	{
		EventHelper.InvokeSyncContext(_inpcHandler, _context, this, propertyNames);
	}

	private class UnknownAnalysis : Analysis
	{
		internal UnknownAnalysis(CoreAnalysis analysis) : base(analysis)
		{
		}
	}
}
