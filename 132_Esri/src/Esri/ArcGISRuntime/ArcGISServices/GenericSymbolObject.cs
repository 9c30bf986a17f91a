/*
 * Holds one symbol description as a flat data contract whose property names are the serialized
 * keys; null members are skipped on output, so a single shape carries the fields of any symbol
 * kind. Nullable numbers keep absent values distinct from zero, and outline and font nest further
 * objects.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
	[DataContract]
	internal sealed class GenericSymbolObject
	{
		/// <summary>
		/// As in the renderer contract, the explicit Order moves this key behind all unordered
		/// members in serialized output.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 0)]
		public string type { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string label { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string description { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string style { get; set; }

		/// <summary>
		/// Colors are kept as raw integer arrays; no length or range is checked here.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public int[] color { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public double? size { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public double? angle { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public double? xoffset { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public double? yoffset { get; set; }

		/// <summary>
		/// Refers to the same type, so symbols can nest; a null outline is omitted rather than
		/// written.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public GenericSymbolObject outline { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public double? width { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public double? height { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string url { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string imageData { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string contentType { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public double? xscale { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public double? yscale { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public int[] backgroundColor { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public double? borderLineSize { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public int[] borderLineColor { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public double? haloSize { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public int[] haloColor { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string verticalAlignment { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string horizontalAlignment { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string rightToLeft { get; set; }
		
		/// <summary>
		/// Unlike rightToLeft this is a nullable bool, so an absent value stays null.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool? kerning { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public FontObject font { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string text { get; set; }
	}
}
