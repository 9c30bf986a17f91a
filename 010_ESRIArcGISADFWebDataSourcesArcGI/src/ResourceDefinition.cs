/*
 * Holds an image service name together with a GeoImageDescription and round-trips both through a
 * JSON string tagged with type "ImageServer". The string constructor reads that JSON with
 * JavaScriptSerializer and hands the nested "imageDescription" object to
 * GeoImageDescriptionConverter.FromJson. ToString builds the JSON back with JsonSerializer, using
 * GetGeoImageDescription(null, 0, 0) and GeoImageDescriptionConverter.ToJson.
 * GetGeoImageDescription works on a copy of the stored description and sets the extent and pixel
 * size a caller asks for. The converter writes band IDs and NoData as comma-joined strings, and
 * NoData is only written or read when a pixel type is present, because that type decides how the
 * values are parsed.
 */
using System;
using System.Collections;
using System.IO.IsolatedStorage;
using System.Collections.Generic;

using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.Display;
using System.Globalization;
using System.Xml.Serialization;
using System.Web;
using ESRI.ArcGIS.ADF.ArcGISServer;
using System.Web.Script.Serialization;

using System.Security.Principal;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
	[Serializable]
	public class ImageResourceDefinition
	{
		/// <summary>
		/// Service name, set only by the constructors since the property has no setter.
		/// </summary>
		private string service;
		
		/// <summary>
		/// Template description; stays null when the string constructor returns early, and
		/// GetGeoImageDescription and ToString then yield null and "{}".
		/// </summary>
		private GeoImageDescription ImageDescription
		{
			get;
			set;
		}

		public string Service
		{
			get { return this.service; }
		}


		public ImageResourceDefinition() {}

		/// <summary>
		/// Returns early, leaving Service and ImageDescription null, when the JSON is not an object
		/// or its "type" is not exactly "ImageServer". A missing "imageDescription" gives an empty
		/// description, but a key whose value is not an object gives null from FromJson.
		/// </summary>
		public ImageResourceDefinition(string serialized)
		{
			JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
			IDictionary<string, object> deserializedJson = jsonSerializer.DeserializeObject(serialized) as IDictionary<string, object>;
			if (deserializedJson == null)
				return;

			if (!deserializedJson.ContainsKey("type") || (deserializedJson["type"] as string) != "ImageServer")
				return;

			if (deserializedJson.ContainsKey("service"))
				this.service = deserializedJson["service"] as string;

			if (deserializedJson.ContainsKey("imageDescription"))
				this.ImageDescription = GeoImageDescriptionConverter.FromJson(deserializedJson["imageDescription"] as IDictionary<string, object>);
			else
				this.ImageDescription = new GeoImageDescription();

		}
		public ImageResourceDefinition(string service, GeoImageDescription geoImageDescription)
		{
			this.service = service;
			this.ImageDescription = geoImageDescription;
		}

		/// <summary>
		/// Band mapping: 1 gives {0}, 2 gives {0, 1, 1} with the second band repeated to fill
		/// three, and any other count, including 0 or negative, gives {0, 1, 2}.
		/// </summary>
		public ImageResourceDefinition(string service, int bandCount)
		{
			GeoImageDescription newImageDescription = null;
			if (bandCount == 1)
				newImageDescription = new GeoImageDescription { BandIDs = new int[] { 0 } };
			else if (bandCount == 2)
				newImageDescription = new GeoImageDescription { BandIDs = new int[] { 0, 1, 1 } };
			else
				newImageDescription = new GeoImageDescription { BandIDs = new int[] { 0, 1, 2 } };

			this.ImageDescription = newImageDescription;
			this.service = service;
		}

		public override string ToString()
		{
			// Output shape: {"type":"ImageServer","service":...,"imageDescription":{...}}; the
			// description is appended as raw JSON after StartProperty, so it must come last before
			// EndObject.
			JsonSerializer serializer = new JsonSerializer(true);
			serializer.StartObject();
			serializer.WriteProperty("type", "ImageServer");
			serializer.AddSeparator();
			serializer.WriteProperty("service", this.Service);
			serializer.AddSeparator();
			// Passing a null extent clears Extent and SpatialReference and sets Width and Height
			// to 0, so only the template members reach the JSON.
			GeoImageDescription gid = this.GetGeoImageDescription(null, 0, 0);
			serializer.StartProperty("imageDescription");
			serializer.Append(gid == null ? "{}" : GeoImageDescriptionConverter.ToJson(gid));
			serializer.EndObject();
			return serializer.ToString();
		}

		public GeoImageDescription GetGeoImageDescription(ESRI.ArcGIS.ADF.Web.Geometry.Envelope extent, int width, int height)
		{
			if (this.ImageDescription == null)
				return null;
			// A copy of the stored description is returned, so each call sets its own extent,
			// spatial reference and size without touching those seen by earlier callers.
			GeoImageDescription description = CopyDescription(this.ImageDescription);
			// A null extent clears both Extent and SpatialReference; otherwise the spatial
			// reference comes from the converted envelope rather than from the stored description.
			if (extent == null)
			{
				description.Extent = null;
				description.SpatialReference = null;
			}
			else
			{
				EnvelopeN tEnvelopeN = ESRI.ArcGIS.ADF.ArcGISServer.Converter.FromAdfEnvelope(extent);
				description.Extent = (ESRI.ArcGIS.ADF.ArcGISServer.Envelope)tEnvelopeN;
				description.SpatialReference = tEnvelopeN.SpatialReference;
			}

			description.Width = width;
			description.Height = height;
			return description;
		}

		/// <summary>
		/// BandIDs gets a new array; every other member is assigned as it stands, so a NoData array
		/// stays shared with the source.
		/// </summary>
		private static GeoImageDescription CopyDescription(GeoImageDescription source)
		{
			// Member by member, since NoData may hold a typed array that XmlSerializer refuses.
			return new GeoImageDescription {
				Height = source.Height, Width = source.Width,
				Interpolation = source.Interpolation, InterpolationSpecified = source.InterpolationSpecified,
				Compression = source.Compression,
				CompressionQuality = source.CompressionQuality, CompressionQualitySpecified = source.CompressionQualitySpecified,
				BandIDs = source.BandIDs == null ? null : (int[])source.BandIDs.Clone(),
				NoData = source.NoData,
				PixelType = source.PixelType, PixelTypeSpecified = source.PixelTypeSpecified,
				SpatialReference = source.SpatialReference, Extent = source.Extent };
		}
	}

	internal static class GeoImageDescriptionConverter
	{
		public static string ToJson(GeoImageDescription description)
		{
			JsonSerializer serializer = new JsonSerializer(true);
			serializer.StartObject();

			// Band IDs
			string bandIds = "";
			// Band IDs are always written, even as an empty string, so each later property adds a
			// separator first; for example {0, 1, 2} becomes "0,1,2".
			if (description.BandIDs != null)
			{
				for (int i = 0; i < description.BandIDs.Length; i++)
				{
					if (i != 0)
						bandIds += ",";
					bandIds += description.BandIDs[i].ToString();
				}
			}
			serializer.WriteProperty("bandIds", bandIds);

			if (!String.IsNullOrEmpty(description.Compression))
			{
				serializer.AddSeparator();
				serializer.WriteProperty("compression", description.Compression);
			}

			if (description.CompressionQualitySpecified)
			{
				serializer.AddSeparator();
				serializer.WriteProperty("compressionQuality", description.CompressionQuality);
			}

			if (description.InterpolationSpecified)
			{
				serializer.AddSeparator();
				serializer.WriteProperty("interpolation", description.Interpolation.ToString());
			}

			if (description.PixelTypeSpecified)
			{
				serializer.AddSeparator();
				serializer.WriteProperty("pixelType", description.PixelType.ToString());
			}

			string noData = "";
			// Written only with a pixel type because FromJson ignores NoData without one. Array
			// items are joined in invariant culture, so float[] {1.5f, 2f} gives "1.5,2"; an empty
			// array gives "" and no property.
			if (description.NoData != null && description.PixelTypeSpecified)
			{
				Array items = description.NoData as System.Array;
				if (items != null && items.Length > 0)
				{
					bool isFirst = true;
					foreach (object value in items)
					{
						if (!isFirst) noData += ",";
						noData += string.Format(CultureInfo.InvariantCulture, "{0}", value);
						isFirst = false;
					}
				}
				else
					noData = string.Format(CultureInfo.InvariantCulture, "{0}", description.NoData);
			}

			if (!String.IsNullOrEmpty(noData))
			{
				serializer.AddSeparator();
				serializer.WriteProperty("noData", noData);
			}

			serializer.EndObject();
			return serializer.ToString();
		}

		public static GeoImageDescription FromJson(IDictionary<string, object> deserializedJson)
		{
			// A null object gives null; missing keys leave defaults with their Specified flags
			// false.
			if (deserializedJson == null)
				return null;

			GeoImageDescription description = new GeoImageDescription();
			if (deserializedJson.ContainsKey("bandIds"))
			{
				string bandIdsString = deserializedJson["bandIds"] as string;
				// An empty or missing string gives a zero-length BandIDs array rather than null.
				string[] bandIds = String.IsNullOrEmpty(bandIdsString) ? new string[0] : bandIdsString.Split(',');
				if (bandIds != null)
				{
					description.BandIDs = new int[bandIds.Length];
					for (int i = 0; i < bandIds.Length; i++)
					{
						// An entry that fails to parse leaves that band as 0; an empty "bandIds"
						// string gives an empty band list.
						int.TryParse(bandIds[i], out description.BandIDs[i]);	
					}
				}
			}

			if (deserializedJson.ContainsKey("compression"))
				description.Compression = deserializedJson["compression"] as string;

			if (deserializedJson.ContainsKey("compressionQuality"))
			{
				// The unboxing cast succeeds only if the deserialized number is a boxed int; any
				// other numeric type throws InvalidCastException.
				description.CompressionQuality = (int)deserializedJson["compressionQuality"];
				description.CompressionQualitySpecified = true;				
			}

			if (deserializedJson.ContainsKey("interpolation"))
			{
				// Enum.Parse matches the name written by ToString in ToJson; an unknown name
				// throws ArgumentException.
				description.Interpolation = (rstResamplingTypes)Enum.Parse(typeof(rstResamplingTypes), deserializedJson["interpolation"] as string);
				description.InterpolationSpecified = true;				
			}

			if (deserializedJson.ContainsKey("pixelType"))
			{
				description.PixelType = (rstPixelType)Enum.Parse(typeof(rstPixelType), deserializedJson["pixelType"] as string);
				description.PixelTypeSpecified = true;
			}

			// Checked after pixelType is read, since the pixel type picks the numeric type;
			// "0,255" with PT_UCHAR becomes byte[] {0, 255}, while a single "0" goes to
			// GetNoDataValue.
			if (deserializedJson.ContainsKey("noData") && description.PixelTypeSpecified)
			{
				string noData = deserializedJson["noData"] as string;
				string[] noDataArray = noData.Split(',');
				if (noDataArray != null)
				{
					if (noDataArray.Length == 1)
						description.NoData = GetNoDataValue(noDataArray[0], description.PixelType);
					else if (noDataArray.Length > 1)
						description.NoData = GetNoDataArray(noDataArray, description.PixelType);
				}
			}
			return description;
		}

		/// <summary>
		/// Element type follows the pixel type; unlisted types return null. Integer items parse in
		/// the current culture, float and double in invariant culture, and out-of-range text throws
		/// OverflowException.
		/// </summary>
		private static Array GetNoDataArray(string[] items, rstPixelType pixelType)
		{
			switch (pixelType)
			{
				case rstPixelType.PT_U1:
				case rstPixelType.PT_U2:
				case rstPixelType.PT_U4:
				case rstPixelType.PT_UCHAR: {
					byte[] array = new byte[items.Length];
					for (int i = 0; i < items.Length; i++)
						array[i] = Convert.ToByte(items[i]);
					return array;
				}
				case rstPixelType.PT_USHORT: {
					ushort[] array = new ushort[items.Length];
					for (int i = 0; i < items.Length; i++)
						array[i] = Convert.ToUInt16(items[i]);
					return array;
				}
				case rstPixelType.PT_ULONG: {
					uint[] array = new uint[items.Length];
					for (int i = 0; i < items.Length; i++)
						array[i] = Convert.ToUInt32(items[i]);
					return array;
				}
				case rstPixelType.PT_CHAR: {
					sbyte[] array = new sbyte[items.Length];
					for (int i = 0; i < items.Length; i++)
						array[i] = Convert.ToSByte(items[i]);
					return array;
				}
				case rstPixelType.PT_SHORT: {
					short[] array = new short[items.Length];
					for (int i = 0; i < items.Length; i++)
						array[i] = Convert.ToInt16(items[i]);
					return array;
				}
				case rstPixelType.PT_LONG: {
					int[] array = new int[items.Length];
					for (int i = 0; i < items.Length; i++)
						array[i] = Convert.ToInt32(items[i]);
					return array;
				}
				case rstPixelType.PT_FLOAT: {
					float[] array = new float[items.Length];
					for (int i = 0; i < items.Length; i++)
						array[i] = Convert.ToSingle(items[i], CultureInfo.InvariantCulture);
					return array;
				}
				case rstPixelType.PT_DOUBLE: {
					double[] array = new double[items.Length];
					for (int i = 0; i < items.Length; i++)
						array[i] = Convert.ToDouble(items[i], CultureInfo.InvariantCulture);
					return array;
				}
				default: return null;
			}
		}

		/// <summary>
		/// For PT_U1, PT_U2, PT_U4 and PT_UCHAR a single value is returned as UInt16, whereas
		/// GetNoDataArray builds a byte array for the same types; unlisted types give null.
		/// </summary>
		private static object GetNoDataValue(string value, rstPixelType pixelType)
		{
			switch (pixelType)
			{
				case rstPixelType.PT_U1:
				case rstPixelType.PT_U2:
				case rstPixelType.PT_U4:
				case rstPixelType.PT_UCHAR:
				case rstPixelType.PT_USHORT: return Convert.ToUInt16(value);
				case rstPixelType.PT_ULONG: return Convert.ToUInt32(value);
				case rstPixelType.PT_CHAR: return Convert.ToSByte(value);
				case rstPixelType.PT_SHORT: return Convert.ToInt16(value);
				case rstPixelType.PT_LONG: return Convert.ToInt32(value);
				case rstPixelType.PT_FLOAT: return Convert.ToSingle(value, CultureInfo.InvariantCulture);
				case rstPixelType.PT_DOUBLE: return Convert.ToDouble(value, CultureInfo.InvariantCulture);
				default: return null;
			}
		}
	}
}
