using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Security;
using System.Collections.Generic;
namespace Esri.ArcGISRuntime.Data
{
	/// <summary>
	/// The result set of an statistic query.
	/// </summary>
	/// <since>200.0</since>
	public sealed class StatisticRecord
	{
		/// <summary>
		/// Results are read only; both dictionaries are built once from this native object on first
		/// access and then reused.
		/// </summary>
		private readonly RuntimeCoreNet.GeneratedWrappers.CoreStatisticRecord _coreReference;
		/// <summary>
		/// The group dictionary allows null values, since a grouped field can hold a null; the
		/// statistics dictionary does not.
		/// </summary>
		private IReadOnlyDictionary<string, object?>? _lazyGroupByFieldDetails;
		private IReadOnlyDictionary<string, object>? _lazyStatistics;
		internal global::RuntimeCoreNet.GeneratedWrappers.CoreStatisticRecord CoreStatisticRecord => _coreReference;
		/// <summary>
		/// Lets two threads reading Group or Statistics for the first time share one dictionary
		/// instead of each building its own.
		/// </summary>
		private readonly object _thisLock = new object();
		private StatisticRecord(global::RuntimeCoreNet.GeneratedWrappers.CoreStatisticRecord coreStatisticRecord)
		{
			_coreReference = coreStatisticRecord;
		}
		[return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreStatisticRecord")]
		internal static StatisticRecord? CreateFromCore(global::RuntimeCoreNet.GeneratedWrappers.CoreStatisticRecord? coreStatisticRecord)
		{
			// Null in gives null out, matching the NotNullIfNotNull attribute.
			if (coreStatisticRecord is null) { return null; }
			return new StatisticRecord(coreStatisticRecord);
		}
		/// <summary>
		/// Gets a read-only property for the return group definition fields and their values for the given statistic.
		/// </summary>
		/// <remarks>
		/// This property is empty (not null) for the non-grouped statistics case.
		/// </remarks>
		/// <since>200.0</since>
		public IReadOnlyDictionary<string, object?> Group => RuntimeLazy.GetNonNull(ref _lazyGroupByFieldDetails, _thisLock, _coreReference, (c) => c.Group.AsReadOnlyStringNullableObjectDictionary());
		/// <summary>
		/// Gets a read-only property for the return calculated statistic (Average, Count, Max, Min, Standard deviation, Sum or Variance).
		/// </summary>
		/// <remarks>
		/// The default name for statistic field in the <see cref="T:Esri.ArcGISRuntime.Data.StatisticRecord">StatisticRecord</see> result set is the statistic name specified in the <see cref="T:Esri.ArcGISRuntime.Data.StatisticDefinition">StatisticDefinition</see>, unless an output alias is specified.
		/// </remarks>
		/// <seealso cref="P:Esri.ArcGISRuntime.Data.StatisticDefinition.OutputAlias">Esri.ArcGISRuntime.Data.StatisticDefinition.OutputAlias</seealso>
		/// <since>200.0</since>
		public IReadOnlyDictionary<string, object> Statistics => RuntimeLazy.GetNonNull(ref _lazyStatistics, _thisLock, _coreReference, (c) => c.Statistics.AsReadOnlyStringObjectDictionary());
	}
}
