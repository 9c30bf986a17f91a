using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using CoreTypes = RuntimeCoreNet.GeneratedWrappers;
using CoreTravelModeWrapper = RuntimeCoreNet.GeneratedWrappers.CoreTravelMode;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Defines how a street is traveled on.
    /// </summary>
    /// <ConditionalFeature>LocalRouteTask, OnlineRouteTask</ConditionalFeature>
    public sealed class TravelMode
    {
        /// <summary>
        /// Internal code reaches the native object through this property. The wrapper holds no
        /// state of its own apart from the cached collections, so every scalar property reads and
        /// writes the native object directly.
        /// </summary>
        internal CoreTravelModeWrapper CoreTravelMode => _coreReference;

        private readonly CoreTravelModeWrapper _coreReference;

        /// <summary>
        /// Built on first access under _thisLock, then reused. Edits through the returned list go
        /// to the native collection it wraps.
        /// </summary>
        private Esri.ArcGISRuntime.Internal.AttributeParameterValueCollection? _lazyAttributeParameterValues;

        /// <summary>
        /// Same lazy rule as the attribute parameter values, and guarded by the same lock.
        /// </summary>
        private StringCollection? _restrictionAttributeNames;

        private readonly object _thisLock = new object();

        /// <summary>
        /// Only the factory and the public constructor reach this, so the wrapper is always built
        /// around an existing native object.
        /// </summary>
        private TravelMode(CoreTravelModeWrapper coreTravelMode)
        {
            _coreReference = coreTravelMode;
        }

        /// <summary>
        /// Returns null only for a null argument, so callers holding a non-null native object get a
        /// non-null wrapper.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreTravelMode))]
        internal static TravelMode? CreateFromCore(CoreTypes.CoreTravelMode? coreTravelMode)
        {
            if (coreTravelMode == null)
            {
                return null;
            }

            // Each call builds a new wrapper. Two wrappers over the same native object share its
            // values but keep separate cached collections.
            return new TravelMode(coreTravelMode);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TravelMode"/> class.
        /// </summary>
        public TravelMode() : this(new CoreTravelModeWrapper())
        {
        }

        /// <summary>
        /// Collection of parameters that the travel mode can take.
        /// </summary>
        public IList<AttributeParameterValue> AttributeParameterValues =>
            RuntimeLazy.GetNonNull(ref _lazyAttributeParameterValues, _thisLock, CoreTravelMode,
                static c => new Esri.ArcGISRuntime.Internal.AttributeParameterValueCollection(c.AttributeParameterValues));

        /// <summary>
        /// Gets or sets the description of the travel mode.
        /// </summary>
        public string? Description
        {
            get => CoreTravelMode.Description;
            set => CoreTravelMode.Description = value;
        }

        /// <summary>
        /// Gets or sets the distance attribute string.
        /// </summary>
        public string? DistanceAttributeName
        {
            get => CoreTravelMode.DistanceAttributeName;
            set => CoreTravelMode.DistanceAttributeName = value;
        }

        /// <summary>
        /// Gets or sets the impedance attribute string.
        /// </summary>
        public string? ImpedanceAttributeName
        {
            get => CoreTravelMode.ImpedanceAttributeName;
            set => CoreTravelMode.ImpedanceAttributeName = value;
        }

        /// <summary>
        /// Gets or sets the name of the travel mode.
        /// </summary>
        public string? Name
        {
            get => CoreTravelMode.Name;
            set => CoreTravelMode.Name = value;
        }

        /// <summary>
        /// Gets or sets the output geometry precision, in meters.
        /// </summary>
        public double OutputGeometryPrecision
        {
            get => CoreTravelMode.OutputGeometryPrecision;
            set => CoreTravelMode.OutputGeometryPrecision = value;
        }

        /// <summary>
        /// Gets the list of restriction attribute names.
        /// </summary>
        public IList<string> RestrictionAttributeNames =>
            RuntimeLazy.GetNonNull(ref _restrictionAttributeNames, _thisLock, CoreTravelMode,
                static c => new StringCollection(c.RestrictionAttributeNames));

        /// <summary>
        /// Gets or sets the time attribute string.
        /// </summary>
        public string? TimeAttributeName
        {
            get => CoreTravelMode.TimeAttributeName;
            set => CoreTravelMode.TimeAttributeName = value;
        }

        /// <summary>
        /// Gets or sets the type of the travel mode.
        /// </summary>
        public string? Type
        {
            get => CoreTravelMode.Type;
            set => CoreTravelMode.Type = value;
        }

        /// <summary>
        /// Gets or sets whether U-Turns are allowed at junctions.
        /// </summary>
        public UTurnPolicy UTurnPolicy
        {
            // The enum is cast by number in both directions, so UTurnPolicy and CoreUTurnPolicy
            // must keep matching underlying values.
            get => (UTurnPolicy)CoreTravelMode.UTurnPolicy;
            set => CoreTravelMode.UTurnPolicy = (CoreUTurnPolicy)value;
        }

        /// <summary>
        /// Gets or sets whether hierarchy should be used when finding a route.
        /// </summary>
        public bool UseHierarchy
        {
            get => CoreTravelMode.UseHierarchy;
            set => CoreTravelMode.UseHierarchy = value;
        }
    }
}
