using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Security;
using System.Collections;
using System.Collections.Generic;
namespace Esri.ArcGISRuntime.Data
{
	/// <summary>
	/// The result set of a statistics query.
	/// </summary>
	/// <since>200.0</since>
	public sealed class StatisticsQueryResult : IEnumerable<StatisticRecord>
	{
		private readonly RuntimeCoreNet.GeneratedWrappers.CoreStatisticsQueryResult _coreReference;
		/// <summary>
		/// Holds the most recently handed out enumerator so it can be invalidated when a new one is
		/// requested.
		/// </summary>
		private StatisticRecordEnumerator? _statisticRecordEnumerator;
		internal global::RuntimeCoreNet.GeneratedWrappers.CoreStatisticsQueryResult CoreStatisticsQueryResult => _coreReference;
		private StatisticsQueryResult(global::RuntimeCoreNet.GeneratedWrappers.CoreStatisticsQueryResult coreStatisticsQueryResult)
		{
			_coreReference = coreStatisticsQueryResult;
		}
		[return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreStatisticsQueryResult")]
		internal static StatisticsQueryResult? CreateFromCore(global::RuntimeCoreNet.GeneratedWrappers.CoreStatisticsQueryResult? coreStatisticsQueryResult)
		{
			if (coreStatisticsQueryResult is null) { return null; }
			return new StatisticsQueryResult(coreStatisticsQueryResult);
		}
		/// <summary>
		/// Gets the enumerator for the result set of a statistic query.
		/// </summary>
		/// <returns>
		/// Returns an enumerator of <see cref="T:Esri.ArcGISRuntime.Data.StatisticRecord">Esri.ArcGISRuntime.Data.StatisticRecord</see> containing the name of the queried statistic and a dictionary of results from the applied query.
		/// </returns>
		/// <remarks>
		/// A <see cref="T:Esri.ArcGISRuntime.Data.StatisticRecord">StatisticRecord</see> contains the name of the queried statistic (e.g.. Average, Count, Max, Min, Standard deviation, Sum or Variance) and a dictionary of results from the applied query.
		/// </remarks>
		/// <seealso cref="P:Esri.ArcGISRuntime.Data.StatisticDefinition.StatisticType">Esri.ArcGISRuntime.Data.StatisticDefinition.StatisticType</seealso>
		/// <since>200.0</since>
		public IEnumerator<StatisticRecord> GetEnumerator()
		{
			// Only one enumerator stays live per result: asking for a new one invalidates the
			// previous one, so enumerations interleaved over the same result do not both stay
			// valid.
			var _invalidate = false;
			if (_statisticRecordEnumerator is not null)
			{
				_statisticRecordEnumerator.Invalidate();
				_invalidate = true;
			}
			// Each call starts a new native iterator rather than reusing the old one.
			_statisticRecordEnumerator = StatisticRecordEnumerator.CreateFromCore(_coreReference.Iterator());
			// Reset runs only when an earlier enumerator existed, so a second call begins at the
			// start of the records like the first did.
			if (_invalidate) { _statisticRecordEnumerator.Reset(); }
			return _statisticRecordEnumerator;
		}
		/// <summary>
		/// The non-generic path goes through the same method, so it also invalidates any earlier
		/// enumerator.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
