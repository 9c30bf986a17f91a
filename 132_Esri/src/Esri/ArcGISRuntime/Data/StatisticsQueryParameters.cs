using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Security;
using System.Collections.Generic;
namespace Esri.ArcGISRuntime.Data
{
	/// <summary>
	/// Defines criteria for an query on features.
	/// </summary>
	/// <since>200.0</since>
	public class StatisticsQueryParameters
	{
		/// <summary>
		/// The three collections are built lazily over the native lists, so items added through
		/// them go to the native parameters, not to a local copy.
		/// </summary>
		private readonly RuntimeCoreNet.GeneratedWrappers.CoreStatisticsQueryParameters _coreReference;
		private StringCollection? _lazyGroupByFieldNames;
		private OrderByCollection? _lazyOrderByFields;
		private StatisticDefinitionCollection? _lazyStatisticDefinitions;
		/// <summary>
		/// Cached geometry plus an initialized flag, so a null geometry, meaning no spatial filter,
		/// is cached like any other value.
		/// </summary>
		private Geometry.Geometry? _lazyGeometry;
		private bool _lazyGeometryInitialized;
		/// <summary>
		/// Unlike the geometry, the time extent is never read back from the native object; it is
		/// only the last value set here, so a native-side change is not seen.
		/// </summary>
		private TimeExtent? _timeExtent;
		internal global::RuntimeCoreNet.GeneratedWrappers.CoreStatisticsQueryParameters CoreStatisticsQueryParameters => _coreReference;
		/// <summary>
		/// One lock covers the lazy collections and the geometry cache, so a geometry set cannot
		/// interleave with a first lazy read.
		/// </summary>
		private readonly object _thisLock = new object();
		private StatisticsQueryParameters(global::RuntimeCoreNet.GeneratedWrappers.CoreStatisticsQueryParameters coreStatisticsQueryParameters)
		{
			_coreReference = coreStatisticsQueryParameters;
		}
		[return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreStatisticsQueryParameters")]
		internal static StatisticsQueryParameters? CreateFromCore(global::RuntimeCoreNet.GeneratedWrappers.CoreStatisticsQueryParameters? coreStatisticsQueryParameters)
		{
			// A null native object maps to a null wrapper.
			if (coreStatisticsQueryParameters is null) { return null; }
			return new StatisticsQueryParameters(coreStatisticsQueryParameters);
		}
		/// <summary>
		/// Creates an instance of <see cref="T:Esri.ArcGISRuntime.Data.StatisticsQueryParameters">StatisticsQueryParameters</see> with the list of <see cref="T:Esri.ArcGISRuntime.Data.StatisticDefinition">StatisticDefinition</see> to query and calculate.
		/// </summary>
		/// <param name="statisticDefinitions">Collection of statistics to calculate. The combination of statistic and statistic field pairs must be unique or the StatisticsQuery operation will fail.</param>
		/// <since>200.0</since>
		public StatisticsQueryParameters(IEnumerable<StatisticDefinition> statisticDefinitions) : this(new global::RuntimeCoreNet.GeneratedWrappers.CoreStatisticsQueryParameters(StatisticDefinitionsToCoreVector(statisticDefinitions))) { }
		/// <summary>
		/// Copies the caller's definitions into a native vector once at construction; later changes
		/// to that sequence are not seen, though each definition still shares its native object.
		/// </summary>
		private static global::RuntimeCoreNet.GeneratedWrappers.CoreVector StatisticDefinitionsToCoreVector(IEnumerable<StatisticDefinition> statisticDefinitions)
		{
			var _result = new global::RuntimeCoreNet.GeneratedWrappers.CoreVector(global::RuntimeCoreNet.GeneratedWrappers.CoreElementType.StatisticDefinition);
			// A null sequence gives an empty vector rather than an exception. The parameters then
			// hold no definitions, which the remarks on StatisticDefinitions say a query needs at
			// least one of.
			if (statisticDefinitions is null) { return _result; }
			foreach (var _item1 in statisticDefinitions)
			{
				// Each element wraps the definition's native object, so a null item in the
				// sequence fails here with a null reference.
				var _item2 = global::RuntimeCoreNet.GeneratedWrappers.CoreElement.FromStatisticDefinition(_item1.CoreStatisticDefinition);
				_result.Add(_item2);
			}
			return _result;
		}
		/// <summary>
		/// Gets either the field names as comma delimited values, or expression to group features by.
		/// </summary>
		/// <remarks>
		/// On the server the name of the field will be used, except in the case of a shape field. In this case, it will be the value set in the output shape field for the server. If not set, the server specifies the default name for the output shape field.
		/// </remarks>
		/// <since>200.0</since>
		public IList<string> GroupByFieldNames => RuntimeLazy.GetNonNull(ref _lazyGroupByFieldNames, _thisLock, _coreReference, (c) => new StringCollection(c.GroupByFieldNames));
		/// <summary>
		/// Gets the field names and ascending or descending order.
		/// </summary>
		/// <remarks>
		/// This allows the user to set an order for the fields in which the query results are returned.
		/// </remarks>
		/// <seealso cref="T:Esri.ArcGISRuntime.Data.OrderBy">Esri.ArcGISRuntime.Data.OrderBy</seealso>
		/// <since>200.0</since>
		public IList<OrderBy> OrderByFields => RuntimeLazy.GetNonNull(ref _lazyOrderByFields, _thisLock, _coreReference, (c) => new OrderByCollection(c.OrderByFields));
		/// <summary>
		/// Gets a list of <see cref="T:Esri.ArcGISRuntime.Data.StatisticDefinition">StatisticDefinition</see> that contains parameters for each statistic to calculate.
		/// </summary>
		/// <remarks>
		/// You must specify at least one element. The combination of statistic and statistic field pairs must be unique or the StatisticsQuery operation will fail.
		/// </remarks>
		/// <since>200.0</since>
		public IList<StatisticDefinition> StatisticDefinitions => RuntimeLazy.GetNonNull(ref _lazyStatisticDefinitions, _thisLock, _coreReference, (c) => new StatisticDefinitionCollection(c.StatisticDefinitions));
		/// <summary>
		/// Gets or sets a "where" clause to filter results.
		/// </summary>
		/// <remarks>
		/// A where clause conditional sequence that can be used to filter results given specific criteria. It must be a valid SQL WHERE clause suitable for the underlying database. Using the built-in functions available in your ArcGIS back-end ensures that your query will be accepted by the service. For example, if you are using FeatureServices provided by ArcGIS Enterprise, you have an option of using any functions provided by ArcGIS, e.g. ST_EQUALS(), which implements the OpenGIS Simple Features Specification for SQL. This is the same for if you are using SceneServices, where you can use functions available for it, however a specific function must exist in the service itself to be executed. The server will do a best effort to ignore the where clause, if it is partially unsupported (i.e. the layer's source contains a where clause definition that is unsupported.) e.g. NOT IN is not supported. For this reason, don't rely on the server filtering with this where clause. Evaluate the result of the features returned to understand the implications of what actually got returned. If you would like the <see cref="T:Esri.ArcGISRuntime.Data.StatisticsQueryParameters">StatisticsQueryParameters</see> to raise an exception if it is partially unsupported, set <see cref="P:Esri.ArcGISRuntime.Data.StatisticsQueryParameters.FailOnPartialWhereClause">FailOnPartialWhereClause</see> to true. Defaults to SQL-92 expression support, however you may run into some service providers (e.g. SceneServices) that have standardized on CQL2 instead (e.g. the service has Filter Capabilities with CQL Text as the supported query language). Either way, the <see cref="T:Esri.ArcGISRuntime.Data.StatisticsQueryParameters">StatisticsQueryParameters</see> must be passed valid SQL as it cannot distinguish between the two. Feature services hosted in AGOL and ArcGIS Enterprise both support SQL-92 expressions.
		/// </remarks>
		/// <since>200.0</since>
		public string WhereClause
		{
			get => _coreReference.WhereClause;
			set => _coreReference.WhereClause = value;
		}
		/// <summary>
		/// Gets or sets a <see cref="T:Esri.ArcGISRuntime.Geometry.Geometry">geometry</see> to intersect with the geometric features of the queried feature layer.
		/// </summary>
		/// <remarks>
		/// Inputting <c>null</c> is equivalent to not setting the property.
		/// </remarks>
		/// <since>200.0</since>
		public Geometry.Geometry? Geometry
		{
			// On first read the geometry is wrapped from the native value; a null native geometry
			// is cached as null and not fetched again.
			get => RuntimeLazy.Get(ref _lazyGeometry, ref _lazyGeometryInitialized, _thisLock, _coreReference, (c) => Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(c.Geometry, false, null));
			set
			{
				// Native value, cache and flag are updated together under the lock, so a
				// concurrent getter cannot cache a stale wrapper over the new native geometry.
				lock (_thisLock)
				{
					_coreReference.Geometry = value?.CoreGeometry;
					// Caching the caller's instance means the getter returns the same object that
					// was set, not a fresh wrapper.
					_lazyGeometry = value;
					_lazyGeometryInitialized = true;
				}
			}
		}
		/// <summary>
		/// Gets or sets a <see cref="T:Esri.ArcGISRuntime.Data.SpatialRelationship">SpatialRelationship</see> to evaluate against the given geometry.
		/// </summary>
		/// <since>200.0</since>
		public SpatialRelationship SpatialRelationship
		{
			// Cast between the public and native enums, so their numeric values must stay aligned.
			get => (SpatialRelationship)_coreReference.SpatialRelationship;
			set => _coreReference.SpatialRelationship = (global::RuntimeCoreNet.GeneratedWrappers.CoreSpatialRelationship)value;
		}
		/// <summary>
		/// Gets or sets an instance of <see cref="T:Esri.ArcGISRuntime.Data.TimeExtent">TimeExtent</see> to intersect with the date fields on features.
		/// </summary>
		/// <remarks>
		/// This parameter will apply the best effort to filter the results returned by the service. The underlying logic of how the service will compare the start and end dates of the temporal data against the input <see cref="T:Esri.ArcGISRuntime.Data.TimeExtent">TimeExtent</see> is determined by ArcGIS Server. The following are provided for informational purposes only and are subject to change without notice. If the underlying layer specifies "Time Defined By: Start Time Only" the upstream logic of the server behaves as follows, indiscriminate of the <see cref="P:Esri.ArcGISRuntime.Data.TimeExtent.EndTime">TimeExtent.EndTime</see> value: If the start time of the feature is between the values of start and end time, select and return the feature.
		/// If the underlying layer specifies "Time Defined By: Start Time and End Time", the upstream logic of the server behaves as follows: If the start time of the feature is before the value of start time and the end time of the feature is after value of end time, select and return the feature. If the underlying layer specifies "Time Defined By: Start Time and Duration", the upstream logic of the server behaves as follows: If the start time of the feature is between the values of start and end time, select and return the feature.If the end time of the feature is between the values of start and end time, select and return the feature.
		/// </remarks>
		/// <since>200.0</since>
		public TimeExtent? TimeExtent
		{
			get => _timeExtent;
			set
			{
				// Native is updated before the cached field; this setter takes no lock, unlike the
				// geometry setter.
				_coreReference.TimeExtent = value?.CoreTimeExtent;
				_timeExtent = value;
			}
		}
	}
}
