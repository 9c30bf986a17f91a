#nullable disable
using System;

namespace Esri.ArcGISRuntime.Location;

/// <summary>
/// Event argument to pass to <see cref="LocationDataSource.StatusChanged"/> handlers.
/// </summary>
public sealed class StatusChangedEventArgs : EventArgs
{
    /// <summary>
    /// Internal so only the library raises status changes; the flag is fixed at creation and cannot
    /// change while handlers run.
    /// </summary>
    internal StatusChangedEventArgs(bool isStarted)
    {
        IsStarted = isStarted;
    }

    /// <summary>
    /// Gets a value indicating whether the associated <see cref="LocationDataSource"/> has started or not.
    /// </summary>
    public bool IsStarted { get; }
}
