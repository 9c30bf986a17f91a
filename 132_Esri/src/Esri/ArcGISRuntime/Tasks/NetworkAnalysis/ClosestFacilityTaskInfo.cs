using System.Globalization;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis;

/// <summary>
/// Provides details about the service capabilities necessary for routing.
/// </summary>
/// <remarks>
/// The task info exposes attributes such as the directions language and units used for determining driving
/// directions as well as flags that indicate whether or not driving directions are available. Other properties
/// indicate an enumerated query string parameter values that can be accessed via the
/// <see cref="ClosestFacilityParameters.ReturnDirections"/> to configure the return of driving directions.
/// An object of this type is created for you when you create a Route Task using the Uri to a Route service.
/// Use the route tasks' Get returned object.
/// </remarks>
public sealed class ClosestFacilityTaskInfo
{
	/// <summary>
	/// Every property reads through this native object; this wrapper holds no copy of the values
	/// beyond the lazy caches below.
	/// </summary>
	readonly CoreClosestFacilityTaskInfo _coreReference;
	internal CoreClosestFacilityTaskInfo CoreClosestFacilityTaskInfo => _coreReference;
	/// <summary>
	/// One lock guards all lazily cached properties of this instance so each is built at most once
	/// under concurrent access.
	/// </summary>
	readonly object _thisLock = new();

	private ClosestFacilityTaskInfo(CoreClosestFacilityTaskInfo coreTaskInfo)
	{
		_coreReference = coreTaskInfo;
	}

	/// <summary>
	/// Non-null input always yields a non-null wrapper, which the attribute lets the compiler rely
	/// on.
	/// </summary>
	[return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreTaskInfo))]
	internal static ClosestFacilityTaskInfo? CreateFromCore(CoreClosestFacilityTaskInfo? coreTaskInfo) =>
		coreTaskInfo == null ? null : new ClosestFacilityTaskInfo(coreTaskInfo);

	#region Properties

	/// <summary>
	/// Gets the attribute names that can be accumulated during routing.
	/// </summary>
	/// <remarks>Some or all of these attribute names can be listed in the <see cref="ClosestFacilityParameters.AttributeParameterValues"/>.
	/// The results from the service will contain accumulated values for those requested attribute names for each <see cref="Route"/>.
	/// When accumulating an attribute along a route, attributes usually have a corresponding impedance attribute, and one or the other must be listed
	/// in the `AttributeParameterValues`. For example, whenever you accumulate a travel time, you must also request distance so the distance traveled to each of the stops can be calculated.
	/// Some attributes are also hierarchy attributes, which means they should be accumulated by hierarchy (such as highway, arterial, or local streets).
	/// This property does not take into consideration whether the service is configured properly to support things like
	/// accumulating hierarchy attributes. It simply returns a list of the allowed attribute names for the `ClosestFacilityParameters.AccumulateAttributeNames` property.</remarks>
	public IReadOnlyList<string> AccumulateAttributeNames => RuntimeLazy.GetNonNull(ref _accumulateAttributeNames, _thisLock, CoreClosestFacilityTaskInfo,
		static c => c.AccumulateAttributeNames.AsReadOnlyListString()!);
	/// <summary>
	/// No separate flag is needed because a non-null list marks the cache as filled.
	/// </summary>
	private IReadOnlyList<string>? _accumulateAttributeNames;

	/// <summary>
	/// Gets an IReadOnlyDictionary of <see cref="CostAttribute"/>, where the key equals the CostAttribute's Name. This is the exact value used in <see cref="ClosestFacilityParameters.ImpedanceAttributeName"/>.
	/// </summary>
	public IReadOnlyDictionary<string, CostAttribute> CostAttributes => RuntimeLazy.GetNonNull(ref _costAttributes, _thisLock, CoreClosestFacilityTaskInfo,
		static c => c.CostAttributes.AsReadOnlyStringCostAttributeDictionary()!);
	/// <summary>
	/// Keys are the cost attribute names, the exact strings expected as the impedance attribute
	/// name in the parameters.
	/// </summary>
	private IReadOnlyDictionary<string, CostAttribute>? _costAttributes;

	/// <summary>
	/// Gets the default travel cutoff for the impedance.
	/// </summary>
	public double DefaultImpedanceCutoff => CoreClosestFacilityTaskInfo.DefaultImpedanceCutoff;

	/// <summary>
	/// Gets the default number of facilities to find.
	/// </summary>
	public int DefaultTargetFacilityCount => CoreClosestFacilityTaskInfo.DefaultTargetFacilityCount;

	/// <summary>
	/// Gets the default name of the travel mode used for travel.
	/// </summary>
	/// <remarks>If a service has a default travel mode defined, this property will return the name of the default travel mode;
	/// otherwise the property contains an empty string. A travel mode is a pre-defined collection of travel restrictions and impedance
	/// used when analyzing a transportation network. Example travel modes include "Driving Time", "Driving Distance", "Trucking", "Walking", etc.
	/// A service may or may not include a default travel mode. In other cases, the service may include one or more travel modes from which the user
	/// can choose when configuring their route parameters.</remarks>
	public string? DefaultTravelModeName => CoreClosestFacilityTaskInfo.DefaultTravelModeName;

	/// <summary>
	/// Gets the units used to report distance in directions.
	/// </summary>
	/// <remarks>An enumerated value that is set into the corresponding property of a solved <see cref="Route"/> or <see cref="DirectionManeuver"/> instance when driving directions
	/// are requested via the <see cref="ClosestFacilityParameters.ReturnDirections"/> parameter value. See also <see cref="ClosestFacilityTaskInfo.DirectionsSupport"/>
	/// for more information about how to access driving directions. </remarks>
	public UnitSystem DirectionsDistanceUnits => (UnitSystem)CoreClosestFacilityTaskInfo.DirectionsDistanceUnits;

	/// <summary>
	/// Gets the CultureInfo used to format driving directions.
	/// </summary>
	/// <remarks>A route service can support different languages in which to format
	/// driving directions. Some semi-common examples of culture-specific differences in direction formatting include whether the distance
	/// is output before or after the actual instruction and whether the character that indicates a decimal in a distance is a comma as
	/// opposed to a period.</remarks>
	public CultureInfo? DirectionsLanguage => RuntimeLazy.Get(ref _directionsLanguage, ref _directionsLanguageInitialized, _thisLock, CoreClosestFacilityTaskInfo,
		static c =>
		{
			// The native value is read once into a local so the empty check and the culture
			// creation see the same string.
			var directionsLanguage = c.DirectionsLanguage;
			// An empty or missing language gives null rather than the invariant culture that an
			// empty name would produce.
			if (!string.IsNullOrEmpty(directionsLanguage))
			{
				// An unrecognized culture name makes the CultureInfo constructor throw, and that
				// exception reaches the caller of the property.
				return new CultureInfo(directionsLanguage!);
			}
			// Null is a valid cached result here; the initialized flag keeps it from being
			// recomputed on every read.
			return null!;
		});
	private CultureInfo? _directionsLanguage;
	private bool _directionsLanguageInitialized;

	/// <summary>
	/// Gets an enumerated value indicating whether the route service supports driving directions.
	/// </summary>
	/// <remarks>An enumerated value indicating whether the route service supports driving directions. This is useful to check before
	/// issuing a query so that you can anticipate whether `DrivingDirections` will be populated on the solved `Route` instances.</remarks>
	public NetworkDirectionsSupport DirectionsSupport => (NetworkDirectionsSupport)_coreReference.DirectionsSupport;

	/// <summary>
	/// Gets an enumerated value indicating how directions will be formatted.
	/// </summary>
	/// <remarks>An enumerated value indicating how directions will be formatted. This value is accessible on the solved `Route`
	/// instances upon solving and requesting driving directions.</remarks>
	public DirectionsStyle DirectionsStyle => (DirectionsStyle)CoreClosestFacilityTaskInfo.DirectionsStyle;

	/// <summary>
	/// Gets the source network dataset name used by a route service.
	/// </summary>
	/// <remarks>This property provides a reference to the source network dataset name used by the route service. Depending on the service
	/// implementation and publishing configuration, the `NetworkName` may be required in route parameters when constructing a new
	/// <see cref="ClosestFacilityParameters"/> instance. Note that some services may support multiple network datasets, and
	/// you can select the network for which to solve a route by specifying the network name.</remarks>
	public string? NetworkName => CoreClosestFacilityTaskInfo.NetworkName;

	/// <summary>
	/// Gets the output spatial reference.
	/// </summary>
	/// <remarks>The spatial reference of the geometries associated with the routes and directions will pass through this output spatial
	/// reference, which could lead to precision or performance issues. The underlying network data may be maintained in a coordinate
	/// system that differs from this projection. A value of 0 is possible and indicates that the geometries are returned with an unknown
	/// coordinate system.</remarks>
	public SpatialReference OutputSpatialReference => RuntimeLazy.Get(ref _outputSpatialReference, ref _outputSpatialReferenceInitialized, _thisLock, CoreClosestFacilityTaskInfo,
		static c => SpatialReference.CreateFromCore(c.OutputSpatialReference)!);
	/// <summary>
	/// Wrapped once and cached, so repeated reads return the same SpatialReference instance.
	/// </summary>
	private SpatialReference? _outputSpatialReference;
	private bool _outputSpatialReferenceInitialized;

	/// <summary>
	/// Gets the restriction attributes that can be used to restrict the route.
	/// </summary>
	/// <remarks>
	/// This property provides a collection of restriction attributes defined by the network dataset.
	/// Restriction attribute names are used when performing routing operations to indicate access
	/// limitations on passable edges within the network dataset.
	/// The keys in the returned dictionary represent the restriction attribute names, whereas the values
	/// provide further metadata about the restrictions such as the associated attribute name and description.
	/// </remarks>
	public IReadOnlyDictionary<string, RestrictionAttribute> RestrictionAttributes => RuntimeLazy.GetNonNull(ref _restrictionAttributes, _thisLock, CoreClosestFacilityTaskInfo,
		static c => c.RestrictionAttributes.AsReadOnlyStringRestrictionAttributeDictionary()!);
	/// <summary>
	/// Keys are the restriction attribute names; values carry the metadata for each restriction.
	/// </summary>
	private IReadOnlyDictionary<string, RestrictionAttribute>? _restrictionAttributes;

	/// <summary>
	/// Gets the type of the geometry to return for <see cref="Route"/>.
	/// </summary>
	/// <remarks>An enumerated value that is set into the corresponding property of a solved <see cref="ClosestFacilityTask"/> instance.</remarks>
	public RouteShapeType RouteShapeType => (RouteShapeType)CoreClosestFacilityTaskInfo.RouteShapeType;

	/// <summary>
	/// Gets the date and time to use for the start time of the closest facility.
	/// </summary>
	public DateTimeOffset? StartTime => RuntimeLazy.Get(ref _lazyStartTime, ref _lazyStartTimeInitialized, _thisLock, CoreClosestFacilityTaskInfo,
		static c => c.StartTime?.ToNullableDateTimeOffset()!);
	/// <summary>
	/// Typed as object so the cache can store the nullable result; the flag marks a cached null as
	/// already computed.
	/// </summary>
	private object? _lazyStartTime;
	private bool _lazyStartTimeInitialized;

	/// <summary>
	/// Gets the usage of the start time.
	/// </summary>
	/// <remarks>An enumerated value that is set into the corresponding property of a solved <see cref="ClosestFacilityTask"/> instance.</remarks>
	public StartTimeUsage StartTimeUsage => (StartTimeUsage)CoreClosestFacilityTaskInfo.StartTimeUsage;

	/// <summary>
	/// Gets the supported driving direction languages.
	/// </summary>
	/// <remarks>A route service can support different driving direction formatting as well as <see cref="Directions.Language"/> attributes on each
	/// <see cref="DirectionManeuver"/>. This property provides all of the supported languages which can be used when issuing queries
	/// to a route service.</remarks>
	public IReadOnlyList<CultureInfo> SupportedLanguages => RuntimeLazy.GetNonNull(ref _supportedLanguages, _thisLock, CoreClosestFacilityTaskInfo,
		static c => c.SupportedLanguages.AsReadOnlyListCultureInfo()!);
	/// <summary>
	/// Each entry is a CultureInfo built from the service's language codes when first read.
	/// </summary>
	private IReadOnlyList<CultureInfo>? _supportedLanguages;

	/// <summary>
	/// Gets the restriction attribute parameter values supported by the route service.
	/// </summary>
	/// <remarks>This property provides the restriction attribute parameter values supported by the route service. These values
	/// can be copied into the <see cref="ClosestFacilityParameters.RestrictionAttributeNames"/> to restrict the types of
	/// traversal.</remarks>
	public IReadOnlyList<string> SupportedRestrictionUsageParameterValues => RuntimeLazy.GetNonNull(ref _supportedRestrictionUsageParameterValues, _thisLock, CoreClosestFacilityTaskInfo,
		static c => c.SupportedRestrictionUsageParameterValues.AsReadOnlyListString()!);
	/// <summary>
	/// These strings can be copied directly into the restriction attribute names of the parameters.
	/// </summary>
	private IReadOnlyList<string>? _supportedRestrictionUsageParameterValues;

	/// <summary>
	/// Gets the impedance direction that the server can use to compute network analyses.
	/// </summary>
	/// <remarks>
	/// An enumerated value that indicates the direction of travel to or from the facilities. When assigning the travel direction, conceptually
	/// either the incidents or the facilities are considered stationary while the other traverses the transportation network to arrive at the
	/// stationary point.
	/// </remarks>
	public TravelDirection TravelDirection => (TravelDirection)CoreClosestFacilityTaskInfo.TravelDirection;

	/// <summary>
	/// Gets the server-defined travel modes that can be used for network analysis.
	/// </summary>
	public IReadOnlyList<TravelMode> TravelModes => RuntimeLazy.GetNonNull(ref _travelModes, _thisLock, CoreClosestFacilityTaskInfo,
		static c => c.TravelModes.AsReadOnlyListTravelMode()!);
	/// <summary>
	/// Built and cached on first access; later reads return the same list instance.
	/// </summary>
	private IReadOnlyList<TravelMode>? _travelModes;

	/// <summary>
	/// Gets the maximum distance to locate from a point.
	/// </summary>
	/// <remarks>Maximum distance used for locating a point. This property is similar to a search tolerance. It tells you how far from the actual
	/// stop the router was able to locate the stop by moving it. A value of 0 means that maximum search tolerance is not supported by the server
	/// and is irrelevant.</remarks>
	public double MaxLocatingDistance => _coreReference.MaxLocatingDistance;

	#endregion Properties
}
