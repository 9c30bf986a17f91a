using System;
using System.Data;
using System.Globalization;
using System.Xml;

using ESRI.ArcGIS.ADF.Connection.IMS;
using ESRI.ArcGIS.ADF.IMS.Administration;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;
using ESRI.ArcGIS.ADF.IMS.Axl.Serializer;

namespace ESRI.ArcGIS.ADF.IMS.Axl
{
	/// <summary>
	/// The Marshaler class is used to marshal .NET ADF request objects to AXL, send those objects 
	/// to ArcIMS, and then marshal the ArcXML response back to .NET ADF objects.
	/// </summary>
	internal class FeaturesMarshaler
	{
		#region internal variables

		private SelectionBuffer buffer;
		private bool returnGeometries;
		private bool returnEnvelopes;

		private bool returnGlobalEnvelope;

		private SpatialReference.SpatialReference outputSpatialReference;
		private FeatureLayer featureLayer;
		private int beginRecord;
		private IMSServerConnection connection;

		private Filter queryFilter;

		private int featureLimit;
		private bool skipFeatures;

		private FeatureTable features;
		private Envelope globalEnvelope;

		private bool escapeResults; // flag indicating whether or not to escape characters with an escape character

		// passed to FilterSerializer so that datasets can be created as necessary
		private Administration.Environment environment;
		#endregion internal variables

		#region Constructors
		public FeaturesMarshaler(IMSServerConnection Connection, FeatureLayer featureLayer, int beginRecord, QueryParameters queryParameters, bool skipFeatures, Administration.Environment environment)
		{
			//assign instance variables from function arguments
			this.connection = Connection;
			this.featureLayer = featureLayer;
			this.beginRecord = beginRecord;
		
			this.buffer = queryParameters.SelectionBuffer;
			this.returnGeometries = queryParameters.ReturnGeometries;
			this.returnEnvelopes = queryParameters.ReturnEnvelopes;
			this.returnGlobalEnvelope = queryParameters.ReturnGlobalEnvelope;
			this.outputSpatialReference = queryParameters.OutputSpatialReference;
			this.queryFilter = queryParameters.QueryFilter;
			this.featureLimit = queryParameters.FeatureLimit;
			this.skipFeatures = skipFeatures;
			this.escapeResults = queryParameters.EscapeResults;
			this.environment = environment;
		}
		#endregion

		#region public functions
		/// <summary>
		/// Call this function to marshal a GET_FEATURES request to ArcIMS, and parse the response.
		/// </summary>
		public FeatureTable Marshal()
		{
			string request = this.BuildRequest();
            // Serializing the document escapes an existing "&apos;" into "&amp;apos;". This turns
            // it back, so the server receives the apostrophe entity.
            request = request.Replace("&amp;apos;", "&apos;");

			string response = connection.Send(request, "Query");

			HandleResponse(response);

			return features;
		}

		/// <summary>
		/// This returns the feature count, or -1 if the response could not be read. The global
		/// envelope is null unless it was requested and present.
		/// </summary>
		public int MarshalSkipFeatures(out Envelope globalEnvelopeReturn)
		{
			string request = RestoreApostrophes(this.BuildRequest());

			string response = connection.Send(request, "Query");

			int featureCount = HandleResponse(response);
			globalEnvelopeReturn = globalEnvelope;
			return featureCount;		
		}

		// Serializing the document escapes an existing "&apos;" into "&amp;apos;". This turns
		// it back, so the server receives the apostrophe entity.
		private static string RestoreApostrophes(string request)
		{
			return request.Replace("&amp;apos;", "&apos;");
		}


		private string BuildRequest()
		{
			XmlDocument doc = AxlHelper.CreateRequestDocument();
			XmlNode request = doc.DocumentElement.FirstChild;

			// build GET_FEATURES axl
			XmlElement getFeaturesElm = doc.CreateElement("GET_FEATURES");
			getFeaturesElm.SetAttribute("outputmode", "newxml");
			// The record offset is passed through as given. Paging across calls depends on the
			// caller advancing it.
			getFeaturesElm.SetAttribute("beginrecord", this.beginRecord.ToString());
			
			// only include FeatureLimit if not 0.  If it is 0, that means "no limit", so rather than include this unnecessary stuff, don't bother.
			// feature limit is meaningless if the Request is for features only, but not to return them
			if (this.featureLimit != 0 && !skipFeatures) 
			getFeaturesElm.SetAttribute("featurelimit", this.featureLimit.ToString());
			
			getFeaturesElm.SetAttribute("geometry",this.returnGeometries.ToString().ToLower());
			getFeaturesElm.SetAttribute("envelope", this.returnEnvelopes.ToString().ToLower());
			
			// This tells the server whether to escape special characters in the returned values.
			getFeaturesElm.SetAttribute("checkesc", this.escapeResults.ToString().ToLower());

			getFeaturesElm.SetAttribute("compact", "false");

			getFeaturesElm.SetAttribute("globalenvelope", this.returnGlobalEnvelope.ToString().ToLower());

			getFeaturesElm.SetAttribute("skipfeatures", skipFeatures.ToString().ToLower());

			// A data frame name is only sent for Geography services, and only when one is set.
			if (this.featureLayer.MapView.MapService.Type == ServiceType.ArcMapServer && this.featureLayer.MapView.DataFrameName != string.Empty)
				getFeaturesElm.SetAttribute("dataframe", this.featureLayer.MapView.DataFrameName);

			request.AppendChild(getFeaturesElm);
		
			// build the LAYER element
			XmlElement axlFeatureLayer = doc.CreateElement("LAYER");
            axlFeatureLayer.SetAttribute("id", this.featureLayer.ID);

			// only write out workspace if the featurelayer is a dynamic layer.
            if (this.featureLayer.IsDynamic)
            {
                // build the type.
                axlFeatureLayer.SetAttribute("type", "featureclass");
                // build the workspace
                LayerCollection singleFeatureLayerList = new LayerCollection(this.featureLayer.MapView);
                // The workspace serializer takes a collection, so the single layer is wrapped in
                // one.
                singleFeatureLayerList.Add(this.featureLayer);

                XmlElement workspace = WorkspaceSerializer.WriteAxl(
                   singleFeatureLayerList);
                if (workspace != null)
                    getFeaturesElm.AppendChild(doc.ImportNode(workspace, true));

                // write the chunk of axl that contains all the dataset settings down! Very important
                if (this.featureLayer.Dataset != null)
                    DatasetSerializer.WriteAxl(this.featureLayer, ref axlFeatureLayer);
             }


			// LAYER is appended after any WORKSPACE element, so the workspace comes first in
			// GET_FEATURES.
			getFeaturesElm.AppendChild(axlFeatureLayer);

			// the filter determines the feature returned, and also certain returned attributes
			FilterSerializer.WriteAxl(this.queryFilter, buffer, ref getFeaturesElm, outputSpatialReference, this.environment);
									

			return AxlHelper.DocToString(doc);
		}

		private int HandleResponse(string response)
		{
			// With a buffer that has a target layer, the returned features come from that target.
			// Its field schema is then used to type the columns.
			FeatureLayer selectionLayer = null;
			if (buffer != null && buffer.TargetLayer != null)
			{
				selectionLayer = buffer.TargetLayer;
			}
			else
			{
				selectionLayer = featureLayer;
			}
			// -1 is the failure signal. Every exception below is swallowed, and features then
			// keeps whatever value it had before.
			int numFeatures = -1;

			// wrap everything in a try/catch block: if anything goes wrong while reading the
			// GET_FEATURES response, the feature count stays at -1.
			try 
			{
				// read the response into a parsed XML document, check for errors,
				// and throw -off any exception that is encountered if there are any error messages.
				XmlDocument doc = new XmlDocument();
                doc.LoadXml(response);

				//debug only ouput
                AxlHelper.OutputXmlDocToFile(doc, @"c:\temp\get_features_response.xml");
                
				AxlHelper.CheckAxlForErrors(doc);

				// find FEATURECOUNT element
				XmlElement featureCount = (XmlElement)doc.GetElementsByTagName("FEATURECOUNT")[0];
				// A response without FEATURECOUNT throws here, which the catch turns into -1.
				bool hasMore = XmlConvert.ToBoolean(featureCount.GetAttribute("hasmore"));
				numFeatures = XmlConvert.ToInt32(featureCount.GetAttribute("count"));


				XmlElement featuresElm = (XmlElement)doc.GetElementsByTagName("FEATURES")[0];

				// read global envelope
				globalEnvelope = null;
				if (returnGlobalEnvelope)
				{
					// Only a direct ENVELOPE child of FEATURES is the global envelope. Per-feature
					// envelopes sit deeper and are ignored here.
					for (int i = 0; i < featuresElm.ChildNodes.Count; i++)
					{
						XmlElement childElm = (XmlElement)featuresElm.ChildNodes[i];
						if (childElm.Name == "ENVELOPE")
						{
							globalEnvelope = (Envelope)GeometrySerializer.ReadAxl(childElm, environment);
							break;
						}
					}
				}

				// The table is created even when features are skipped, so callers still get the
				// hasMore flag and the global envelope.
				features = new FeatureTable(featureLayer, globalEnvelope, hasMore);

				if (!skipFeatures)
					FillDataTable(featuresElm, selectionLayer, ref features);
			}
			catch (Exception)
			{
			}

			return numFeatures;
		}

		private void FillDataTable(XmlElement featuresElm, FeatureLayer flayer, ref FeatureTable features)
		{
			DataColumnCollection layerFields = flayer.Dataset.Fields;
			DataColumnCollection columns = features.Columns;
			DataRowCollection rows = features.Rows;

			XmlNodeList featureNodes = featuresElm.GetElementsByTagName("FEATURE");
			// With no FEATURE elements, the table is returned with no columns and no rows.
			if (featureNodes == null || featureNodes.Count == 0)
				return;

			// build the columns from the fields of the first feature
			XmlElement firstFeatureElm = (XmlElement)featureNodes[0];
			// The schema comes from the first feature only. A field name in a later feature that
			// the first one lacked throws on assignment, so the whole read returns -1.
			foreach (XmlElement fieldElm in firstFeatureElm.GetElementsByTagName("FIELD"))
			{
				string fieldName = fieldElm.GetAttribute("name");

				DataColumn layerField = null;
				if (layerFields != null)
					layerField = layerFields[fieldName];

				// The layer's declared type is used when the field is known. Unknown fields become
				// strings, and #SHAPE# becomes Geometry.
				if (layerField != null)
				{
					DataColumn column = new DataColumn(layerField.ColumnName);
					column.DataType = layerField.DataType;
					columns.Add(column);
				}
				else if (fieldName != "#SHAPE#")
				{
					columns.Add(new DataColumn(fieldName, typeof(string)));
				}
				else
				{
					columns.Add(new DataColumn(fieldName, typeof(Geometry.Geometry)));
				}
			}

			if (returnEnvelopes)
				columns.Add(new DataColumn("#ENVELOPE#", typeof(Envelope)));

			// fill one row per feature
			foreach (XmlElement featureElm in featureNodes)
			{
				DataRow row = features.NewRow();

				foreach (XmlElement fieldElm in featureElm.GetElementsByTagName("FIELD"))
				{
					string fieldName = fieldElm.GetAttribute("name");
					// The #SHAPE# attribute value is ignored. The shape comes from the geometry
					// child element below.
					if (fieldName != "#SHAPE#")
						row[fieldName] = GetTypedValue(fieldElm.GetAttribute("value"), columns[fieldName], environment);
				}

				// Every child other than FIELDS and ENVELOPE is read as the feature's geometry.
				foreach (XmlElement childElm in featureElm.ChildNodes)
				{
					if (childElm.Name == "FIELDS")
						continue;

					if (childElm.Name == "ENVELOPE")
					{
						Envelope envelope = (Envelope)GeometrySerializer.ReadAxl(childElm, environment);
						if (outputSpatialReference != null)
							envelope.SpatialReference = (SpatialReference.SpatialReference)outputSpatialReference.Clone();
						row["#ENVELOPE#"] = envelope;
					}
					else
					{
						Geometry.Geometry shape = GeometrySerializer.ReadAxl(childElm, environment);
						if (outputSpatialReference != null)
							shape.SpatialReference = (SpatialReference.SpatialReference)outputSpatialReference.Clone();

						// This covers the case where the first feature listed no #SHAPE# field, so
						// the column did not exist yet.
						if (features.Columns["#SHAPE#"] == null)
							columns.Add(new DataColumn("#SHAPE#", typeof(Geometry.Geometry)));

						row["#SHAPE#"] = shape;
					}
				}

				rows.Add(row);
			}
		}

		private object GetTypedValue(string val, DataColumn col, Administration.Environment environment)
		{
			// A null value maps to DBNull, not to the column type's default.
			if (val == null)
				return DBNull.Value;

			CultureInfo culture = environment.GetCultureInfo();
			Type dataType = col.DataType;
			// A neutral culture has no number or date formats, so the overloads without a culture
			// (current culture) are used instead.
			bool useCulture = !culture.IsNeutralCulture;

			try
			{
				switch (dataType.ToString())
				{
					case "System.String":
						return val;
					case "System.Boolean":
						return useCulture ? Convert.ToBoolean(val, culture) : Convert.ToBoolean(val);
					case "System.Int64":
						return useCulture ? Convert.ToInt64(val, culture) : Convert.ToInt64(val);
					case "System.Char":
						return useCulture ? Convert.ToChar(val, culture) : Convert.ToChar(val);
					case "System.Int32":
						return useCulture ? Convert.ToInt32(val, culture) : Convert.ToInt32(val);
					case "System.Int16":
						return useCulture ? Convert.ToInt16(val, culture) : Convert.ToInt16(val);
					case "System.Single":
						return useCulture ? Convert.ToSingle(val, culture) : Convert.ToSingle(val);
					case "System.Double":
						return useCulture ? Convert.ToDouble(val, culture) : Convert.ToDouble(val);
					case "System.DateTime":
						// Dates are only converted under a specific culture. An empty value or a
						// neutral culture gives DBNull.
						if (!useCulture || string.IsNullOrEmpty(val))
							return DBNull.Value;

						// the value holds milliseconds since 1970-01-01
						TimeSpan offset = new TimeSpan(Convert.ToInt64(val, culture) * 10000L);
						return new DateTime(1970, 1, 1, 0, 0, 0, 0).Add(offset);
					default:
						// Column types not listed here give null instead of a converted value.
						return null;
				}
			}
			catch (Exception)
			{
				// A value that fails conversion becomes DBNull instead of failing the whole row.
				return DBNull.Value;
			}
		}
		#endregion
	}
}
