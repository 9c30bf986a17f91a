using System;
using System.Xml;
using System.Web;
using System.Globalization;
using ESRI.ArcGIS.ADF.IMS ;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.Administration;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol;
using ESRI.ArcGIS.ADF.Connection.IMS;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;

namespace ESRI.ArcGIS.ADF.IMS.Axl.Serializer
{
	/// <summary>
	/// Summary description for GeometrySerializer.
	/// </summary>
	internal class GeometrySerializer
	{
		/// <summary>
		/// Serializes the geometry to AXL.
		/// </summary>
		/// <param name="geometry"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		public static XmlElement WriteAxl(Geometry.Geometry geometry, Administration.Environment environment)
		{		
			// Find the concrete geometry type that was passed in as a parameter
			// and serialize as appropriate.
			if (geometry is Geometry.Envelope) 
			{ 
				// The first matching type test wins, so the order of these branches decides which
				// writer handles a geometry that matches more than one test. Any other geometry
				// type yields null rather than an exception.
				return EnvelopeToAxl((Envelope) geometry, environment);
			} 
			else if (geometry is Geometry.Polygon)
			{
				return PolygonToAxl((Polygon) geometry, environment);
			} 
			else if (geometry is Geometry.Polyline)
			{
				return PolylineToAxl((Polyline) geometry, environment); 
			} 
			else if (geometry is Geometry.Multipoint) 
			{
				return MultipointToAxl((Multipoint) geometry, environment);
			} 
			else if (geometry is Geometry.Point) 
			{
				return PointToAxl((Point) geometry, environment);
			} 
			else 
			{
				return null;
			}

		}

		/// <summary>
		/// Returns an envelope as a serialized xml element
		/// </summary>
		/// <param name="envelope"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		private static XmlElement EnvelopeToAxl(Envelope envelope, Administration.Environment environment)
		{
			// Each writer builds its element in a fresh XmlDocument. Callers must ImportNode the
			// result into their own document before appending it, because appending a node from
			// another document throws ArgumentException.
			XmlDocument doc = new XmlDocument();

			XmlElement envElm = doc.CreateElement("ENVELOPE");

			CultureInfo cultureInfo = environment.GetCultureInfo();

			// if we use the invariant culture because of the way the info object is set,
			// use the supplied overload for culture info,
			// otherwise use the default overload.
			if (!cultureInfo.IsNeutralCulture) 
			{
				// Only a specific culture is passed as the format provider. A neutral culture uses
				// the overload without one, which formats with the current thread culture. With a
				// comma decimal separator, 12.5 is written as "12,5", so the reader must parse
				// with the same environment culture.
				envElm.SetAttribute("minx", Convert.ToString(envelope.XMin, cultureInfo));

				envElm.SetAttribute("miny", Convert.ToString(envelope.YMin, cultureInfo));

				envElm.SetAttribute("maxx", Convert.ToString(envelope.XMax, cultureInfo));

				envElm.SetAttribute("maxy", Convert.ToString(envelope.YMax, cultureInfo));
			} 
			else 
			{
				envElm.SetAttribute("minx", Convert.ToString(envelope.XMin));

				envElm.SetAttribute("miny", Convert.ToString(envelope.YMin));

				envElm.SetAttribute("maxx", Convert.ToString(envelope.XMax));

				envElm.SetAttribute("maxy", Convert.ToString(envelope.YMax));
			}

			return envElm;
		}

		/// <summary>
		/// Serialize a polygon object into AXL and return it in as an XmlElement.
		/// </summary>
		/// <param name="polygon"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		private static XmlElement PolygonToAxl(Polygon polygon, Administration.Environment environment)
		{
			XmlDocument doc = new XmlDocument();

			XmlElement polyElm = doc.CreateElement("POLYGON");

			// Rings are written in collection order. A polygon with no rings yields an empty
			// POLYGON element.
			foreach (Ring ring in polygon.Rings)
			{
				XmlElement ringElm = RingToAxl(ring, environment);

				polyElm.AppendChild(doc.ImportNode(ringElm, true));
			}

			return polyElm;
		}

		/// <summary>
		/// Serialize a ring object to AXL and return as an XmlElement.
		/// </summary>
		/// <param name="ring"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		private static XmlElement RingToAxl(Ring ring, Administration.Environment environment)
		{
			XmlDocument doc = new XmlDocument();

			XmlElement ringElm = doc.CreateElement("RING");

			// All POINT children are written before any HOLE children. CreateRing dispatches on
			// element name, so it reads either order.
			for (int i = 0; i < ring.Points.Count; i++)
			{
				Geometry.Point point = ring.Points[i];
				XmlElement pointElm = PointToAxl(point, environment);

				ringElm.AppendChild(doc.ImportNode(pointElm, true));
			}

			for (int i = 0; i < ring.Holes.Count; i++)
			{
				Hole hole = ring.Holes[i];
				XmlElement holeElm = HoleToAxl(hole, environment);

				ringElm.AppendChild(doc.ImportNode(holeElm, true));
			}

			return ringElm;
		}

		/// <summary>
		/// Serialize a point object to AXL and return as an XmlElement.
		/// </summary>
		/// <param name="point"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		private static XmlElement PointToAxl(Geometry.Point point, Administration.Environment environment)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement pointElm = doc.CreateElement("POINT");

			CultureInfo cultureInfo = environment.GetCultureInfo();

			// if we use the invariant culture because of the way the info object is set,
			// use the supplied overload for culture info,
			// otherwise use the default overload.
			if (!cultureInfo.IsNeutralCulture) 
			{
				// The same culture rule as EnvelopeToAxl applies here, and CreatePoint must read
				// these values back with the environment culture.
				pointElm.SetAttribute("x", Convert.ToString(point.X, cultureInfo));

				pointElm.SetAttribute("y", Convert.ToString(point.Y, cultureInfo));
			} 
			else 
			{
				pointElm.SetAttribute("x", Convert.ToString(point.X));

				pointElm.SetAttribute("y", Convert.ToString(point.Y));
			}

			return pointElm;
		}

		/// <summary>
		/// Serialize a hole into an XmlElement.
		/// </summary>
		/// <param name="hole"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		private static XmlElement HoleToAxl(Hole hole, Administration.Environment environment)
		{
			XmlDocument doc = new XmlDocument();

			XmlElement holeElm = doc.CreateElement("HOLE");

			foreach (Geometry.Point point in hole.Points)
			{
				XmlElement pointElm = PointToAxl(point, environment);

				holeElm.AppendChild(doc.ImportNode(pointElm, true));
			}

			return holeElm;
		}

		/// <summary>
		/// Serialize a polyline into an XmlElement.
		/// </summary>
		/// <param name="polyline"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		private static XmlElement PolylineToAxl(Polyline polyline, Administration.Environment environment)
		{
			XmlDocument doc = new XmlDocument();

			XmlElement polylineElm = doc.CreateElement("POLYLINE");

			foreach (Path path in polyline.Paths)
			{
				XmlElement pathElm = PathToAxl(path, environment);

				polylineElm.AppendChild(doc.ImportNode(pathElm, true));
			}

			return polylineElm;
		}

		/// <summary>
		/// Serialize a path into an XmlElement.
		/// </summary>
		/// <param name="path"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		private static XmlElement PathToAxl(Path path, Administration.Environment environment)
		{
			XmlDocument doc = new XmlDocument();

			XmlElement pathElm = doc.CreateElement("PATH");

			foreach (Geometry.Point point in path.Points)
			{
				XmlElement pointElm = PointToAxl(point, environment);

				pathElm.AppendChild(doc.ImportNode(pointElm, true));
			}

			return pathElm;
		}

		/// <summary>
		/// Serialize a multipoint into an XmlElement.
		/// </summary>
		/// <param name="multiPoint"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		private static XmlElement MultipointToAxl(Multipoint multiPoint, Administration.Environment environment)
		{
			XmlDocument doc = new XmlDocument();

			XmlElement multiPointElm = doc.CreateElement("MULTIPOINT");

			foreach (Geometry.Point point in multiPoint.Points)
			{
				XmlElement pointElm = PointToAxl(point, environment);

				multiPointElm.AppendChild(doc.ImportNode(pointElm, true));
			}

			return multiPointElm;

		}


		#region Read Axl
		/// <summary>
		/// Deserializes and returns AXL as a Geometry object.
		/// </summary>
		/// <param name="axl"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		public static Geometry.Geometry ReadAxl(XmlElement axl, Administration.Environment environment) {
			// A null element and an unrecognised element name both yield null, so callers must
			// check the result before casting it.
			if (axl == null) 
			{ 
				return null;
			}
			
			// Find the geometry type.
			if (axl.Name == "ENVELOPE") {
				return CreateEnvelope(axl, environment);
			} else if (axl.Name == "POINT") {
				return CreatePoint(axl, environment);
			} else if (axl.Name == "MULTIPOINT") {
				return CreateMultipoint(axl, environment);
			} else if (axl.Name == "POLYLINE") {
				return CreatePolyline(axl, environment);
			} else if (axl.Name == "POLYGON") {
				return CreatePolygon(axl, environment);
			} else {
				return null;
			}
		}

		/// <summary>
		/// Deserializes and returns AXL as an envelope.
		/// </summary>
		/// <param name="envElm"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		private static Envelope CreateEnvelope(XmlElement envElm, Administration.Environment environment){
			Envelope env = new Envelope();

			// Get the culture information from the environment object.
			CultureInfo cultureInfo =  environment.GetCultureInfo();

			// if we use the invariant culture because of the way the info object is set,
			// use the supplied overload for culture info,
			// otherwise use the default overload.

			if (!cultureInfo.IsNeutralCulture) 
			{
				env.XMin = Convert.ToDouble(envElm.GetAttribute("minx"), (IFormatProvider) cultureInfo);

				env.YMin = Convert.ToDouble(envElm.GetAttribute("miny"), (IFormatProvider) cultureInfo);

				env.XMax = Convert.ToDouble(envElm.GetAttribute("maxx"), (IFormatProvider) cultureInfo);

				env.YMax = Convert.ToDouble(envElm.GetAttribute("maxy"), (IFormatProvider) cultureInfo);
			} 
			else 
			{
				env.XMin = Convert.ToDouble(envElm.GetAttribute("minx"));

				env.YMin = Convert.ToDouble(envElm.GetAttribute("miny"));

				env.XMax = Convert.ToDouble(envElm.GetAttribute("maxx"));

				env.YMax = Convert.ToDouble(envElm.GetAttribute("maxy"));
			}

			return env;
		}

		/// <summary>
		/// Deserializes and returns AXL as a point.
		/// </summary>
		/// <param name="axl"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		private static Geometry.Point CreatePoint(XmlElement axl, Administration.Environment environment){

			CultureInfo cultureInfo = environment.GetCultureInfo();

			Geometry.Point point = new Point();
			
			// Both x and y are required, because a missing one comes back as an empty string and
			// throws FormatException.
			if (!cultureInfo.IsNeutralCulture) 
			{
				point.X = Convert.ToDouble(axl.GetAttribute("x"), (IFormatProvider) cultureInfo);

				point.Y = Convert.ToDouble(axl.GetAttribute("y"), (IFormatProvider) cultureInfo);
			} 
			else 
			{
				point.X = Convert.ToDouble(axl.GetAttribute("x"));

				point.Y = Convert.ToDouble(axl.GetAttribute("y"));
			}
		
			return point;
		}

		/// <summary>
		/// Deserializes and returns AXL as a multipoint.
		/// </summary>
		/// <param name="axl"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		private static Multipoint CreateMultipoint(XmlElement axl, Administration.Environment environment){
			Multipoint multipoint = new Multipoint();
			// Every child node is cast to XmlElement and read as a POINT without checking its
			// name. The element must hold only element children, because a text or comment node
			// makes the cast throw.
			for (XmlNode node = axl.FirstChild; node != null; node = node.NextSibling){
				multipoint.Points.Add(CreatePoint((XmlElement)node, environment));
			}
			return multipoint;
		}

		/// <summary>
		/// Deserializes and returns AXL as a path.
		/// </summary>
		/// <param name="axl"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		private static Path CreatePath(XmlElement axl, Administration.Environment environment){
			Path path = new Path();
			for (XmlNode node = axl.FirstChild; node != null; node = node.NextSibling){
				path.Points.Add(CreatePoint((XmlElement)node, environment));
			}
			return path;
		}

		/// <summary>
		/// Deserializes and returns AXL as a polyline.
		/// </summary>
		/// <param name="axl"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		private static Polyline CreatePolyline(XmlElement axl, Administration.Environment environment){
			Polyline polyline = new Polyline();
			for (XmlNode node = axl.FirstChild; node != null; node = node.NextSibling){
				// Each child is read as a PATH without checking its name.
				polyline.Paths.Add(CreatePath((XmlElement)node, environment));
			}
			return polyline;
		}

		/// <summary>
		/// Deserializes and returns AXL as a hole.
		/// </summary>
		/// <param name="axl"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		private static Hole CreateHole(XmlElement axl, Administration.Environment environment){
			Hole hole = new Hole();
			for (XmlNode node = axl.FirstChild; node != null; node = node.NextSibling){
				hole.Points.Add(CreatePoint((XmlElement)node, environment));
			}
			return hole;
		}

		/// <summary>
		/// Deserializes and returns AXL as a ring.
		/// </summary>
		/// <param name="axl"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		private static Ring CreateRing(XmlElement axl, Administration.Environment environment){
			Ring ring = new Ring();
			for (XmlNode node = axl.FirstChild; node != null; node = node.NextSibling){
				// Children are dispatched by name, and anything other than POINT or HOLE is
				// skipped. Unlike the other readers, this means non-element children are skipped
				// here rather than cast.
				if (node.Name == "POINT"){
					ring.Points.Add(CreatePoint((XmlElement)node, environment));
				}
				else if (node.Name == "HOLE") {
					ring.Holes.Add(CreateHole((XmlElement)node, environment));
				}
			}
			return ring;
		}

		/// <summary>
		/// Deserializes and returns AXL as a polygon.
		/// </summary>
		/// <param name="axl"></param>
		/// <param name="environment"></param>
		/// <returns></returns>
		private static Polygon CreatePolygon(XmlElement axl, Administration.Environment environment){
			Polygon polygon = new Polygon();
			for (XmlNode node = axl.FirstChild; node != null; node = node.NextSibling){
				// Each child is read as a RING without checking its name.
				polygon.Rings.Add(CreateRing((XmlElement)node, environment));
			}
			return polygon;
		}

		#endregion
	}
}
