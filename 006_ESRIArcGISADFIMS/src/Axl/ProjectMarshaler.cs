using System;
using System.Xml;
using ESRI.ArcGIS.ADF.IMS.Axl.Serializer;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;
using ESRI.ArcGIS.ADF.Connection.IMS;

namespace ESRI.ArcGIS.ADF.IMS.Axl
{
	/// <summary>
	/// Primary responsibility of the ProjectMarshaler is to transform input into an AXL Request
	/// for the ArcIMS AXL Connector and then transform the AXL Response into the expected output.
	/// </summary>
	internal class ProjectMarshaler
	{
		#region Private Instance Variables
		private SpatialReference.SpatialReference fromSpatialReference;
		private SpatialReference.SpatialReference toSpatialReference;
		private double densifyTolerance;
		private double accuracy;
		private bool returnEnvelopes;
		private GeometryCollection geometries;
		private ESRI.ArcGIS.ADF.Connection.IMS.IMSServerConnection connection;
		private ESRI.ArcGIS.ADF.IMS.Administration.Environment environment;
		#endregion // Private Instance Variables

		#region Constructor

		/// <summary>
		/// Constructor accepts all parameters which will be converted into AXL elements
		/// </summary>
		public ProjectMarshaler(ESRI.ArcGIS.ADF.Connection.IMS.IMSServerConnection Connection, 
			GeometryCollection Geometries, 
			SpatialReference.SpatialReference FromSpatialReference, SpatialReference.SpatialReference ToSpatialReference, 
			double DensifyTolerance, double Accuracy, bool ReturnEnvelopes,
			ESRI.ArcGIS.ADF.IMS.Administration.Environment environment)
		{
			geometries = Geometries;
			fromSpatialReference = FromSpatialReference;
			toSpatialReference = ToSpatialReference;
			densifyTolerance = DensifyTolerance;
			returnEnvelopes = ReturnEnvelopes;
			accuracy = Accuracy;
			connection = Connection;
			this.environment = environment;
		}

		#endregion // Constructor

		/// <summary>
		/// Primary function for ProjectMarshaler - sends an AXL Request to the ArcIMS AXL Connector
		/// and converts the AXL Response into a GeometryCollection.
		/// </summary>
		/// <returns>GeometryCollection</returns>
		public GeometryCollection Marshal()
		{
			// Request
			string axRequest = BuildRequest();
			// The project request is sent on the "Query" channel of the connection.
			string axResponse = connection.Send(axRequest, "Query");
			// Response
			GeometryCollection tColl = HandleReponse(axResponse);
			return tColl;
		}

		#region Request / Response Handling
		/// <summary>
		/// Converts input to an AXL Request
		/// </summary>
		/// <returns>string containing AXL Request</returns>
		private string BuildRequest() 
		{
			XmlDocument doc = AxlHelper.CreateRequestDocument();
			XmlNode node = doc.DocumentElement.FirstChild;
			XmlElement requestElement = doc.CreateElement ("GET_PROJECT");
			requestElement.SetAttribute ("compact", XmlConvert.ToString (false));
			// The numeric attributes use the invariant culture, so the decimal separator is always
			// a period.
			requestElement.SetAttribute ("densifytolerance", densifyTolerance.ToString(System.Globalization.CultureInfo.InvariantCulture));
			requestElement.SetAttribute ("accuracy", accuracy.ToString(System.Globalization.CultureInfo.InvariantCulture));
			// The flag is lowercased because the server accepts only "true" or "false" here, not
			// the "True" or "False" that bool.ToString gives.
			requestElement.SetAttribute ("envelope", returnEnvelopes.ToString().ToLower()); // AXL should accept "True" / "true" but does not
			node.AppendChild (requestElement);

			// Both coordinate system elements are built in their own documents, so they must be
			// imported before they can be appended here.
			requestElement.AppendChild (doc.ImportNode (SpatialReferenceSerializer.WriteAxl (fromSpatialReference, "FROMCOORDSYS"), true));
			requestElement.AppendChild (doc.ImportNode (SpatialReferenceSerializer.WriteAxl (toSpatialReference, "TOCOORDSYS"), true));

			// Geometries are written in input order, and the reply is read back in that same child
			// order.
			for (int geometryIndex = 0; geometryIndex < geometries.Count; geometryIndex++) 
			{
				ESRI.ArcGIS.ADF.IMS.Geometry.Geometry geometry = geometries[geometryIndex];
				// A single Point is wrapped in a one-point Multipoint before it is written; the
				// caller's collection itself is not changed.
				if (geometry is ESRI.ArcGIS.ADF.IMS.Geometry.Point) 
				{
					// We need to wrap points in a MultiPoint.  AXL FORMAT-10 likes this.
					ESRI.ArcGIS.ADF.IMS.Geometry.Multipoint mPoint = new ESRI.ArcGIS.ADF.IMS.Geometry.Multipoint();
					mPoint.Points.Add (geometry as ESRI.ArcGIS.ADF.IMS.Geometry.Point);
					geometry = mPoint;
				}
				
				XmlElement geometryElement = GeometrySerializer.WriteAxl (geometry, environment);
				requestElement.AppendChild (doc.ImportNode(geometryElement, true));
			}

			AxlHelper.OutputXmlDocToFile (doc, "c:\\temp\\get_project_request.xml");

			return AxlHelper.DocToString(doc);
		}

		/// <summary>
		/// Converts AXL Response into final Geometrycollection
		/// </summary>
		/// <param name="response">AXL Response</param>
		/// <returns>ESRI.ArcGIS.ADF.IMS.Geometry.GeometryCollection</returns>
		private GeometryCollection HandleReponse(string response) 
		{
			GeometryCollection tColl = new GeometryCollection();
			XmlDocument doc = new XmlDocument();
			doc.LoadXml (response);
			AxlHelper.OutputXmlDocToFile (doc, "c:\\temp\\get_project_response.xml");
			// Error replies from the server are checked before the PROJECT element is looked for.
			AxlHelper.CheckAxlForErrors (doc);
			
			// Indexing an empty node list gives null, so a reply without PROJECT reaches the check
			// below instead of throwing here.
			XmlElement envElement = (XmlElement) doc.GetElementsByTagName ("PROJECT")[0];
			if (envElement == null) 
			{
				string errMsg = String.Empty;
				throw new Exception(errMsg);
			}
			
			// Every child node is cast to XmlElement, so a text or comment child inside PROJECT
			// would make the cast throw.
			for (int child = 0; child < envElement.ChildNodes.Count; child++) 
			{
				ESRI.ArcGIS.ADF.IMS.Geometry.Geometry tGeom =GeometrySerializer.ReadAxl ((XmlElement)envElement.ChildNodes[child], environment);
				tColl.Add (tGeom);
			}

			return tColl;
		}
		#endregion // Request / Response Handling
	}
}
