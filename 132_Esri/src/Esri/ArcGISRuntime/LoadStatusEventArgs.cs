using System;

namespace Esri.ArcGISRuntime;

/// <summary>
/// The LoadStatusEventArgs are used when the loadStatus for an object changes
/// and report the old and new values.
/// </summary>
public sealed class LoadStatusEventArgs : EventArgs
{
    /// <summary>
    /// The new status comes first and the old one second, so callers must not swap the arguments.
    /// </summary>
    internal LoadStatusEventArgs(LoadStatus loadStatus, LoadStatus oldLoadStatus)
    {
        Status = loadStatus;
        OldStatus = oldLoadStatus;
    }

    /// <summary>
    /// When this event is fired, this property represents the
    /// current load status of the object.
    /// </summary>
    public LoadStatus Status { get; }

    /// <summary>
    /// When this event is fired, this property represents the
    /// load status of the object before it changed.
    /// </summary>
    public LoadStatus OldStatus { get; }
}
