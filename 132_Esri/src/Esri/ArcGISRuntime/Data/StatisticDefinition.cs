using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Security;
using System;
namespace Esri.ArcGISRuntime.Data
{
	/// <summary>
	/// Defines a statistic to query and calculate (<see cref="T:Esri.ArcGISRuntime.Data.StatisticType">Average, Count, Max, Min, Standard deviation, Sum or Variance</see>) using specified fieldName.
	/// </summary>
	/// <since>200.0</since>
	public sealed class StatisticDefinition
	{
		/// <summary>
		/// Setters write straight into this native object, so a definition already added to query
		/// parameters changes along with it.
		/// </summary>
		private readonly RuntimeCoreNet.GeneratedWrappers.CoreStatisticDefinition _coreReference;
		internal global::RuntimeCoreNet.GeneratedWrappers.CoreStatisticDefinition CoreStatisticDefinition => _coreReference;
		private StatisticDefinition(global::RuntimeCoreNet.GeneratedWrappers.CoreStatisticDefinition coreStatisticDefinition)
		{
			_coreReference = coreStatisticDefinition;
		}
		[return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreStatisticDefinition")]
		internal static StatisticDefinition? CreateFromCore(global::RuntimeCoreNet.GeneratedWrappers.CoreStatisticDefinition? coreStatisticDefinition)
		{
			// A null native object yields a null wrapper, never an empty definition.
			if (coreStatisticDefinition is null) { return null; }
			return new StatisticDefinition(coreStatisticDefinition);
		}
		/// <summary>
		/// Creates an instance of <see cref="T:Esri.ArcGISRuntime.Data.StatisticDefinition">StatisticDefinition</see>.
		/// </summary>
		/// <remarks>
		/// A copy of the given <see cref="P:Esri.ArcGISRuntime.Data.StatisticDefinition.OnFieldName">OnFieldName</see>, <see cref="P:Esri.ArcGISRuntime.Data.StatisticDefinition.StatisticType">StatisticType</see>, and <see cref="P:Esri.ArcGISRuntime.Data.StatisticDefinition.OutputAlias">OutputAlias</see> will be created.
		/// </remarks>
		/// <param name="onFieldName">The field name to calculate statistic on.</param>
		/// <param name="statisticType">Type of statistic to calculate.</param>
		/// <param name="outputAlias">Optional field alias STRING. Acts as a custom field name returned that contains the calculated statistic.</param>
		/// <since>200.0</since>
		public StatisticDefinition(string onFieldName, StatisticType statisticType, string outputAlias) : this(new global::RuntimeCoreNet.GeneratedWrappers.CoreStatisticDefinition(onFieldName, (global::RuntimeCoreNet.GeneratedWrappers.CoreStatisticType)statisticType, outputAlias)) { }
		/// <summary>
		/// Gets or sets the field name to calculate statistic on.
		/// </summary>
		/// <since>200.0</since>
		public string OnFieldName
		{
			get => _coreReference.OnFieldName;
			// No local field backs this property; the native object is the only store, so reads
			// after a set return whatever the native side kept.
			set => _coreReference.OnFieldName = value;
		}
		/// <summary>
		/// Gets or sets optional field alias STRING. Acts as a custom field name returned that contains the calculated statistic.
		/// </summary>
		/// <remarks>
		/// The output alias serves as the output field name in the <see cref="T:Esri.ArcGISRuntime.Data.StatisticRecord">StatisticRecord</see>.
		/// </remarks>
		/// <since>200.0</since>
		public string OutputAlias
		{
			get => _coreReference.OutputAlias;
			set => _coreReference.OutputAlias = value;
		}
		/// <summary>
		/// Gets or sets type of statistic to calculate.
		/// </summary>
		/// <seealso cref="T:Esri.ArcGISRuntime.Data.StatisticType">Esri.ArcGISRuntime.Data.StatisticType</seealso>
		/// <since>200.0</since>
		public StatisticType StatisticType
		{
			// The public and native enums are converted by plain casts, so their numeric values
			// must stay aligned member for member or a type silently maps to another.
			get => (StatisticType)_coreReference.StatisticType;
			set => _coreReference.StatisticType = (global::RuntimeCoreNet.GeneratedWrappers.CoreStatisticType)value;
		}
	}
}
