/*
 * Holds one renderer description as a flat data contract: each property name is its serialized
 * key, and null members are omitted, so one shape can carry whichever fields a given renderer
 * uses. Symbols nest as GenericSymbolObject, and value and break entries as arrays.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
	[DataContract]
	internal sealed class GenericRendererObject
	{
		/// <summary>
		/// Giving this member an Order places it after every member without one when the serializer
		/// writes output.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 0)]
		public string type { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string label { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string description { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public GenericSymbolObject symbol { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string rotationType { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string rotationExpression { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string field1 { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string field2 { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string field3 { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string fieldDelimiter { get; set; }
		
		[DataMember(EmitDefaultValue = false)]
		public GenericSymbolObject defaultSymbol { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string defaultLabel { get; set; }

		/// <summary>
		/// Null arrays are omitted entirely; an empty array is still written, since only default
		/// values are skipped.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public UniqueValueInfoObject[] uniqueValueInfos { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string field { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string classificationMethod { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string normalizationType { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string normalizationField { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public decimal? normalizationTotal { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public GenericSymbolObject backgroundFillSymbol { get; set; }

		/// <summary>
		/// Typed as object, so its runtime type depends on the value read.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public object minValue { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public ClassBreakInfoObject[] classBreakInfos { get; set; }
	}
}
