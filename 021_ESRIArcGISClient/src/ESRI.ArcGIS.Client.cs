/*
 * Builds the two optional image-service request settings, a rendering rule and a mosaic rule, each
 * able to write itself as JSON text and be rebuilt from a parsed dictionary. A rendering rule may
 * nest other rendering rules as argument values: ToJson writes them as inline JSON objects, while
 * ToDictionary and FromDictionary turn them into plain dictionaries. A mosaic rule holds one
 * rendering rule as ItemRenderingRule and calls that rule's ToJson and FromDictionary for it. No
 * state is shared between instances.
 */
namespace ESRI.ArcGIS.Client {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.IO;
	using System.Net.Security;
	using System.Runtime.Serialization;
	using System.Security.Cryptography.X509Certificates;
	using System.Text;
	using System.Windows;
	using ESRI.ArcGIS.Client.Tasks;
	using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
	using System.Linq;
	using ESRI.ArcGIS.Client.Geometry;


	/// <summary>
	/// Raster function name, its arguments and an optional variable name, with argument values that
	/// may themselves be RenderingRule instances.
	/// </summary>
	public sealed class RenderingRule {
		public string RasterFunctionName { get; set; }
		public IDictionary<string, object> RasterFunctionArguments { get; set; }
		public string VariableName { get; set; }
		/// <summary>
		/// Writes one JSON object, calling ToJson recursively for nested rules and inserting their
		/// output as raw JSON rather than as quoted strings.
		/// </summary>
		public string ToJson() {
			using (StringWriter writer = new StringWriter(new StringBuilder())) {
				var w = new JsonWriter(writer);
				w.StartObject();
				// rasterFunction is written even when the name is null or empty, unlike in
				// ToDictionary, where an empty name is left out.
				w.WriteProperty("rasterFunction", RasterFunctionName);
				if (this.RasterFunctionArguments != null && this.RasterFunctionArguments.Count > 0) {
					w.StartAppendProperty("rasterFunctionArguments");
					w.StartObject();
					foreach (var kvp in this.RasterFunctionArguments) {
						var val = kvp.Value;
						// A nested rule becomes an inline object, so an argument holding a rule
						// named "Stretch" yields "key":{"rasterFunction":"Stretch",...}.
						if (val is RenderingRule) {
							w.StartProperty(kvp.Key);
							w.WriteJsonValue((val as RenderingRule).ToJson());
						}
						else
							w.WriteProperty(kvp.Key, kvp.Value);
					}
					w.EndObject();
				}
				// variableName is written only when non-empty, so a plain rule serializes as just
				// {"rasterFunction":...}.
				if (!string.IsNullOrEmpty(this.VariableName))
					w.AppendProperty("variableName", this.VariableName, true);
				w.EndObject();
				writer.Flush();
				return writer.ToString();
			}
		}

		/// <summary>
		/// Builds the same shape as ToJson, but as nested dictionaries; empty names and empty
		/// argument sets are omitted.
		/// </summary>
		internal IDictionary<string, object> ToDictionary() {
			var dict = new Dictionary<string, object>();
			if (!string.IsNullOrEmpty(RasterFunctionName))
				dict.Add("rasterFunction", RasterFunctionName);
			if (RasterFunctionArguments != null && RasterFunctionArguments.Count > 0) {
				var args = new Dictionary<string, object>();
				foreach (var kvp in RasterFunctionArguments) {
					// Nested rules are converted recursively, so the result holds only
					// dictionaries and plain values, never RenderingRule objects.
					if (kvp.Value is RenderingRule)
						args.Add(kvp.Key, ((RenderingRule)kvp.Value).ToDictionary());
					else
						args.Add(kvp.Key, kvp.Value);
				}
				dict.Add("rasterFunctionArguments", args);
			}
			if (!string.IsNullOrEmpty(VariableName))
				dict.Add("variableName", VariableName);
			return dict;
		}
		/// <summary>
		/// Returns null for a null dictionary; missing keys leave the matching properties null.
		/// </summary>
		internal static RenderingRule FromDictionary(IDictionary<string, object> dict) {
			if (dict == null)
				return null;
			RenderingRule renderingRule = new RenderingRule();
			// "functionName" is accepted as an alternative key and is read only when
			// "rasterFunction" is absent.
			if (dict.ContainsKey("rasterFunction"))
				renderingRule.RasterFunctionName = dict["rasterFunction"] as string;
			else if (dict.ContainsKey("functionName"))
				renderingRule.RasterFunctionName = dict["functionName"] as string;
			if (dict.ContainsKey("variableName"))
				renderingRule.VariableName = dict["variableName"] as string;
			// If the arguments value is not a string-keyed dictionary, RasterFunctionArguments
			// stays null.
			if (dict.ContainsKey("rasterFunctionArguments")) {
				var arguments = dict["rasterFunctionArguments"] as IDictionary<string, object>;
				if (arguments != null) {
					Dictionary<string, object> args = new Dictionary<string, object>();
					// Arguments are copied into a new dictionary; nested argument dictionaries
					// remain dictionaries and are not turned back into RenderingRule objects.
					foreach (var kvp in arguments) {
						if (kvp.Value is RenderingRule)
							args.Add(kvp.Key, ((RenderingRule)kvp.Value).ToDictionary());
						else
							args.Add(kvp.Key, kvp.Value);
					}
					renderingRule.RasterFunctionArguments = args;
				}
			}
			return renderingRule;
		}
	}
	/// <summary>
	/// With EmitDefaultValue false, data-contract serialization skips null members and an Ascending
	/// of false; ItemRenderingRule has no DataMember and is not part of that contract.
	/// </summary>
	[DataContract]
	public sealed class MosaicRule {
		[DataMember(Name = "mosaicMethod", EmitDefaultValue = false)]
		public string MosaicMethod { get; set; }

		[DataMember(Name = "where", EmitDefaultValue = false)]
		public string Where { get; set; }

		[DataMember(Name = "sortField", EmitDefaultValue = false)]
		public string SortField { get; set; }

		[DataMember(Name = "sortValue", EmitDefaultValue = false)]
		public object SortValue { get; set; }

		/// <summary>
		/// Sent by ToJson only together with a sort field and sort value, so false and true are
		/// both written then.
		/// </summary>
		[DataMember(Name = "ascending", EmitDefaultValue = false)]
		public bool Ascending { get; set; }

		[DataMember(Name = "lockRasterIds", EmitDefaultValue = false)]
		[System.ComponentModel.TypeConverter(typeof(StringToInt32ArrayConverter))]
		public int[] LockRasterIds { get; set; }

		[DataMember(Name = "viewpoint", EmitDefaultValue = false)]
		public MapPoint Viewpoint { get; set; }

		[DataMember(Name = "fids", EmitDefaultValue = false)]
		[System.ComponentModel.TypeConverter(typeof(StringToInt32ArrayConverter))]
		public int[] FIDs { get; set; }

		[DataMember(Name = "mosaicOperation", EmitDefaultValue = false)]
		public string MosaicOperation { get; set; }

		/// The series of rendering rules applied on each applicable item after 
		/// the specified mosaic method is applied. The syntax is same to the 
		/// renderingRule parameter of an Image Service. 
		public RenderingRule ItemRenderingRule { get; set; }

		/// <summary>
		/// Writes the rule as a JSON object, adding optional members only when they hold a value.
		/// </summary>
		public string ToJson() {
			StringBuilder queryParameterString = new StringBuilder();
			StringWriter writer = new StringWriter(queryParameterString);
			using (var w = new JsonWriter(writer)) {
				w.StartObject();
				// mosaicMethod is always written, even when null.
				w.WriteProperty("mosaicMethod", MosaicMethod);
				if (!string.IsNullOrEmpty(this.Where))
					w.AppendProperty("where", this.Where, true);
				// The three sort members go out as a group and only when both the field name and
				// the value are set; a SortField with a null SortValue writes none of them.
				if (!string.IsNullOrEmpty(this.SortField) && this.SortValue != null) {
					w.AppendProperty("sortField", this.SortField, true);
					w.AppendProperty("sortValue", this.SortValue, true);
					w.AppendProperty("ascending", this.Ascending, true);
				}
				if (this.LockRasterIds != null)
					w.AppendProperty("lockRasterIds", this.LockRasterIds, true);
				// The spatial reference is included only when the point has one; an empty result
				// from PointToJson leaves viewpoint out.
				if (this.Viewpoint != null) {
					string viewpoint = ArcGISJsonWriter.PointToJson(this.Viewpoint, this.Viewpoint.SpatialReference != null);
					if (!string.IsNullOrEmpty(viewpoint)) {
						w.StartAppendProperty("viewpoint");
						w.WriteJsonValue(viewpoint);
					}
				}
				if (this.FIDs != null)
					w.AppendProperty("fids", this.FIDs, true);
				if (!string.IsNullOrEmpty(this.MosaicOperation))
					w.AppendProperty("mosaicOperation", this.MosaicOperation, true);
				// The nested rule's own JSON text is inserted as a raw object value.
				if (this.ItemRenderingRule != null) {
					w.StartProperty("itemRenderingRule");
					w.WriteJsonValue(ItemRenderingRule.ToJson());
				}
				w.EndObject();
			}
			return queryParameterString.ToString();
		}
		/// <summary>
		/// Rebuilds a rule from a parsed JSON dictionary; missing keys keep the property defaults,
		/// and a null dictionary gives null.
		/// </summary>
		internal static MosaicRule FromDictionary(IDictionary<string, object> dict) {
			if (dict == null)
				return null;
			var item = new MosaicRule();
			if (dict.ContainsKey("where"))
				item.Where = dict["where"] as string;
			if (dict.ContainsKey("sortField"))
				item.SortField = dict["sortField"] as string;
			if (dict.ContainsKey("sortValue"))
				item.SortValue = dict["sortValue"];
			// Accepts a boolean or a string; only "true" in any letter case gives true, so "1" or
			// "yes" gives false.
			if (dict.ContainsKey("ascending"))
				item.Ascending = dict["ascending"] is bool ? (bool)dict["ascending"] : string.Equals("true", dict["ascending"] as string, StringComparison.OrdinalIgnoreCase);
			// OfType keeps only boxed int values, so a list holding 1, 2L and "3" yields an array
			// containing only 1.
			if (dict.ContainsKey("lockRasterIds")) {
				var values = dict["lockRasterIds"] as System.Collections.IEnumerable;
				if (values != null)
					item.LockRasterIds = values.OfType<int>().ToArray();
			}
			if (dict.ContainsKey("fids")) {
				var values = dict["fids"] as System.Collections.IEnumerable;
				if (values != null)
					item.FIDs = values.OfType<int>().ToArray();
			}
			if (dict.ContainsKey("viewpoint")) {
				var viewpoint = dict["viewpoint"] as IDictionary<string, object>;
				if (viewpoint != null)
					item.Viewpoint = ArcGISJsonReader.GetGeometry(viewpoint, GeometryType.Point, null) as MapPoint;
			}
			if (dict.ContainsKey("mosaicOperation"))
				item.MosaicOperation = dict["mosaicOperation"] as string;
			if (dict.ContainsKey("mosaicMethod")) {
				var mosaicMethod = dict["mosaicMethod"] as string;
				item.MosaicMethod = mosaicMethod;
			}
			// A non-dictionary itemRenderingRule value passes null, which FromDictionary returns
			// as a null rule.
			if (dict.ContainsKey("itemRenderingRule"))
				item.ItemRenderingRule = RenderingRule.FromDictionary(dict["itemRenderingRule"] as IDictionary<string, object>);
			return item;
		}
	}
}
