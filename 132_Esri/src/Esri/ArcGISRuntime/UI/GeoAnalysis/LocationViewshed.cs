using System;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI.GeoAnalysis;

/// <summary>
/// An analysis where the observer is fixed at a location.
/// </summary>
public sealed class LocationViewshed : Viewshed
{
    /// <summary>
    /// Same core object the base class holds, typed for the location, pitch and heading members.
    /// </summary>
    private readonly CoreLocationViewshed _coreReference;
    
    // lazy wrappers
    private MapPoint? _lazyLocation;

    // locking object
    private readonly object _thisLock = new();

    internal LocationViewshed(CoreLocationViewshed viewshed) : base(viewshed)
    {
        _coreReference = viewshed;
    }

    /// <summary>
    /// Gets or sets the rotation about the y-axis local to the model.
    /// </summary>
    public double Pitch
    {
        get
        {
            return _coreReference.Pitch;
        }
        set
        {
            _coreReference.Pitch = value;
            OnPropertyChanged(nameof(Pitch));
        }
    }

    /// <summary>
    /// Gets or sets the rotation about the z-axis local to the model.
    /// </summary>
    public double Heading
    {
        get
        {
            return _coreReference.Heading;
        }
        set
        {
            _coreReference.Heading = value;
            OnPropertyChanged(nameof(Heading));
        }
    }

    /// <summary>
    /// Gets or sets the location of the Viewshed.
    /// </summary>
    public MapPoint Location
    {
        get
        {
            // Built lazily from the core location and cached, so repeated reads return the same
            // wrapper until a set or camera update.
            return RuntimeLazy.GetNonNull(ref _lazyLocation, _thisLock, _coreReference, 
                ((CoreLocationViewshed c) =>
                {
                    return MapPoint.CreateFromCore(c.Location, false);
                }));
        }
        set
        {
            lock (_thisLock)
            {
                // Null is rejected before the core is touched; the core and cached wrapper are
                // updated together under the lock.
                _coreReference.Location = value?.CorePoint ?? throw new ArgumentNullException(nameof(value));
                _lazyLocation = value;
            }
            OnPropertyChanged(nameof(Location));
        }
    }

    /// <summary>
    /// Updates the properties of this Viewshed analysis to match the properties of the provided camera.
    /// </summary>
    public void UpdateFromCamera(Camera camera)
    {
        // The core call sets location, pitch and heading at once, so the cached location wrapper
        // is stale after it.
        _coreReference.UpdateFromCamera(camera?.CoreCamera ?? throw new ArgumentNullException(nameof(camera)));
        lock (_thisLock)
        {
            // Clearing the cache makes the next read rebuild the wrapper from the new core
            // location.
            _lazyLocation = null;
        }

        // All three changed in the core, so each is announced even though only the location was
        // cached here.
        OnPropertyChanged(nameof(Location));
        OnPropertyChanged(nameof(Pitch));
        OnPropertyChanged(nameof(Heading));
    }

}
