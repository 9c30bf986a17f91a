using System;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI.GeoAnalysis;

/// <summary>
/// A line of sight analysis between a fixed observer and target location.
/// </summary>
public sealed class LocationLineOfSight : LineOfSight
{
    /// <summary>
    /// Typed handle to the same core object passed to the base class, kept so location members can
    /// be reached without casting.
    /// </summary>
    private readonly CoreLocationLineOfSight _coreReference;

    // lazy wrappers
    private MapPoint? _lazyObserverLocation;
    private MapPoint? _lazyTargetLocation;

    // locking object
    private readonly object _thisLock = new();

    internal LocationLineOfSight(CoreLocationLineOfSight analysis) : base(analysis)
    {
        _coreReference = analysis;
    }

    /// <summary>
    /// Initializes a new instance of <see cref="LocationLineOfSight"/> class.
    /// </summary>
    [Obsolete("Use parameterized constructors instead")]

    public LocationLineOfSight() : this(new CoreLocationLineOfSight())
    {
    }

    /// <summary>
    /// Gets and sets the location of the observer.
    /// </summary>
    public MapPoint ObserverLocation
    {
        get
        {
            // The wrapper is built from the core point on first read and cached under the lock; a
            // later set replaces it.
            return RuntimeLazy.GetNonNull(ref _lazyObserverLocation, _thisLock, _coreReference, 
                ((CoreLocationLineOfSight c) =>
                {
                    return MapPoint.CreateFromCore(c.ObserverLocation, false);
                }));
        }
        set
        {
            lock (_thisLock)
            {
                // A null value throws before either the core or the cache changes, so the two
                // never disagree.
                _coreReference.ObserverLocation = value?.CorePoint ?? throw new ArgumentNullException(nameof(value));
                _lazyObserverLocation = value;
            }
            // Raised outside the lock so handlers that read the property back cannot deadlock on
            // it.
            OnPropertyChanged(nameof(ObserverLocation));
        }
    }

    /// <summary>
    /// Gets and sets the location of the target.
    /// </summary>
    public MapPoint TargetLocation
    {
        get
        {
            return RuntimeLazy.GetNonNull(ref _lazyTargetLocation, _thisLock, _coreReference, 
                ((CoreLocationLineOfSight c) =>
                {
                    return MapPoint.CreateFromCore(c.TargetLocation, false);
                }));
        }
        set
        {
            lock (_thisLock)
            {
                // Core point is assigned first; if that throws, the cached wrapper keeps its old
                // value.
                _coreReference.TargetLocation = value?.CorePoint ?? throw new ArgumentNullException(nameof(value));
                _lazyTargetLocation = value;
            }
            // Notified after the lock is released, matching the observer setter.
            OnPropertyChanged(nameof(TargetLocation));
        }
    }

}
