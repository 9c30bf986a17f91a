/*
 * Holds font settings as a data contract whose lowercase property names are the serialized keys;
 * any member left null is omitted on serialization.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
	[DataContract]
	internal sealed class FontObject
	{
		[DataMember(EmitDefaultValue = false)]
		public string family { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public double? size { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string style { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string weight { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string decoration { get; set; }
	}
}
