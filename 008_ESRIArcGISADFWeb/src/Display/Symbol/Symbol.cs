using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web.Display.Symbol
{
	/// <summary>
	/// Base of all symbols.
	/// </summary>
	[Serializable]
	public abstract class Symbol : ICloneable
	{
		private double transparency;

		/// <summary>
		/// Transparency in percent, 0 (opaque) to 100 (invisible).
		/// </summary>
		public double Transparency
		{
			get { return transparency; }
			set
			{
				RangeValidator.Validate(0.0, 100.0, value);
				transparency = value;
			}
		}

		public abstract object Clone();

		/// <summary>
		/// Builds a symbol from its client JSON form; the "type" entry names the kind (marker, line, fill).
		/// </summary>
		public static Symbol CreateFromJson(IDictionary<string, object> deserializedJson)
		{
			if (deserializedJson == null || !deserializedJson.ContainsKey("type"))
				throw new NotSupportedException(ResourceUtility.GetResourceString("CannotDeserializeWithoutType"));
			IClientSymbol result;
			switch (deserializedJson["type"] as string)
			{
				case "marker":
					result = new RasterMarkerSymbol();
					break;
				case "line":
					result = new SimpleLineSymbol();
					break;
				case "fill":
					result = new SimpleFillSymbol();
					break;
				default:
					throw new NotSupportedException(ResourceUtility.GetResourceString("CannotDeserializeWithoutType"));
			}
			result.FromJson(deserializedJson);
			return result as Symbol;
		}
	}
}
