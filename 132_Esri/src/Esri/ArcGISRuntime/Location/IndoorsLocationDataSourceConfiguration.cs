using System;
using System.Runtime.Versioning;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Location;

/// <summary>
/// Represents an IPS configuration for the current IPS deployment.
/// </summary>
/// <remarks>
/// <para>The configuration defines the rules used to snap the locations derived from the indoors location tracking to the paths, which include settings for enabling snapping and defining the distance at which snapping occurs.</para>
/// </remarks>
/// <since>200.8.0</since>
[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0090:Use 'new(...)'", Justification = "Simplified New() can cause weird recursion.")]
public sealed class IndoorsLocationDataSourceConfiguration : ICoreInstanceOwner
{
    private readonly CoreIndoorsLocationDataSourceConfiguration _coreReference;

    internal CoreIndoorsLocationDataSourceConfiguration CoreIndoorsLocationDataSourceConfiguration => _coreReference;

    private LinearUnit? _lazyPathSnappingUnit;

    private readonly object _thisLock = new object();

    /// <summary>
    /// Registers this wrapper as owner of the core object. CreateFromCore uses that link through
    /// CreateInstanceOwner.
    /// </summary>
    private IndoorsLocationDataSourceConfiguration(CoreIndoorsLocationDataSourceConfiguration coreIndoorsLocationDataSourceConfiguration)
    {
        _coreReference = coreIndoorsLocationDataSourceConfiguration;
        _coreReference.SetInstanceOwner(this);
    }

    /// <summary>
    /// Returns null for a null core object and a wrapper otherwise. Clone relies on the non-null
    /// case through its "!".
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreIndoorsLocationDataSourceConfiguration))]
    internal static IndoorsLocationDataSourceConfiguration? CreateFromCore(CoreIndoorsLocationDataSourceConfiguration? coreIndoorsLocationDataSourceConfiguration) =>
        coreIndoorsLocationDataSourceConfiguration?.CreateInstanceOwner(c => new IndoorsLocationDataSourceConfiguration(c));

    /// <since>200.8.0</since>
    public IndoorsLocationDataSourceConfiguration()
        : this(new CoreIndoorsLocationDataSourceConfiguration())
    {
    }

    // Public properties.
    /// <summary>
    ///Gets the boolean that determines whether or not the Apple Indoor Positioning System (IPS) is enabled for Indoors.
    /// </summary>
    /// <since>200.8.0</since>
    [SupportedOSPlatform("ios")]
    public bool IsAppleIPSEnabled { get => _coreReference.IsAppleIPSEnabled; set => _coreReference.IsAppleIPSEnabled = value; }

    /// <summary>
    ///Gets the Boolean that determines whether or not the Global Navigation Satellite System (GNSS) is enabled for Indoors location tracking.
    /// </summary>
    /// <since>200.8.0</since>
    public bool IsGNSSEnabled { get => _coreReference.IsGNSSEnabled; set => _coreReference.IsGNSSEnabled = value; }

    /// <summary>
    /// Gets the Boolean that determines whether the Indoors location tracking IPS area snapping is enabled for the deployed location tracking network.
    /// </summary>
    /// <since>200.8.0</since>
    public bool IsIPSAreaSnappingEnabled
    {
        get => _coreReference.IsIPSAreaSnappingEnabled;
        set => _coreReference.IsIPSAreaSnappingEnabled = value;
    }

    /// <summary>
    /// Gets the Boolean that determines whether the Indoors location tracking motion smoothing is enabled for the deployed location tracking network.
    /// </summary>
    /// <since>200.8.0</since>
    public bool IsMotionSmoothingEnabled
    {
        get => _coreReference.IsMotionSmoothingEnabled;
        set => _coreReference.IsMotionSmoothingEnabled = value;
    }

    /// <summary>
    /// Gets the Boolean that determines whether the Indoors location tracking path snapping is enabled for the deployed location tracking network.
    /// </summary>
    /// <since>200.8.0</since>
    public bool IsPathSnappingEnabled
    {
        get => _coreReference.IsPathSnappingEnabled;
        set => _coreReference.IsPathSnappingEnabled = value;
    }

    /// <summary>
    /// Gets the distance from the closest pathway for when the pathway snapping engages.
    /// </summary>
    /// <remarks>
    /// The search area is specified by the <see cref="PathSnappingDistance"/> and <see cref="PathSnappingUnit"/>.
    /// </remarks>
    /// <since>200.8.0</since>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "CA1721:Property names should not match get methods", Justification = "Setter/Getter pattern.")]
    public double PathSnappingDistance
    {
        // This value is read in the unit given by PathSnappingUnit. For example, 2 with a meter
        // unit is a two-meter search distance.
        get => _coreReference.PathSnappingDistance;
        set => _coreReference.PathSnappingDistance = value;
    }

    /// <summary>
    /// Gets the LinearUnit for the distance specified by the value of <see cref="PathSnappingDistance"/>.
    /// </summary>
    /// <exception cref="ArgumentNullException">Thrown when the supplied value is <c>null</c>.</exception>
    /// <since>200.8.0</since>
    public LinearUnit? PathSnappingUnit
    {
        // The core unit is wrapped on first read and cached. The getter never returns null.
        get => RuntimeLazy.GetNonNull(ref _lazyPathSnappingUnit, _thisLock, _coreReference, c => LinearUnit.CreateFromCore(c.PathSnappingUnit, true));
        set
        {
            lock (_thisLock)
            {
                // A null value is rejected before either store changes. The core and the cached
                // unit are updated together under the lock.
                _coreReference.PathSnappingUnit = value?.CoreLinearUnit ?? throw new ArgumentNullException(nameof(value));
                _lazyPathSnappingUnit = value;
            }
        }
    }

    #region Indoors Message Routines (internal only)

    /// <summary>
    /// Toggled by the data source when its MessageReceived gains its first subscriber or loses its
    /// last. Setting it anywhere else would put it out of step with the subscribers.
    /// </summary>
    internal bool AreInfoMessagesEnabled { get => _coreReference.AreInfoMessagesEnabled; set => _coreReference.AreInfoMessagesEnabled = value; }

    #endregion Indoors Message Routines (internal only)

    #region Clone functions

    /// <summary>
    /// Returns a copy of this <see cref="IndoorsLocationDataSourceConfiguration"/> object.
    /// </summary>
    /// <returns>The copied <see cref="IndoorsLocationDataSourceConfiguration"/> object.</returns>
    /// <since>200.8.0</since>
    public IndoorsLocationDataSourceConfiguration Clone() => CreateFromCore(_coreReference.Clone())!;

    #endregion Clone functions
}
