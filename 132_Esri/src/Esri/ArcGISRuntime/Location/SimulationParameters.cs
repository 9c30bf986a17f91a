#nullable disable
using System;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Location;

/// <summary>
/// A collection of properties used to control the simulated location data source.
/// </summary>
public sealed class SimulationParameters
{
    internal CoreSimulationParameters CoreSimulationParameters { get; }

    /// <summary>
    /// Every property reads and writes through this core object; the wrapper stores no state of its
    /// own.
    /// </summary>
    private SimulationParameters(CoreSimulationParameters corereference)
    {
        CoreSimulationParameters = corereference;
    }

    /// <summary>
    /// Initializes a new instance of <see cref="SimulationParameters"/>.
    /// </summary>
    public SimulationParameters() : this(new CoreSimulationParameters())
    {
    }

    /// <summary>
    /// Initializes a new instance of <see cref="SimulationParameters"/>.
    /// </summary>
    public SimulationParameters(DateTimeOffset startTime, double velocity = 10, double horizontalAccuracy = 0, double verticalAccuracy = 0)
        : this(new CoreSimulationParameters(startTime.ToCoreDateTime(), velocity, horizontalAccuracy, verticalAccuracy))
    {
    }

    /// <summary>
    /// Gets or sets the horizontal accuracy.
    /// </summary>
    public double HorizontalAccuracy
    {
        get => this.CoreSimulationParameters.HorizontalAccuracy;
        set => this.CoreSimulationParameters.HorizontalAccuracy = value;
    }

    /// <summary>
    /// Gets or sets the start time.
    /// </summary>
    public DateTimeOffset StartTime
    {
        // Round-trips through the core date type, so the value read back is whatever that
        // conversion keeps, which may differ from the value set.
        get => this.CoreSimulationParameters.StartTime.ToDateTimeOffset();
        set => this.CoreSimulationParameters.StartTime = value.ToCoreDateTime();
    }

    /// <summary>
    /// Gets or sets the velocity in meters per second.
    /// </summary>
    public double Velocity
    {
        get => this.CoreSimulationParameters.Velocity;
        set => this.CoreSimulationParameters.Velocity = value;
    }

    /// <summary>
    /// Gets or sets the vertical accuracy.
    /// </summary>
    public double VerticalAccuracy
    {
        get => this.CoreSimulationParameters.VerticalAccuracy;
        set => this.CoreSimulationParameters.VerticalAccuracy = value;
    }
}
