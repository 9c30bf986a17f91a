// Written from its callers: the base of LocationLineOfSight; it wraps CoreLineOfSight.
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI.GeoAnalysis;

/// <summary>
/// An analysis of whether a target can be seen from an observer.
/// </summary>
public abstract class LineOfSight : Analysis
{
    private readonly CoreLineOfSight _coreReference;

    internal LineOfSight(CoreLineOfSight lineOfSight) : base(lineOfSight)
    {
        _coreReference = lineOfSight;
    }

    /// <summary>
    /// Gets whether the target is visible from the observer.
    /// </summary>
    public LineOfSightTargetVisibility TargetVisibility => (LineOfSightTargetVisibility)_coreReference.TargetVisibility;
}
