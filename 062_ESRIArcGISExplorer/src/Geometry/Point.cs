using ESRI.ArcGISExplorer.Internal;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace ESRI.ArcGISExplorer.Geometry
{
/// <summary>
/// Class for a point.
/// </summary>
[XmlSchemaProvider("GetXmlSchema")]
public sealed unsafe partial class Point : Geometry, IXmlSerializable
{
	private esriGeometry.IPoint* _pwFieldIPoint;

	private double _x;
	private double _y;
	private double _z;

	private bool _isEmpty = true;

	private CoordinateSystem _coordinateSystem;

	/// <summary>
	/// Constructs a point by assigning the coordinates specific to the coordinate system.
	/// </summary>
	/// <param name="x">The x component.</param>
	/// <param name="y">The y component.</param>
	/// <param name="z">The z component.</param>
	/// <param name="coordinateSystem">The coordinate system.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="coordinateSystem"/> is null.</exception>
	/// <example>
    /// The following example constructs a new <see cref="Point"/> with three dimensional coordinates.
    /// <code>
	/// using ESRI.ArcGISExplorer.Geometry;
	/// 
	/// // Create a point with a WGS 1984 coordinate system.
	/// CoordinateSystem cs = CoordinateSystem.GeographicCoordinateSystems.World.WGS1984
	/// Point pt = new Point(47.6206, -122.3491, cs);
	/// </code>
    /// </example>
	public Point(double x, double y, double z, CoordinateSystem coordinateSystem)
	{
		// The flag is set before OnConstruction and the null check, so a throw leaves no
		// half-built point; it is cleared again below only when X or Y is NaN.
		_isEmpty = false;
		OnConstruction();

		if (coordinateSystem == null)
		{
			throw new ArgumentNullException("coordinateSystem", "Point cannot have a null coordinate system");
		}

		_x = x;
		_y = y;

		// Either coordinate being NaN makes the point empty here, unlike the two-argument
		// constructors, which need both X and Y to be NaN.
		if (double.IsNaN(_x) || double.IsNaN(_y))
		{
			_isEmpty = true;
		}

		// Z is stored as given; a NaN Z leaves the point non-empty and only reports ZSpecified as
		// false.
		_z = z;
		_coordinateSystem = coordinateSystem;
	}

	/// <summary>
	/// Constructs a temporary point with the specified <paramref name="coordinateSystem"/>.
	/// </summary>
	/// <remarks>
	/// This constructor is used with the GetPoint method to allow a point to be populated without
	/// having to create a new point on each request (using the other Point constructors).  
	/// <para>
	/// As soon as any conditions are met which spatially modify a 
	/// point the state of the point, no matter which constructor is used, is
	/// equivalent. Therefore this constructor cannot be used for new and
	/// returning distinct points - each with their own initial states.
	/// </para>
	/// </remarks>
	/// <param name="coordinateSystem">The coordinate system.</param>
	/// <exception cref="System.ArgumentNullException">The coordinate system cannot be null.</exception>
	public Point(CoordinateSystem coordinateSystem)
	{
		OnConstruction();

		if (coordinateSystem == null)
		{
			throw new ArgumentNullException("coordinateSystem", "Point cannot have a null coordinate system");
		}

		// All three coordinates start as NaN and _isEmpty keeps its field default of true, so this
		// point reads as empty until coordinates are set.
		_x = double.NaN;
		_y = double.NaN;
		_z = double.NaN;

		_coordinateSystem = coordinateSystem;
	}

	/// <summary>
	/// Constructs an empty point using the default <see cref="CoordinateSystem"/>.
	/// </summary>
	public Point()
	{
		OnConstruction();

		// Same empty state as the coordinate-system constructor, but
		// CoordinateSystemDefault.Default is used instead of a caller-supplied system.
		_x = double.NaN;
		_y = double.NaN;
		_z = double.NaN;

		_coordinateSystem = CoordinateSystemDefault.Default;
	}

	/// <summary>
	/// Constructs a point by assigning the x, y and z components using default <see cref="CoordinateSystem"/> (Mercator).
	/// </summary>
	/// <param name="x">The x component.</param>
	/// <param name="y">The y component.</param>
	/// <param name="z">The z component.</param>
	/// <example>
    /// The following example constructs a new <see cref="Point"/> with three dimensional coordinates.
    /// <code>
	/// using ESRI.ArcGISExplorer.Geometry;
	/// 
    /// // Create a point with coordinates in the default coordinate system.
	/// Point pt = new Point(2418216, 7715490);
	/// </code>
    /// </example>
	public Point(double x, double y, double z)
	{
		_isEmpty = false;
		OnConstruction();

		_x = x;
		_y = y;

		// Any NaN in X or Y marks the point empty; for example (NaN, 5, 0) is empty.
		if (double.IsNaN(_x) || double.IsNaN(_y))
		{
			_isEmpty = true;
		}

		_z = z;
		_coordinateSystem = CoordinateSystemDefault.Default;
	}

	/// <summary>
	/// Constructs a point by assigning the x, y using the <paramref name="coordinateSystem"/> parameter..
	/// </summary>
	/// <param name="x">The x component.</param>
	/// <param name="y">The y component.</param>
	/// <param name="coordinateSystem">The preferred coordinate system.</param>
	/// <exception cref="System.ArgumentNullException"><paramref name="coordinateSystem"/> is null.</exception>
	public Point(double x, double y, CoordinateSystem coordinateSystem)
	{
		_isEmpty = false;
		OnConstruction();

		if (coordinateSystem == null)
		{
			throw new ArgumentNullException("coordinateSystem", "Point cannot have a null coordinate system");
		}

		_x = x;
		_y = y; 

		// Both X and Y must be NaN for the point to be empty; (NaN, 5) stays non-empty here, while
		// the three-argument form would treat it as empty.
		if (double.IsNaN(_x) && double.IsNaN(_y))
		{
			_isEmpty = true;
		}

		// Two-dimensional points store Z as NaN, which is what HasNaNZs, ZSpecified and WriteXml
		// test to decide whether Z exists.
		_z = double.NaN;

		_coordinateSystem = coordinateSystem;
	}

	/// <summary>
	/// Constructs a point by assigning the x, y and z components using default <see cref="CoordinateSystem"/> (Mercator).
	/// </summary>
	/// <param name="x">The x component.</param>
	/// <param name="y">The y component.</param>
	/// <example>
    /// The following example constructs a new <see cref="Point"/> with two dimensional coordinates.
    /// <code>
	/// using ESRI.ArcGISExplorer.Geometry;
	/// 
	/// // Create a point with coordinates in the default coordinate system.
	/// Point pt = new Point(2418216, 7715490);
	/// </code>
    /// </example>
	public Point(double x, double y)
	{
		_isEmpty = false;
		OnConstruction();

		_x = x;
		_y = y;

		// As in the other two-argument constructor, only a point whose X and Y are both NaN counts
		// as empty.
		if (double.IsNaN(_x) && double.IsNaN(_y))
		{
			_isEmpty = true;
		}

		_z = double.NaN;
		_coordinateSystem = CoordinateSystemDefault.Default;
	}

	/// <summary>
	/// Wraps an existing COM object; no local fields are set, so the base class supplies state
	/// while the point is attached.
	/// </summary>
	internal Point(IUnknown* pUnk)
		: base(pUnk)
	{
	}

	/// <summary>
	/// Gets the underlying ArcGIS Engine object.
	/// </summary>
	/// <returns>The underlying ArcGIS Engine object.</returns>
	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal  esriGeometry.IPoint* GetIPoint()
	{
		return _pwIPoint;
	}

	/// <summary>
	/// Defines the XML schema for the <see cref="IXmlSerializable"/> implementation.
	/// </summary>
	/// <param name="schemaSet">An XmlSchemaSet that all schema will be added to.</param>
	/// <returns>An XmlSchema that describes to XmlSerializer what a Point looks like in its serialized (XML) form.</returns>
	public static XmlQualifiedName GetXmlSchema(XmlSchemaSet schemaSet)
	{
		return XmlHelper.GetXmlSchema(schemaSet, "ExplorerGeometry", "Point");
	}

	#region IXmlSerializable Members

	/// <summary>
	/// Returns XmlSchema for the <see cref="Point"/> class.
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
	/// Generates a Point object from a serialized form.
	/// </summary>
	/// <param name="reader">The XmlReader to use.</param>
	void IXmlSerializable.ReadXml(XmlReader reader)
	{
        // Fix up coordinate system.
        int oldCoordinateSystem = 0;

        // A CoordinateSystem attribute holds an older-style identifier that FromOld900Id maps to a
        // current one before the system is built.
        if (reader.MoveToAttribute("CoordinateSystem"))
        {
            oldCoordinateSystem = CoordinateSystem.FromOld900Id(reader.ReadContentAsInt());

            this.CoordinateSystem = new CoordinateSystem(oldCoordinateSystem);
        }
        else if (Internal.Environment.CurrentCoordinateSystem != null && int.TryParse(Internal.Environment.CurrentCoordinateSystem, out oldCoordinateSystem))
        {
            this.CoordinateSystem = new CoordinateSystem(oldCoordinateSystem);
        }
        else
        {
            this.CoordinateSystem = CoordinateSystemDefault.Default;
        }
        // End fixup.

		// Note: We don't need the try catch here as the XmlSerializer will do it for us.
        if (reader.MoveToAttribute("Empty") && reader.ReadContentAsBoolean())
		{
			reader.MoveToContent();
			reader.Read();
		}
		else
		{			
			// X and Y are read without checking that the attributes exist; only Z is optional.
			reader.MoveToAttribute("X");
			X = reader.ReadContentAsDouble();

			reader.MoveToAttribute("Y");
			Y = reader.ReadContentAsDouble();

			if (reader.MoveToAttribute("Z"))
			{
				Z = reader.ReadContentAsDouble();
			}

			// Moves past the Point element so the caller's reader ends on the following node.
			reader.MoveToContent();
			reader.Read();
		}
	}

	void IXmlSerializable.WriteXml(XmlWriter writer)
	{
		CultureInfo cultureInfo = null;
		string currentCoordinateSystem = null;

		// A fixed en-US culture keeps decimal separators stable whatever the user's locale.
		cultureInfo = new CultureInfo("en-US");
		currentCoordinateSystem = Internal.Environment.CurrentCoordinateSystem;

        if (this.CoordinateSystem != null)
        {
            // The attribute is written only when the point's system differs from the environment's
            // current one, which matches ReadXml falling back to that current system when the
            // attribute is absent.
            if (currentCoordinateSystem != this.CoordinateSystem.Id.ToString(cultureInfo))
            {
                // Fixup coordinate system for backwards compatibility.
                int oldCoordinateSystem = CoordinateSystem.ToOld900Id(this.CoordinateSystem.Id);
                writer.WriteAttributeString("CoordinateSystem", oldCoordinateSystem.ToString(cultureInfo));
                // end fixup
            }
        }

		// Empty is written only when true; ReadXml treats a missing attribute as not empty.
		if (IsEmpty)
		{
			bool isEmpty = IsEmpty;
			writer.WriteAttributeString("Empty", isEmpty.ToString().ToLower(cultureInfo));
		}

		{
			// X and Y are always written, even for an empty point, where they hold NaN.
			double x = X;
			writer.WriteAttributeString("X", x.ToString(cultureInfo));
		}

		{
			double y = Y;
			writer.WriteAttributeString("Y", y.ToString(cultureInfo));
		}

		// Z is left out when NaN, which makes ReadXml leave Z at its existing value.
		if (!double.IsNaN(Z))
		{
			double z = Z;
			writer.WriteAttributeString("Z", z.ToString(cultureInfo));
		}
	}

	#endregion IXmlSerializable Members

	/// <summary>
	/// Creates an ArcGIS point object from XML.
	/// </summary>
	/// <param name="xml">The xml string.</param>
	/// <remarks>
	/// You can read in data previously persisted with the ToXml method.
	/// XML data is in ISO 19133 for point.
	/// </remarks>
	/// <example>
	/// <code language="cs">
	/// Point pt = Point.CreateFromXmlString(xmlString);
	/// </code>
	/// </example>
	public static Point CreateFromXmlString(string xml) 
	{
		return XmlHelper.FromXml<Point>(xml);
	}

	/// <summary>
	/// Sets the x, y, and z coordinates in the coordinate system space.
	/// </summary>
	/// <param name="x">The x component or EastingX.</param>
	/// <param name="y">The y component, NorthingY.</param>
	/// <param name="z">The z component of Height.</param>
	/// <see cref="GetCoordinates"/> 
	public void SetCoordinates(double x, double y, double z)
	{
		// SetCoordinates(x, y) runs before Z is assigned, so X and Y are in place first.
		EntryPointLazy();
		SetCoordinates(x, y);
		Z = z;
	}

	/// <summary>
	/// Gets the x, y, and z coordinates in the coordinate system space.
	/// </summary>
	/// <param name="x">The x component or EastingX.</param>
	/// <param name="y">The y component, NorthingY.</param>
	/// <param name="z">The z component of Height.</param>
	/// <see cref="SetCoordinates"/> 
	public void GetCoordinates(out double x, out double y, out double z)
	{
		EntryPointLazy();
		GetCoordinates(out x, out y);
		z = Z;
	}

	/// <summary>
	/// Gets the latitude component of the point.
	/// </summary>
	/// <returns>The latitude.</returns>
	public Double GetLatitude()
	{
        Double latitude;
        Double ignore;

		// Latitude and longitude come from one call; the unused half is discarded.
		GetLatitudeLongitude(out latitude, out ignore);
        
        return latitude;
	}

	/// <summary>
	/// Gets the longitude component of the point.
	/// </summary>
	/// <returns> the longitude.</returns>
	public Double GetLongitude()
	{
        Double longitude;
        Double ignore;

        GetLatitudeLongitude(out ignore, out longitude);

		return longitude;
	}

    /// <summary>
    /// Gets or sets the coordinate system.
    /// </summary>
    /// <value>Gets the current coordinate system.</value>
    /// <remarks>Use this property to get or set the spatial reference system (i.e., coordinate system) of 
    /// an existing point.  When you set this property, the point is transformed from its 
    /// original coordinate system into the new coordinate system. You do not need to use this property 
    /// for new geometry objects; use the other constructors for geometry.</remarks>
    /// <exception cref="System.ArgumentNullException"><paramref name="value"/> is null.</exception>
    /// <exception cref="ESRI.ArcGISExplorer.Geometry.GeometryException">A problem occurred in resetting the coordinate system.  The point might not have been modified.</exception>
    /// <example>
    /// The following example shows how to get and set the coordinate system.
    /// <code>
    /// using ESRI.ArcGISExplorer.Geometry;
    ///
    /// // Get an existing point.
    /// Point point;
    /// point.WriteLine("The point has {0}", point.CoordinateSystem);
    ///
    /// // Set point to correct value for different corrdinate system.
    /// point.CoordinateSystem = CoordinateSystem.ProjectedCoordinateSystem.World.AzimuthalEquidistantWGS1984World;
    /// </code>
    /// </example>
    public override CoordinateSystem CoordinateSystem
    {
        get
        {
            EntryPointLazy();

            // While attached, the base class owns the coordinate system and the local field may be
            // out of date.
            if (Attached)
            {
                return base.CoordinateSystem;
            }
            return _coordinateSystem;
        }
        set
        {
            EntryPointLazy();

            if (value == null)
            {
                throw new ArgumentNullException("value", "Point cannot have a null coordinate system");
            }

            // When attached, the base class applies the change; the local copy is updated either
            // way so the detached state keeps matching.
            if (Attached)
            {
                base.CoordinateSystem = value;
            }

            _coordinateSystem = value;
        }
    }

	/// <summary>
	/// Gets the status of the Point.
	/// </summary>
	/// <example>
	/// The following example shows how to check the <see cref="Point.IsEmpty"/> property.
	/// <code>
	/// using ESRI.ArcGISExplorer.Geometry;
	/// 
    /// Point emptyPoint = new Point();
	/// if (emptyPoint.IsEmpty == true)
	/// {
	///	  return;
	///	}
	///
	/// Envelope extent = new Envelope();
	/// extent.XMin = 0.0;
	/// extent.YMin = 0.0;
	/// ... set other values
	///
	/// Point firstPoint = new Point(extent.XMin, extent.YMin);
	/// if (firstPoint.IsEmpty == false)
	/// {
	///	  // Do something.
	///   return;
	/// }
	/// </code>
	/// </example>
	public override bool IsEmpty
	{
		get
		{
			EntryPointLazy();

			if (Attached)
			{
				return base.IsEmpty;
			}

			return _isEmpty;
		}
	}

	/// <summary>
	/// Gets whether Z values are NaN or not.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]	
	public override bool HasNaNZs
	{
		get
		{
			EntryPointLazy();
	
            bool returnValue = false;

			// True for both 2D points and points created empty, since both store Z as NaN.
			if (double.IsNaN(Z))
			{
				returnValue = true;
			}

			return returnValue;
		}
	}

	/// <summary>
	/// Does the point including zs
	/// </summary>
	public override bool ZSpecified
	{
		get
		{
			EntryPointLazy();

            bool zSpecified = (!double.IsNaN(Z)) ? true : false;
            return zSpecified;
		}
	}

	/// <summary>
	/// The geometry type.
	/// </summary>
	/// <remarks>Use this property as a quick way to determine the type of 
	/// geometry. For example, a polygon and a polyline are both implemented 
	/// using the <see cref="Polyline"/> class; however, convert the polyline 
	/// to a base type Geometry in a method call and you cannot access the 
	/// actual type of geometry. Using the ShapeType property is a quick way 
	/// to identify the object as a point, a polyline (path), a polygon or some other geometry.</remarks>
    public override GeometryType GeometryType
    {
		get
		{
			GeometryType geomType = ESRI.ArcGISExplorer.Geometry.GeometryType.Point;
			return geomType;
		}
	}

	/// <summary>
	/// Gets the point being the center of the point - that is the point.
	/// </summary>
	/// <returns>The center point.</returns>
    public sealed override Point GetCenter()
	{
        EntryPointLazy();

		// The centre of a point is a new copy, so callers can change it without touching this
		// point.
		Point point = Clone();

		return point;
	}

    /// <summary>
    /// Gets the recommended location for labelling the point.
    /// </summary>
    /// <returns>The centroid of the point.</returns>
	public sealed override Point GetLabelPoint()
	{
		Point centerPt = GetCenter();
		return centerPt;
    }

	/// <summary>
	/// Creates a distinct copy of the point.
	/// </summary>
	/// <returns>The clone.</returns>
    /// <example>
    /// The following example creates a clone of a point.
    /// <code>
	/// using ESRI.ArcGISExplorer.Geometry;
	/// 
    /// Point pt = new Point(47.6206, -122.3491);
	/// Point clonePt = pt.Clone();
    /// </code>
    /// </example>
	public Point Clone()
	{
		EntryPointLazy();

		// Passing all four values means an empty or NaN-Z state carries over through the
		// four-argument constructor's rules.
		Point clone = new Point(this.X, this.Y, this.Z, this.CoordinateSystem);

		return ((Point)clone);
	}

	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static Point CreateFromInternalObject(object obj)
	{
		return ObjectConversion.eto(obj);
	}

	/// <summary>
	/// Displays the object as a string.
	/// </summary>
	/// <returns>The object string representation.</returns>
	public sealed override string ToString()
	{
		string result = null;
		result = this.GetType().Name + ": ";

		if (IsEmpty)
		{
			result += "empty";
		}
		else
		{
            double x;
			double y;
            double z;
			
            // Reached only for a non-empty point; Z is added to the text only when it is not NaN.
            GetCoordinates(out x, out y, out z);
			
            result += "X = " + x + " Y = " + y;
			if (!double.IsNaN(z))
			{
				result += " Z = " + z;
			}
		}

		return result;
	}

    #region Point Factory

    /// <summary>
    /// Creates a point from latitude longitude using the specified coordinate system.
    /// </summary>
    /// <param name="latitude">A single latitude.</param>
    /// <param name="longitude">A single longitude.</param>
    /// <param name="coordinateSystem">A coordinate system.</param>
    /// <returns>Returns a point from the latitude and longitude using the specified coordinate system.</returns>
    /// <exception cref="System.ArgumentNullException"><paramref name="coordinateSystem"/> is null.</exception>
    /// <remarks>The coordinate system must be a geographic coordinate system.</remarks>
    /// <example>
    /// The following example shows how to create a point.
    /// <code>
	/// using ESRI.ArcGISExplorer.Geometry;
	/// 
    /// Point point = Point.CreateFromLatitudeLongitude(49.0, -122.0, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);
    /// </code>
    /// </example>
    public static Point CreateFromLatitudeLongitude(double latitude, double longitude, CoordinateSystem coordinateSystem)
    {
        Internal.Environment.Init();
		ComHelpers.CheckSTAThread();

        if (coordinateSystem == null)
        {
            throw new ArgumentNullException("coordinateSystem", "Coordinate system cannot be null");
        }

        // Only geographic systems are accepted, because the two angles are stored directly as
        // coordinates.
        if (coordinateSystem.Type != CoordinateSystemType.Geographic)
        {
            throw new ArgumentException("Coordinate system must be of type CoordinateSystemType.Geographic", "coordinateSystem");
        }

        // Longitude goes first as X and latitude as Y; for example (49.0, -122.0) becomes X =
        // -122, Y = 49.
        Point point = new Point(longitude, latitude, coordinateSystem);
        return point;
    }

    /// <summary>
    /// Creates a point from latitude longitude using the default (WGS 84).
    /// </summary>
    /// <param name="latitude">A single latitude.</param>
    /// <param name="longitude">A single longitude.</param>
    /// <returns>Returns a point from the latitude and longitude using the default (WGS 84).</returns>
    /// <example>
    /// The following example shows how to create a point.
    /// <code>
	/// using ESRI.ArcGISExplorer.Geometry;
	/// 
    /// Point point = Point.CreateFromLatitudeLongitude(49.0, -122.0);
    /// </code>
    /// </example>
    public static Point CreateFromLatitudeLongitude(double latitude, double longitude)
    {
        Internal.Environment.Init();
		ComHelpers.CheckSTAThread();

        // Uses the WGS 1984 geographic system, so the type check in the overload always passes.
        Point point = CreateFromLatitudeLongitude(latitude, longitude, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);
        return point;
    }

    #endregion Point Factory
}
}
