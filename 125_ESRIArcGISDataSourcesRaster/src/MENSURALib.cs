/*
 * Declares managed wrappers for four COM classes that take measurements on rasters and merge
 * rasters. No method has a managed body: InternalCall extern methods on a ComImport class are
 * dispatched by the runtime to the COM object created from each class's Guid. A measurement object
 * comes either from constructing MensurationClass directly or from
 * MensurationFactoryClass.CreateMensuration given a raster. The merge function class receives its
 * arguments as an untyped object through Bind, and both merge classes carry the same stream and
 * XML persistence members. Failing COM calls surface as exceptions, and results come back through
 * return values or out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster
{

	/// <summary>
	/// Creatable COM class (FCanCreate) whose new expression instantiates the coclass with this
	/// Guid; ClassInterfaceType.None means no class interface is generated, so callers work through
	/// the listed interfaces.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("d23e855f-5d4d-4469-8c05-031e0169bcd9")]
	[ComImport]
	public class MensurationClass : Mensuration, IMensuration, IMensuration3D, ISupportErrorInfo
	{
		// Methods:
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertAngular([In] esriDirectionUnits FromUnit, [In] esriDirectionUnits ToUnit, [In] double inputValue, out double pOutputValue);

		/// <summary>
		/// Each numeric conversion takes the value by value and returns the converted number
		/// through the out parameter; area, linear and angular units are separate enum types, so
		/// one call cannot mix unit kinds without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertArea([In] esriAreaUnits FromUnit, [In] esriAreaUnits ToUnit, [In] double inputValue, out double pOutputValue);

		/// <summary>
		/// Unlike the other conversions this returns text, marshaled from a BSTR, rather than
		/// filling an out double; the point goes to COM as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ConvertDisplayCoordUnit([In] esriDisplayCoordUnitType desiredDisplayUnit, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pGeographicPt);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertLinear([In] esriUnits FromUnit, [In] esriUnits ToUnit, [In] double inputValue, out double pOutputValue);

		/// <summary>
		/// Has no out parameter, so any converted values can only come back through the
		/// IDoubleArray object passed in; horizontal angular, horizontal linear and vertical units
		/// each get their own from and to pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertErrCovarianceUnits([In] esriDirectionUnits inHorizAngularUnit, [In] esriDirectionUnits outHorizAngularUnit, [In] esriUnits inHorizLinearUnit, [In] esriUnits outHorizLinearUnit, [In] esriUnits inVertUnit, [In] esriUnits outVertUnit, [In] int horizontalUnitType, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IDoubleArray pCovariance);

		/// <summary>
		/// Each Get measurement method takes geometry as COM interface pointers and hands back a
		/// measurement object through an out parameter rather than a plain number, so callers read
		/// the values from that object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAreaAndPerimeter([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon pPolygon, [MarshalAs(UnmanagedType.Interface)] out IPolygonMeasurement ppPolygonMeasurement);

		/// <summary>
		/// Two points in, one angular measurement out; GetAngle3D takes the same pair of points but
		/// yields two angular measurements.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAzimuthAngle([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pFirstPoint, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pSecondPoint, [MarshalAs(UnmanagedType.Interface)] out IAngularMeasurement ppAngleMeasurement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCentroid([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon pPolygon, [MarshalAs(UnmanagedType.Interface)] out IPointMeasurement ppPointMeasurement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetDistance([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pFirstPoint, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pSecondPoint, [MarshalAs(UnmanagedType.Interface)] out IDistanceMeasurement ppDistMeasurement);

		/// <summary>
		/// The three height methods each take two points and differ only in which pair: base and
		/// top, base and top of the shadow, or top and top of the shadow; all fill the same
		/// IHeightMeasurement out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetHeightFromBaseAndTop([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pBaseOfObject, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pTopOfObject, [MarshalAs(UnmanagedType.Interface)] out IHeightMeasurement ppHtMeasurement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetHeightFromBaseAndTopShadow([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pBaseOfObject, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pTopShadowOfObject, [MarshalAs(UnmanagedType.Interface)] out IHeightMeasurement ppHtMeasurement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetHeightFromTopAndTopShadow([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pTopOfObject, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pTopShadowOfObject, [MarshalAs(UnmanagedType.Interface)] out IHeightMeasurement ppHtMeasurement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [MarshalAs(UnmanagedType.Interface)] out IPointMeasurement ppPointMeasurement);

		/// <summary>
		/// Returns the property as an object marshaled from a VARIANT, so the caller must cast to
		/// the expected type, whereas PutSensorModelProperty takes the value as a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetSensorModelProperty([In] [MarshalAs(UnmanagedType.BStr)] string propertyName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutSensorModelProperty([In] [MarshalAs(UnmanagedType.BStr)] string propertyKey, [In] [MarshalAs(UnmanagedType.BStr)] string propertyValue);

		/// <summary>
		/// The terrain source and name go in as two strings and nothing is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutTerrainParameters([In] [MarshalAs(UnmanagedType.BStr)] string terrainModelDataSrc, [In] [MarshalAs(UnmanagedType.BStr)] string terrainModelName);

		/// <summary>
		/// Takes a value and its uncertainty as doubles and returns both as strings through out
		/// parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SignificantFigures([In] double measurementValue, [In] double uncertainty, [MarshalAs(UnmanagedType.BStr)] out string pMeasurement, [MarshalAs(UnmanagedType.BStr)] out string pUncertainty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPoint3D([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pInPoint, [MarshalAs(UnmanagedType.Interface)] out IPointMeasurement ppPointMeasurement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCentroid3D([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon pPolygon, [MarshalAs(UnmanagedType.Interface)] out IPointMeasurement ppPointMeasurement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetDistance3D([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pFirstPoint, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pSecondPoint, [MarshalAs(UnmanagedType.Interface)] out IDistanceMeasurement ppDistMeasurement);

		/// <summary>
		/// The only method here with two out parameters: one call yields separate azimuth and
		/// elevation angle measurements.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAngle3D([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pFirstPoint, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pSecondPoint, [MarshalAs(UnmanagedType.Interface)] out IAngularMeasurement ppAzimuthAngle, [MarshalAs(UnmanagedType.Interface)] out IAngularMeasurement ppElevationAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAreaAndPerimeter3D([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon pPolygon, [MarshalAs(UnmanagedType.Interface)] out IPolygonMeasurement ppPolygonMeasurement);

		/// <summary>
		/// The interface id is passed by ref because COM expects a pointer to the GUID; with a void
		/// signature only a failing result is visible, as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}

	/// <summary>
	/// Factory coclass: CreateMensuration takes a raster and returns a measurement object typed as
	/// IMensuration, an alternative to constructing MensurationClass directly.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("1ee22b99-a781-4593-b34e-5b6e2af32485")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class MensurationFactoryClass : IMensurationFactory, MensurationFactory
	{
		// Methods:
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMensuration CreateMensuration([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
	}

	/// <summary>
	/// Name-keyed argument store for the merge function; values are written and read as
	/// VARIANT-marshaled objects under string names, and the object can be persisted to a stream or
	/// to XML.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("9a388281-b984-4bd3-b799-348d01a05605")]
	[ComImport]
	public class MergeRastersFunctionArgumentsClass : IRasterFunctionArguments, IMergeRastersFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport, MergeRastersFunctionArguments
	{
		// Methods:
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetValue([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// PutValue, Remove and RemoveAll change the entries that GetValue reads by name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutValue([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// Resolve takes a row and a property set; Update takes the same pair plus another
		/// arguments object as a template.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Resolve([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

		/// <summary>
		/// This public GetClassID serves IPersist; the explicit IPersistStream.GetClassID below
		/// takes precedence for calls made through IPersistStream, giving that interface its own
		/// slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(
			out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load reads from a COM IStream and Save writes to one; fClearDirty is an int because it
		/// marshals a COM BOOL, where nonzero means true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size comes back as a _ULARGE_INTEGER struct rather than a ulong.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// XML persistence mirrors the stream pair: Serialize and Deserialize both work on the same
		/// IXMLSerializeData type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		// Properties:
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();
	}

	/// <summary>
	/// Merge function coclass implementing IRasterFunction; Bind takes its arguments as an untyped
	/// IUnknown object, so the argument type is not checked at compile time.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("96e60d70-6bf9-4486-b9ed-c41181259f71")]
	[ComImport]
	public class MergeRastersFunctionClass : IRasterFunction, MergeRastersFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
		// Methods:
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		/// <summary>
		/// Read receives a point, a raster and a pixel block, all as interface pointers, and
		/// returns nothing, so any pixel output can reach the caller only through the pixel block
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Read([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// Same split as in the arguments class: IPersistStream callers reach this explicit
		/// implementation, while the public GetClassID answers IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(
			out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// The persistence members match MergeRastersFunctionArgumentsClass one for one, so a
		/// function and its arguments are stored through the same stream and XML calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// Deserialize is the reading half of the XML pair; the getter after it is marked
		/// SpecialName as the MinNamespaceSupported property accessor and returns a BSTR-marshaled
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		// Properties:
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern string get_MinNamespaceSupported();
	}
}
