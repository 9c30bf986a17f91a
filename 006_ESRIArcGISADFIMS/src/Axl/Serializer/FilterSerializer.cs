/*
 * Builds the AXL SPATIALQUERY request element from a layer filter and an optional buffer, and
 * appends it under a caller-supplied parent element. WriteAxl first delegates to
 * SpatialQueryToAxl. That method writes the query attributes, then calls SpatialFilterToAxl for
 * the filter geometry and BufferToAxl for the buffer. WriteAxl then finds the new SPATIALQUERY
 * again by tag name and, for GET_FEATURES or BUFFER parents, adds filter and feature
 * coordinate-system children. Every element is created from the parent's owner document, and
 * elements built by other serializers are imported into it before being appended.
 */
using System;
using System.Xml;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.Administration;
using ESRI.ArcGIS.ADF.IMS.Data;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;
using Buffer = ESRI.ArcGIS.ADF.IMS.Carto.Layer.Buffer;
using Environment = ESRI.ArcGIS.ADF.IMS.Administration.Environment;

namespace ESRI.ArcGIS.ADF.IMS.Axl.Serializer
{
	internal class FilterSerializer
	{
		/// <summary>
		/// Overload without an output spatial reference, so FEATURECOORDSYS falls back to the
		/// spatial reference of the filter layer's map extent.
		/// </summary>
		public static void WriteAxl(Filter filter, Buffer buffer, ref XmlElement parentElement, Environment environment)
		{		
			WriteAxl (filter, buffer, ref parentElement, null, environment);
		}

		public static void WriteAxl(ESRI.ArcGIS.ADF.IMS.Carto.Layer.Filter filter, ESRI.ArcGIS.ADF.IMS.Carto.Layer.Buffer buffer, ref XmlElement parentElement, SpatialReference.SpatialReference outputSpatialReference, Environment environment)
		{
			// With neither a filter nor a buffer, nothing is written, not even an empty
			// SPATIALQUERY; a buffer alone still produces one.
			if (filter == null && buffer == null) 
			{
				return;
			}

			XmlDocument doc = parentElement.OwnerDocument;
			
			SpatialQueryToAxl(filter, buffer, ref parentElement, environment);
			
			// GetElementsByTagName searches all descendants in document order, so this picks the
			// element just appended only when the parent held no earlier SPATIALQUERY.
			XmlElement spatialQueryElement = (XmlElement) parentElement.GetElementsByTagName("SPATIALQUERY")[0];

			// Coordinate-system children are added only for these two request types; any other
			// parent gets the bare query.
			if ( parentElement.Name == "GET_FEATURES" || parentElement.Name == "BUFFER" )
			{
				// Add the FILTERCOORDSYS
				if ( filter != null && filter.Geometry != null && filter.Geometry.SpatialReference != null )
				{
					spatialQueryElement.AppendChild(doc.ImportNode(SpatialReferenceSerializer.WriteAxl( filter.Geometry.SpatialReference, "FILTERCOORDSYS"), true));
				}
				else
				{
					// Used when the filter geometry carries no spatial reference. If the filter is
					// null (buffer-only call), or its layer, map view or extent is null, the
					// NullReferenceException is caught and no FILTERCOORDSYS is written.
					try
					{
						spatialQueryElement.AppendChild(doc.ImportNode(SpatialReferenceSerializer.WriteAxl(filter.FeatureLayer.MapView.Extent.SpatialReference, "FILTERCOORDSYS"), true));
					}
					catch (NullReferenceException){}
				}

				// Add the FEATURECOORDSYS
				if(outputSpatialReference!=null)
				{
					spatialQueryElement.AppendChild(doc.ImportNode(SpatialReferenceSerializer.WriteAxl( outputSpatialReference, "FEATURECOORDSYS"), true));
				}
				else
				{
					// Same fallback to the map extent's spatial reference, with the same outcome
					// when any link in the chain is null: no FEATURECOORDSYS.
					try
					{
						spatialQueryElement.AppendChild(doc.ImportNode(SpatialReferenceSerializer.WriteAxl( filter.FeatureLayer.MapView.Extent.SpatialReference, "FEATURECOORDSYS"), true));
					}
					catch (NullReferenceException){}
				}
			}
		}

		/// <summary>
		/// Fills the new SPATIALQUERY completely, including its nested SPATIALFILTER and BUFFER
		/// children, before appending it to the parent, so WriteAxl's lookup finds a finished
		/// element.
		/// </summary>
		private static void SpatialQueryToAxl(Filter filter, Buffer buffer, ref XmlElement axl, Environment environment)
		{
			XmlDocument doc = axl.OwnerDocument;
			
			XmlElement spatialQueryElement = doc.CreateElement("SPATIALQUERY");
			if (filter != null)
			{
				if (filter.WhereExpression != null)
				{
					// Single quotes are pre-escaped before SetAttribute escapes again, so "a='x'"
					// is written as "a=&amp;apos;x&amp;apos;".
					string where = filter.WhereExpression.Replace("'", "&apos;");
					spatialQueryElement.SetAttribute("where", where);
				}
				// Fields are joined with spaces. If the result lacks both #SHAPE# and #ALL#,
				// #SHAPE# is added, so "NAME POP" becomes "NAME POP #SHAPE#". An empty joined
				// string is still written as an empty attribute.
				if (filter.SubFields != null && filter.SubFields.Count > 0)
				{
					string subFieldsValue = filter.SubFields.ToString(' ');
					if (subFieldsValue != String.Empty)
					{
						if ( subFieldsValue.IndexOf("#SHAPE#")<0 && subFieldsValue.IndexOf("#ALL#")<0 )
						{
							subFieldsValue = subFieldsValue + " #SHAPE#";
						}
					}

					spatialQueryElement.SetAttribute("subfields", subFieldsValue);
				}
				if (filter.JoinTables != null && filter.JoinTables.Count > 0)
				{
					spatialQueryElement.SetAttribute("jointables", filter.JoinTables.ToString(' '));
				}
				if (filter.JoinExpression != null && filter.JoinExpression != String.Empty)
				{
					spatialQueryElement.SetAttribute("joinexpression", filter.JoinExpression);
				}
				if (filter.Geometry != null)
				{
					SpatialFilterToAxl(filter,ref spatialQueryElement, environment);
				}
				// AttributeFirst is omitted; any other order is written as its lowercased enum
				// name.
				if (filter.SearchOrder != SearchOrder.AttributeFirst)
				{
					spatialQueryElement.SetAttribute("searchorder", filter.SearchOrder.ToString().ToLower());
				}
			}
			if (buffer != null)
			{
				BufferToAxl(buffer, ref spatialQueryElement);
			}

			axl.AppendChild(spatialQueryElement);
		}

		/// <summary>
		/// Distance goes through XmlConvert, so the decimal separator is culture-invariant; units
		/// are lowercased, and project is written only when it is false.
		/// </summary>
		private static void BufferToAxl(Buffer buffer, ref XmlElement axl)
		{
			XmlDocument doc = axl.OwnerDocument;
			
			XmlElement bufferElement = doc.CreateElement("BUFFER");
			bufferElement.SetAttribute("distance", XmlConvert.ToString(buffer.Distance));
			bufferElement.SetAttribute("bufferunits", buffer.Units.ToString().ToLower());
			if (!buffer.Project)
			{
				bufferElement.SetAttribute("project", "false");
			}

			// For a dynamic target layer, the workspace element built from a one-layer collection
			// is appended to the enclosing SPATIALQUERY, not to BUFFER. The layer's dataset
			// description goes into TARGETLAYER.
			if (buffer is SelectionBuffer)
			{
				SelectionBuffer selectionBuffer = buffer as SelectionBuffer;
				if (selectionBuffer.TargetLayer != null)
				{
					FeatureLayer layer = selectionBuffer.TargetLayer;
					XmlElement targetLayerElement = doc.CreateElement("TARGETLAYER");
					targetLayerElement.SetAttribute("id", layer.ID);
					if (layer.IsDynamic)
					{
						targetLayerElement.SetAttribute("type", "featureclass");
						LayerCollection layers = new LayerCollection(layer.MapView);
						layers.Add(layer);
						XmlElement workspaceElement = WorkspaceSerializer.WriteAxl(layers);
						if (workspaceElement != null)
						{
							axl.AppendChild(doc.ImportNode(workspaceElement, true));
						}
							
						if (layer.Dataset != null)
						{
							DatasetSerializer.WriteAxl(layer, ref targetLayerElement);
						}
					}
					bufferElement.AppendChild(targetLayerElement);
				}
				if (selectionBuffer.WhereExpression != null && selectionBuffer.WhereExpression != string.Empty)
				{
					XmlElement spatialQueryElement = doc.CreateElement("SPATIALQUERY");
					// Unlike the main filter's where clause, this one is set without pre-escaping
					// single quotes.
					spatialQueryElement.SetAttribute("where", selectionBuffer.WhereExpression);
					bufferElement.AppendChild(spatialQueryElement);
				}
			}
			axl.AppendChild(bufferElement);
		}


		private static void SpatialFilterToAxl(Filter filter, ref XmlElement axl, Environment environment)
		{
			XmlDocument doc = axl.OwnerDocument;

			XmlElement spatialFilterElement = doc.CreateElement("SPATIALFILTER");
			spatialFilterElement.SetAttribute("relation", filter.SpatialRelation.ToString().ToLower());

			Geometry.Geometry geometry = filter.Geometry;
			// A single point is wrapped in a one-point Multipoint for serialization; only the
			// local variable changes, and filter.Geometry is left as it was.
			if (geometry is Point) 
			{
				Multipoint multipoint = new Multipoint();
				multipoint.Points.Add((Point)geometry);
				geometry = multipoint;
			}
			XmlElement geometryElement = (XmlElement) doc.ImportNode(GeometrySerializer.WriteAxl(geometry, environment), true);
			spatialFilterElement.AppendChild(geometryElement);
			// A zero tolerance writes no BUFFER. Any other value writes one with an XmlConvert
			// distance and lowercased tolerance units.
			if (filter.Tolerance != 0)
			{
				XmlElement bufferElement = doc.CreateElement("BUFFER");
				bufferElement.SetAttribute("distance", XmlConvert.ToString(filter.Tolerance));
				bufferElement.SetAttribute("bufferunits", filter.ToleranceUnits.ToString().ToLower());
				spatialFilterElement.AppendChild(bufferElement);
			}
			
			axl.AppendChild(spatialFilterElement);
		}

		public static Filter ReadAxl(XmlElement axl)
		{
			return null;
		}
	}
}
