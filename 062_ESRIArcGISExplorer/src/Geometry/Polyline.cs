using ESRI.ArcGISExplorer.Internal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace ESRI.ArcGISExplorer.Geometry
{
/// <summary>
/// Representation of an Polyline.
/// </summary>
/// <remarks>
/// Multiple paths provided at construction time, if paths are provided.
/// Mixed order of constructors may result in an error and not constructed.
/// </remarks>
[XmlSchemaProvider("GetXmlSchema")]
public sealed unsafe partial class Polyline : Geometry, IXmlSerializable
{
    /// <summary>
    /// Native polyline pointer field.
    /// </summary>
    private esriGeometry.IPolyline* _pwFieldIPolyline;

	/// <summary>
	/// Constructs a multipart polyline from an enumeration of enumerations of points.
	/// </summary>
	/// <param name="points">An IEnumerable interface of an IEnumerable interface of one or more <see cref="Point"/> objects.</param>
	/// <param name="coordinateSystem">The coordinate system associated with the points.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="coordinateSystem"/> is null.</exception>
    public Polyline(IEnumerable<Point> points, CoordinateSystem coordinateSystem)
    {
		OnConstruction();

		if (coordinateSystem == null)
		{
    		throw new ArgumentNullException("coordinateSystem", "Polyline cannot have a null coordinate system");
		}

		// The coordinate-system and points arguments are passed to ConstructPolyline in the
		// reverse order of this constructor's parameters.
		ConstructPolyline(coordinateSystem, points);
    }

	/// <summary>
	/// Constructs a multipart polyline from an enumeration of enumerations of points.
	/// </summary>
	/// <param name="points">An IEnumerable interface of an IEnumerable interface of one or more <see cref="Point"/> objects.</param>
    public Polyline(IEnumerable<Point> points)
    {
		OnConstruction();
		// A null coordinate system is passed on, and ConstructPolyline decides what system the
		// polyline gets.
		ConstructPolyline(null, points);
    }

	/// <summary>
	/// Constructs a temporary Polyline to be used for the GetPolyline function.
	/// </summary>
	/// <param name="coordinateSystem">The coordinate system associated with the multipart polyline.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="coordinateSystem"/> is null.</exception>
	public Polyline(CoordinateSystem coordinateSystem)
	{
		OnConstruction();

		if (coordinateSystem == null)
		{
			throw new ArgumentNullException("coordinateSystem", "Polyline cannot have a null coordinate system");
		}

		// A null points argument gives a polyline with no paths in the given coordinate system.
		ConstructPolyline(coordinateSystem, null);
	}

    /// <summary>
    /// Constructs an empty multipart polyline with no paths.
    /// </summary>
	public Polyline()
    {
		OnConstruction();
		ConstructPolyline(null, null);
    }

	internal Polyline(IUnknown* pUnk)
		: base(pUnk)
	{
	}

	/// <summary>
	/// Gets the underlying ArcGIS Engine object.
	/// </summary>
	/// <returns>The underlying ArcGIS Engine object.</returns>
	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal esriGeometry.IPolyline* GetIPolyline()
	{
		return _pwIPolyline;
	}

	/// <summary>
	/// Defines the XML schema for the <see cref="IXmlSerializable"/> implementation.
	/// </summary>
	/// <param name="schemaSet">An XmlSchemaSet that all schema will be added to.</param>
	/// <returns>An XmlSchema that describes to XmlSerializer what a Polyline looks like in its serialized (XML) form.</returns>
	public static XmlQualifiedName GetXmlSchema(XmlSchemaSet schemaSet)
	{
		return XmlHelper.GetXmlSchema(schemaSet, "ExplorerGeometry", "Polyline");
	}

	#region IXmlSerializable Members

	/// <summary>
	/// Returns XmlSchema for the point class.
	/// </summary>
	/// <returns>Null.</returns>
	/// <remarks>You should always call the static GetXmlSchema method to get the Xml Schema of any type implementing the <see cref="IXmlSerializable"/> interface.</remarks>
	XmlSchema IXmlSerializable.GetSchema()
	{
		// Since we need to return a schema document that collides with other Explorer
		// Xml schema document's namespaces, we through this away and use the GetXmlSchema
		// static method to retrieve this schema document.
		XmlSchema schema = null;
		return schema;
	}

	/// <summary>
	/// Generates a polyline from its serialized form.
	/// </summary>
	/// <param name="reader">The XmlReader to use.</param>
	void IXmlSerializable.ReadXml(XmlReader reader)
	{
        // Note: We don't need the try catch here as the XmlSerializer will do it for us.
        // Fix up coordinate system.

        int oldCoordinateSystem = 0;

        // As with Point, an older-style identifier is mapped before use; without the attribute the
        // current system stays in place.
        if (reader.MoveToAttribute("CoordinateSystem"))
        {
            oldCoordinateSystem = CoordinateSystem.FromOld900Id(reader.ReadContentAsInt());

            this.CoordinateSystem = new CoordinateSystem(oldCoordinateSystem);
        }

        int id = this.CoordinateSystem.Id;
		// The helper is created with the polyline's coordinate-system id, and the finally block
		// disposes it even if reading fails.
		ESRI.ArcGISExplorer.Internal.SerializationCoordinateSystemHelper helper = new SerializationCoordinateSystemHelper(id.ToString());

        try
        {
            if (reader.MoveToAttribute("Empty") && reader.ReadContentAsBoolean())
            {
                reader.MoveToContent();
                reader.Read();
            }
            else
            {
                reader.ReadStartElement("Polyline");
                reader.MoveToContent();

                // Starts at -1 so the first AddPath brings it to 0, the index of the path just
                // added.
                int pathCount = -1;

                while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // A Path element with content gets a new path, and each Point child is
                        // deserialized into it.
                        if (reader.LocalName == "Path" && !reader.IsEmptyElement)
                        {
                            AddPath();
                            pathCount++;

                            // Skip over path.
                            reader.ReadStartElement();
                            reader.MoveToContent();

                            while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "Point")
                                {
                                    // ReadOuterXml moves the reader past the Point element, so the
                                    // inner loop keeps advancing.
                                    string str = reader.ReadOuterXml();
                                    XmlSerializer s = new XmlSerializer(typeof(Point));
                                    StringReader stringReader = new StringReader(str);

                                    // Each point is read by its own serializer, which applies
                                    // Point.ReadXml and its coordinate-system handling.
                                    Point p = (Point)s.Deserialize(stringReader);
                                    AddPoint(pathCount, p);                               
                                    reader.MoveToContent();
                                }
                                else
                                {
                                    reader.Skip();
                                    reader.MoveToContent();
                                }
                            }

                            reader.ReadEndElement(); // "Path"
                            reader.MoveToContent();
                        }
                        else if (reader.IsEmptyElement)
                        {
                            AddPath();
                            pathCount++;
                            // Skip over path.
                            reader.Skip();
                            reader.MoveToContent();
                        }
                        else
                        {
                            reader.Skip();
                            reader.MoveToContent();
                        }
                    }
                }

                reader.ReadEndElement(); // "Polyline"
                reader.MoveToContent();
            }
        }
        finally
        {
			helper.Dispose();
        }
	}

    /// <summary>
    /// Creates a serialized version of the polyline.
    /// </summary>
    /// <param name="writer">The XmlWriter to use.</param>
    void IXmlSerializable.WriteXml(XmlWriter writer)
    {
		// Fixup the coordinate system for backwards compatibility.
		int oldCoordinateSystem = CoordinateSystem.ToOld900Id(this.CoordinateSystem.Id);

    	// The older-style identifier is always written here, unlike Point, which writes it only
    	// when it differs from the current system.
    	writer.WriteAttributeString("CoordinateSystem", oldCoordinateSystem.ToString());

		int id = this.CoordinateSystem.Id;
		// The helper uses the polyline's coordinate-system id, and the finally block disposes it
		// once writing ends.
		ESRI.ArcGISExplorer.Internal.SerializationCoordinateSystemHelper sh = new SerializationCoordinateSystemHelper(id.ToString());

		try
		{
        if (IsEmpty)
        {
			bool isEmpty = this.IsEmpty;
			writer.WriteAttributeString("Empty", isEmpty.ToString().ToLower());
		}
		else
		{
			int i, j;
			for (i = 0; i < PathCount; i++)
			{
				writer.WriteStartElement("Path");
				IList<Point> points = GetPath(i);
				//write the points

				for (j = 0; j < points.Count; j++)
				{
					System.Xml.Serialization.XmlSerializer serialiserPoint = new System.Xml.Serialization.XmlSerializer(typeof(Point));
					StringWriter tw = new StringWriter();
					// Each point goes straight to the shared writer, where Point.WriteXml decides
					// per point whether to write a coordinate system.
					serialiserPoint.Serialize(writer, points[j]);
					writer.WriteRaw(tw.ToString());
				}
				//Loop end
				writer.WriteEndElement();
        }
		}
		}
		finally
		{
			sh.Dispose();
		}
	}

	#endregion IXmlSerializable Members

	/// <summary>
	/// Creates an ArcGIS Polyline object from XML.
	/// </summary>
	/// <param name="xml">The xml string.</param>
	/// <remarks>
	/// You can read in data previously persisted with the ToXml method.
	/// XML data is in ISO 19133 for Polyline.
	/// </remarks>
	/// <example>
	/// <code language="cs">
	/// Polyline polyline = Polyline.CreateFromXmlString(xmlString);
	/// </code>
	/// </example>
	public static Polyline CreateFromXmlString(string xml) 
	{
		return XmlHelper.FromXml<Polyline>(xml);
	}

	/// <summary>
	/// Creates a distinct copy of the polyline.
	/// </summary>
	/// <returns>The clone.</returns>
	public Polyline Clone()
	{
		EntryPoint();

		Polyline clone = (Polyline)base.Clone();
		return clone;
	}

	/// <summary>
	/// The point count of all points with all paths summed together.
	/// </summary>
	/// <returns>Returns the point count of all points with all paths summed together.</returns>
	[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", 
		Justification = "As this class is ported from the native code Explorer ADF, this method represents 1-to-1 a port from the native class.")]
	public int PointCount()
	{
		// An empty polyline may have no path 0, so it returns 0 before asking for that path's
		// count.
		if(IsEmpty)
		{
			return 0;
		}
		// Returns only path 0's count; PointCountAllPaths gives the total over all paths.
		return PointCount(0);
	}

	/// <summary>
	/// The point count of all points with all paths summed together.
	/// </summary>
	/// <returns>Returns the point count of all points with all paths summed together.</returns>
	[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", 
		Justification = "As this class is ported from a 1 -- 1 port from native Explorer, this method can only be a method.")]
	public int PointCountAllPaths()
	{
		EntryPoint();

		if (IsEmpty)
		{
			return 0;
		}

		int partCount = PathCount;
		int pointCount = 0;
		
		// Sums over every path; for example paths of 3 and 4 points give 7.
		for (int partIndex = 0; partIndex != partCount; ++partIndex)
		{
			pointCount += PointCount(partIndex);
		}

		return pointCount;
	}

	#region Add Methods

	/// <summary>
	/// This method creates an empty path which can now have points added to it using AddPoints
	/// </summary>
	public void AddPath()
	{
		AddPath(new List<Point>());
	}

	/// <summary>
	/// Add the point to the polyline as part of path zero.
	/// </summary>
	/// <param name="pt">The point to add.</param>
	public void AddPoint(Point pt)
	{
		EntryPointLazy();
		
		// Point-only overloads work on path 0, which is created first if the polyline has no
		// paths.
		if (PathCount == 0)
		{
			this.AddPath();
		}
		AddPoint(0, pt);
	}

	/// <summary>
	/// Adds points at the end of the polyline as part of the zeroth path.
	/// </summary>
	/// <param name="points">The points to add</param>
	public void AddPoints(IEnumerable<Point> points)
	{
		EntryPoint();

		if (PathCount == 0)
		{
			AddPath();
		}
        AddPoints(0, points);
    }
	#endregion Add Methods

	#region Get Methods

	/// <summary>
	/// Get the 0th part's point at the pointIndex.
	/// </summary>
	/// <param name="pointIndex">The index of the part.</param>
	/// <returns>Returns the point at the specified point index.</returns>
	public Point GetPoint(int pointIndex)
	{
		EntryPoint();

		Point point = GetPoint(0, pointIndex);
		return point;
	}
	#endregion Get Methods

	#region Insert Methods

	/// <summary>
	/// This will insert a point at the supplied index in part0.
	/// </summary>
    /// <param name="pointIndex">The index where to add the point.</param>
    /// <param name="pt">The point to insert.</param>
	public void InsertPoint(int pointIndex, Point pt)
	{
		EntryPoint();

		// A path is created only for an insert at index 0; any other index on a polyline with no
		// paths is passed on unchanged.
		if (pointIndex == 0 && PathCount == 0)
		{
			AddPath();
		}

		InsertPoint(0, pointIndex, pt);
	}
	
	/// <summary>
	/// Inserts points at the supplied index in part0.
	/// </summary>
    /// <param name="pointIndex">The index where to add the contents of the collection.</param>
	/// <param name="points">The points to insert.</param>
	public void InsertPoints(int pointIndex, IEnumerable<Point> points)
    {
		EntryPoint();
		if (pointIndex == 0 && PathCount == 0)
		{
			AddPath();
		}

        InsertPoints(0, pointIndex, points);
    }

	#endregion Insert Methods

	#region Remove Methods

	/// <summary>
	/// This method removes the point at the supplied index from the polyline.
	/// </summary>
	/// <param name="pathIndex">The path from which the point is to be removed.</param>
    /// <param name="pointIndex">The point to be removed.</param>
	public void RemovePointAt(int pathIndex, int pointIndex)
	{
		EntryPoint();
		RemovePointsAt(pathIndex, pointIndex, 1);
	}

	/// <summary>
	/// This method removes the point at the supplied index from the polyline.
	/// </summary>
    /// <param name="pointIndex">The point to be removed from the 0th path.</param>
	public void RemovePointAt(int pointIndex)
	{
		EntryPoint();
		RemovePointsAt(0, pointIndex, 1);
	}

	/// <summary>
	/// Remove one or more points starting at an index within the 0th path.
	/// </summary>
    /// <param name="pointIndex">Starting index of the removal.</param>
	/// <param name="count">Number of indexes to remove.</param>
	public void RemovePointsAt(int pointIndex, int count)
	{
		EntryPoint();
		RemovePointsAt(0, pointIndex, count);
	}

	#endregion Remove Methods

	#region Set Methods

	/// <summary>
	/// This will set the point in the 0th index of the 0 path.
	/// </summary>
    /// <param name="pointIndex">The point index in the 0th path to set.</param>
    /// <param name="pt">The point to set it with.</param>
	public void SetPoint(int pointIndex, Point pt)
	{
		EntryPoint();
		SetPoint(0, pointIndex, pt);
	}

	/// <summary>
	/// This method will set the specified points starting at the
	/// pointIndex in the 0th path.  It will stop when there are no
	/// more points or it has replaced count number of points.
	/// If there are more points then it will ignore those.
	/// </summary>
	/// <param name="firstPointIndex">The index in the 0th path to start the set.</param>
	/// <param name="points">An array of points which will be added in.</param>
	public void SetPoints(int firstPointIndex, IEnumerable<Point> points)
	{
		EntryPoint();
        SetPoints(0, firstPointIndex, points);
    }

	#endregion Set Methods

	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static Polyline CreateFromInternalObject(object obj)
	{
		return ObjectConversion.etp(obj);
	}

	/// <summary>
	/// Displays the object as a string.
	/// </summary>
	/// <returns>The object string representation.</returns>
	public sealed override string ToString()
	{
		string result = null;
		result = this.GetType().Name + ": ";

		int i;
		int sum = 0;
		// Unlike PointCount(), this does not check IsEmpty and sums every path.
		for (i = 0; i != PathCount; ++i)
		{
			sum += PointCount(i);
		}

		result += "Point count = " + sum + " Path count = " + PathCount;

		return result;
	}

    /// <summary>
    /// Standard pattern. Will throw an exception if pathIndex is not valid given the pathIndex parameter name.
    /// If insertStyle is true, then pathIndex will be range checked to validate insert - 1 more strict than setting constraints.
    /// </summary>
    private void CheckPathIndex(int pathIndex, string pathIndexName, [MarshalAs(UnmanagedType.U1)]bool insertStyle)
    {
        int pathCount = this.PathCount;

        // Checked before the range test, so a polyline with no paths gives
        // InvalidOperationException instead of ArgumentOutOfRangeException.
        if (pathCount == 0)
        {
            throw new InvalidOperationException("Polyline has no paths. Use AddPath to create a new path.");
        }

        if (!insertStyle)
        {
            // Set style allows 0 to PathCount-1; insert style below also allows PathCount, which
            // means appending.
            if (pathIndex < 0 || pathIndex >= pathCount)
            {
                throw new ArgumentOutOfRangeException(pathIndexName, "Check pathIndex is between zero and one less than PathCount.");
            }
        }
        else
        {
            // Strict must also ensure path count > 0, which is
            // checked above.
            if (pathIndex < 0 || pathIndex > pathCount)
            {
                throw new ArgumentOutOfRangeException(pathIndexName, "Check pathIndex is between zero and PathCount.");
            }
        }
    }

    /// <summary>
    /// Standard pattern. Will throw an exception if pointIndex is not valid given the pointIndex parameter name.
    /// If insertStyle is true, then pointIndex will be range checked to validate insert - 1 more strict than setting constraints.
    /// </summary>
    private void CheckPointIndex(int pathIndex, int pointIndex, string pointIndexName, [MarshalAs(UnmanagedType.U1)]bool insertStyle)
    {
        if (!insertStyle)
        {
            // Only the upper bound is tested here; negative indexes are not rejected by this
            // method.
            if (pointIndex >= this.PointCount(pathIndex))
            {
                throw new ArgumentOutOfRangeException(pointIndexName, "Check pointIndex is between zero and one less than PointCount for path (path == 0 when unspecified).");
            }
        }
        else
        {
            // Insert style also accepts PointCount, which places the point after the last one.
            if (pointIndex > this.PointCount(pathIndex))
            {
                throw new ArgumentOutOfRangeException(pointIndexName, "Check pointIndex is between zero and PointCount for path (path == 0 when unspecified).");
            }
        }
    }
}
}
