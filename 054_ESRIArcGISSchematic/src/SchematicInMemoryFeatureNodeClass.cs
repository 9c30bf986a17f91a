/*
 * Wraps a COM schematic node object so managed code can create and drive it. The interface
 * SchematicInMemoryFeatureNode carries a CoClass attribute naming
 * SchematicInMemoryFeatureNodeClass, so C# code can write new SchematicInMemoryFeatureNode() and
 * get an instance of the COM class identified by the class's Guid. Every member of the class is
 * extern with InternalCall and has no managed body: the runtime callable wrapper forwards each
 * call to the wrapped COM object through the interface the member belongs to. Along the way it
 * marshals strings as BSTR, object as VARIANT and interface types as COM pointers. The class
 * declares no managed fields, so whatever state a node has lives in the COM object, and a failing
 * HRESULT surfaces as a managed exception. Many operations appear several times, once as a public
 * method and once per interface as an explicit implementation, and the entry a caller reaches
 * depends on the static type of the reference used.
 */
namespace ESRI.ArcGIS.Schematic
{

/// <summary>
/// Class representing a memory-resident node feature.
/// </summary>
[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.CoClass(typeof(SchematicInMemoryFeatureNodeClass)), System.Runtime.InteropServices.Guid("8B485858-F6D7-4dfc-A598-C24ED104EAAD")]
public interface SchematicInMemoryFeatureNode : ISchematicInMemoryFeatureNode, ISchematicInMemoryFeatureRotation, ISchematicInMemoryFeatureNodeFlags, ISchematicInMemoryFeatureNodeGeometry
{
}

/// <summary>
/// Implements <see cref="ESRI.ArcGIS.Schematic.SchematicInMemoryFeatureNode"/>
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("22A8CF31-F71A-4274-8FB8-74EABBB58791")]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class SchematicInMemoryFeatureNodeClass : SchematicInMemoryFeatureNode, ISchematicInMemoryFeatureNode, ISchematicInMemoryFeatureRotation, ISchematicInMemoryFeatureNodeFlags, ISchematicInMemoryFeatureNodeGeometry, ESRI.ArcGIS.Geodatabase.IRow, ESRI.ArcGIS.Geodatabase.IObject, ESRI.ArcGIS.Geodatabase.IRowBuffer, ESRI.ArcGIS.Geodatabase.IFeature, ISchematicObject, ISchematicFeature, ISchematicInMemoryObject, ISchematicInMemoryFeature, ISchematicInMemoryFeatureBoundingBox, ISchematicInMemoryFeaturePrimaryAssociation, ESRI.ArcGIS.Geodatabase.IFeatureDraw, ESRI.ArcGIS.Geodatabase.IFeatureBuffer, ESRI.ArcGIS.Geodatabase.IRowEvents, ESRI.ArcGIS.Geodatabase.IRowCompare, ESRI.ArcGIS.Geodatabase.IRelatedObjectEvents, ESRI.ArcGIS.Geodatabase.IRowChanges, ESRI.ArcGIS.Geodatabase.IRowSubtypes, ESRI.ArcGIS.Geodatabase.IRowEdit, ESRI.ArcGIS.Geodatabase.IValidate, ESRI.ArcGIS.Geodatabase.IFeatureChanges, ESRI.ArcGIS.Geodatabase.IFeatureEvents, ESRI.ArcGIS.Geodatabase.IFeatureEdit, ESRI.ArcGIS.Geodatabase.IFeatureSimplify
{
        /// <summary>
        /// Explicit implementation of IRowSubtypes.SubtypeCode, so C# code can reach it only
        /// through a reference typed as IRowSubtypes. Class-typed callers use the public
        /// get_SubtypeCode and set_SubtypeCode methods further down instead. Both accessors are
        /// InternalCall, and the int crosses to the COM call as is, with no range check on the
        /// managed side.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRowSubtypes.SubtypeCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

	/// <summary>
	/// Method for storing the row.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void Store();

	/// <summary>
	/// Method for deleting the object.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void Delete();

	/// <summary>
	/// Extracts user data associated with the feature.
	/// </summary>
	/// <param name="UserDataName">User data type.</param>
	/// <returns>User data object.</returns>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	public virtual extern object GetUserData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserDataName);

	/// <summary>
	/// Associates a user data object with this row.
	/// </summary>
	/// <param name="UserDataName">User data name.</param>
	/// <param name="Value">User data object.</param>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void SetUserData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserDataName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

	/// <summary>
	/// Remove user data associated with the feature.
	/// </summary>
	/// <param name="UserDataName">User data type.</param>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void RemoveUserData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserDataName);

	/// <summary>
	/// Moves the feature to its last saved position.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void RestoreSavedLayout();

	/// <summary>
	/// Moves the feature to its initial position.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void RestoreInitialPosition();

	/// <summary>
	/// Refreshes the attribute cache. Next access to <see cref="ESRI.ArcGIS.Schematic.ISchematicInMemoryFeature.Item"/> will cause all attributes to be automatically updated.
	/// </summary>
	/// <param name="Attributes">List of attributes.</param>
	/// <param name="AssociatedObject">Original object.</param>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void RefreshAttributes([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnumSchematicAttribute Attributes, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow AssociatedObject);

	/// <summary>
	/// Returns the list of links near this node.
	/// </summary>
	/// <returns>List of links near this node.</returns>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IEnumSchematicInMemoryFeatureAssociation GetSecondaryAssociations();

	/// <summary>
	/// Deletes secondary associations from this node.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void DeleteSecondaryAssociations();

	/// <summary>
	/// Returns the list of links incident to this node.
	/// </summary>
	/// <param name="EndPointType">Position of this node on the incident link.</param>
	/// <returns>List of incident links.</returns>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IEnumSchematicInMemoryFeatureLink GetIncidentLinks([System.Runtime.InteropServices.In] ESRI.ArcGIS.Schematic.esriSchematicEndPointType EndPointType);

	/// <summary>
	/// Returns the list of subdivisions incident to this node.
	/// </summary>
	/// <param name="EndPointType">Position of this node on the incident subdivision.</param>
	/// <returns>List of incident subdivisions.</returns>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IEnumSchematicInMemoryFeatureLink GetIncidentSubLinks([System.Runtime.InteropServices.In] ESRI.ArcGIS.Schematic.esriSchematicEndPointType EndPointType);

	/// <summary>
	/// Returns the list of links and subdivisions incident to this node.
	/// </summary>
	/// <param name="EndPointType">Position of this node on the incident segment.</param>
	/// <returns>List of incident links and subdivisions.</returns>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IEnumSchematicInMemoryFeatureLink GetIncidentLinksAndSubLinks([System.Runtime.InteropServices.In] ESRI.ArcGIS.Schematic.esriSchematicEndPointType EndPointType);

	/// <summary>
	/// Removes vertices from incident linear features at the specified end point.
	/// </summary>
	/// <param name="EndPointType">Node position to be removed.</param>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void RemoveIncidentLinksVertices([System.Runtime.InteropServices.In] ESRI.ArcGIS.Schematic.esriSchematicEndPointType EndPointType);

	/// <summary>
	/// Sets node coordinates.
	/// </summary>
	/// <param name="X">X coordinate.</param>
	/// <param name="Y">Y coordinate.</param>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void PutCoords([System.Runtime.InteropServices.In] double X, [System.Runtime.InteropServices.In] double Y);

	/// <summary>
	/// Retrieves node coordinates.
	/// </summary>
	/// <param name="X">X coordinate.</param>
	/// <param name="Y">Y coordinate.</param>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void QueryCoords([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double X, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double Y);

	/// <summary>
	/// Returns the port position as an IPoint interface pointer for the given layer and port
	/// number. QueryPortCoords below takes the same two inputs but writes two doubles instead of
	/// returning an object. PortNumber is a plain int with no managed check, and a failing HRESULT
	/// raises an exception rather than returning null.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern ESRI.ArcGIS.Geometry.IPoint GetPortPosition([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [System.Runtime.InteropServices.In] int PortNumber);

	/// <summary>
	/// Same inputs as GetPortPosition, but the result lands in X and Y, which are marshaled In and
	/// Out by reference. The caller's current values travel into the COM call and are overwritten
	/// on return, so C# needs both variables assigned first, e.g. double x = 0, y = 0;
	/// node.QueryPortCoords(layer, 1, ref x, ref y).
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void QueryPortCoords([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [System.Runtime.InteropServices.In] int PortNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double X, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double Y);

	/// <summary>
	/// Fills four ref doubles for the given layer in the order XMin, YMin, XMax, YMax. All four are
	/// double, so swapped arguments at a call site still compile. GetBoundingBox further down
	/// returns the box as an IEnvelope instead, and an explicit
	/// ISchematicInMemoryFeatureBoundingBox entry with this same signature serves interface-typed
	/// callers.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void QueryBoundingBoxCoords([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double XMin, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double YMin, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double XMax, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double YMax);

	/// <summary>
	/// Indexed field read through IRow. The COM call returns a VARIANT that the wrapper turns into
	/// a managed object, so callers get boxed numbers, strings, DBNull for a null VARIANT, or COM
	/// objects, and must cast. SpecialName marks the method as the accessor behind IRow's indexed
	/// Value property.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	extern object ESRI.ArcGIS.Geodatabase.IRow.get_Value([System.Runtime.InteropServices.In] int Index);

	/// <summary>
	/// Indexed field write through IRow. Value is converted to a VARIANT on the way in, e.g. a
	/// boxed double becomes a double VARIANT. Index goes to the COM call unchecked, so an
	/// out-of-range index is reported only by whatever HRESULT comes back.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	extern void ESRI.ArcGIS.Geodatabase.IRow.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

	/// <summary>
	/// Getter-only IFields pointer through IRow, describing the fields that the Index arguments of
	/// get_Value and set_Value count through.
	/// </summary>
	extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IRow.Fields
	{
		// MethodImpl sits on the accessor rather than the property because properties are pairs of
		// methods and InternalCall applies per method. With no setter declared, Fields cannot be
		// assigned through IRow.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Boolean getter through IRow. It and OID below are separate COM calls, so reading both means
	/// two calls into the wrapped object.
	/// </summary>
	extern bool ESRI.ArcGIS.Geodatabase.IRow.HasOID
	{
		// Each getter in this class is its own InternalCall entry, so every property read is a COM
		// call, with no managed cache in between.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
	}

	/// <summary>
	/// Object ID as a 64-bit long through IRow; IObject and IFeature also type it as long.
	/// ISchematicInMemoryFeature.OID further down is typed int, so a long read here needs a cast to
	/// go into an int variable, while the int one widens implicitly when compared.
	/// </summary>
	extern long ESRI.ArcGIS.Geodatabase.IRow.OID
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
	}

	/// <summary>
	/// Owning table as an ITable interface pointer. A C# cast of the result to another table
	/// interface performs a COM QueryInterface and throws InvalidCastException if the object does
	/// not support it.
	/// </summary>
	extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IRow.Table
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Store reached through an IRow reference. The class also has a public Store plus explicit
	/// Store entries for IObject, IFeature, ISchematicFeature and ISchematicInMemoryFeature. Each
	/// goes through its own interface slot, so ((IRow)node).Store() lands here while node.Store()
	/// uses the public method.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ESRI.ArcGIS.Geodatabase.IRow.Store();

	/// <summary>
	/// Delete for IRow-typed callers. The class has a public Delete and explicit Delete entries for
	/// IObject, IFeature, ISchematicFeature and ISchematicInMemoryFeature, and the static type at
	/// the call site decides which one runs.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ESRI.ArcGIS.Geodatabase.IRow.Delete();

	/// <summary>
	/// IObject repeats the value accessors of IRow because every COM interface has its own vtable.
	/// These explicit entries keep calls made through an IObject reference routed to IObject's
	/// slots, with the same VARIANT marshaling as the IRow read.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	extern object ESRI.ArcGIS.Geodatabase.IObject.get_Value([System.Runtime.InteropServices.In] int Index);

	/// <summary>
	/// Write counterpart of the IObject read above; Value is marshaled to a VARIANT and Index goes
	/// through unchecked.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	extern void ESRI.ArcGIS.Geodatabase.IObject.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

	/// <summary>
	/// Field collection through IObject, getter only, returned as an IFields pointer.
	/// </summary>
	extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IObject.Fields
	{
		// Return value is marshaled as a COM interface pointer, so the caller receives a runtime
		// callable wrapper around it.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// HasOID as seen through IObject; a separate InternalCall entry from the IRow and IFeature
	/// versions.
	/// </summary>
	extern bool ESRI.ArcGIS.Geodatabase.IObject.HasOID
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
	}

	/// <summary>
	/// Typed long, like the IRow and IFeature versions and unlike the int OID on
	/// ISchematicInMemoryFeature.
	/// </summary>
	extern long ESRI.ArcGIS.Geodatabase.IObject.OID
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
	}

	/// <summary>
	/// Owning table through IObject, getter only.
	/// </summary>
	extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IObject.Table
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Store for callers holding an IObject reference.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ESRI.ArcGIS.Geodatabase.IObject.Store();

	/// <summary>
	/// Delete for callers holding an IObject reference.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ESRI.ArcGIS.Geodatabase.IObject.Delete();

	/// <summary>
	/// The IObjectClass the node reports as its class. Of the interfaces implemented explicitly
	/// here, IObject, IFeature and ISchematicInMemoryFeature expose Class, and IRow does not.
	/// </summary>
	extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IObject.Class
	{
		// Getter only, so the class of a node cannot be reassigned through IObject.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// IRowBuffer exposes only values and fields, with no OID, Table, Store or Delete. Code holding
	/// just this interface can read and write values but cannot persist or remove the node through
	/// it.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	extern object ESRI.ArcGIS.Geodatabase.IRowBuffer.get_Value([System.Runtime.InteropServices.In] int Index);

	/// <summary>
	/// Buffer-side value write; the same VARIANT conversion applies as on IRow and IObject.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	extern void ESRI.ArcGIS.Geodatabase.IRowBuffer.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

	/// <summary>
	/// Field description as seen through IRowBuffer, getter only.
	/// </summary>
	extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IRowBuffer.Fields
	{
		// Returned as an interface pointer; there is no setter.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// IFeature repeats the row members again for its own vtable and adds the geometry members that
	/// follow. Value reads here unmarshal a VARIANT as elsewhere.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	extern object ESRI.ArcGIS.Geodatabase.IFeature.get_Value([System.Runtime.InteropServices.In] int Index);

	/// <summary>
	/// Value write through IFeature, converted to a VARIANT on the way in.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	extern void ESRI.ArcGIS.Geodatabase.IFeature.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

	/// <summary>
	/// Fields through IFeature, getter only.
	/// </summary>
	extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IFeature.Fields
	{
		// MethodImpl on this getter makes it an InternalCall into the COM object.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// HasOID through IFeature.
	/// </summary>
	extern bool ESRI.ArcGIS.Geodatabase.IFeature.HasOID
	{
		// Boolean result with no MarshalAs override, so it uses the interop default for COM
		// booleans.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
	}

	/// <summary>
	/// Typed long through IFeature, matching IRow and IObject.
	/// </summary>
	extern long ESRI.ArcGIS.Geodatabase.IFeature.OID
	{
		// Getter only; an object ID cannot be set through this interface.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
	}

	/// <summary>
	/// Owning table through IFeature.
	/// </summary>
	extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IFeature.Table
	{
		// Interface pointer return, wrapped by the runtime on the way out.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Store for IFeature-typed callers, e.g. a feature obtained from a geodatabase cursor and held
	/// as IFeature.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ESRI.ArcGIS.Geodatabase.IFeature.Store();

	/// <summary>
	/// Delete for IFeature-typed callers.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ESRI.ArcGIS.Geodatabase.IFeature.Delete();

	/// <summary>
	/// Class through IFeature, getter only.
	/// </summary>
	extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IFeature.Class
	{
		// Returned as an IObjectClass interface pointer.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Getter only, while Shape below also has a setter, so geometry is assigned through Shape and
	/// not through ShapeCopy.
	/// </summary>
	extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.ShapeCopy
	{
		// Returns an IGeometry interface pointer; its concrete geometry type can be tested with a
		// C# cast, which queries the COM object.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Read-write geometry through IFeature. The getter and setter are separate InternalCall
	/// entries, each passing an IGeometry interface pointer.
	/// </summary>
	extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.Shape
	{
		// Getter half of Shape, returning an interface pointer.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
		// The setter's value is marked In, so the geometry is passed into the call and nothing is
		// marshaled back to the caller.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		set;
	}

	/// <summary>
	/// Extent as an IEnvelope, getter only; it has no setter here, so any change to the extent has
	/// to come through the geometry members.
	/// </summary>
	extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IFeature.Extent
	{
		// Interface pointer return from the COM call.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Returns the esriFeatureType enum directly; enums cross the COM boundary as their underlying
	/// integer, so no MarshalAs is needed.
	/// </summary>
	extern ESRI.ArcGIS.Geodatabase.esriFeatureType ESRI.ArcGIS.Geodatabase.IFeature.FeatureType
	{
		// Getter only.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
	}

	/// <summary>
	/// Name through ISchematicObject, converted from a BSTR to a managed string.
	/// ISchematicInMemoryObject and ISchematicInMemoryFeature each declare their own Name entry
	/// below.
	/// </summary>
	extern string ISchematicObject.Name
	{
		// BStr marshaling frees the COM string after copying it into the managed string the caller
		// receives.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// Store for callers holding an ISchematicFeature reference; a distinct slot from the
	/// geodatabase Store entries above.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ISchematicFeature.Store();

	/// <summary>
	/// Delete through ISchematicFeature.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ISchematicFeature.Delete();

	/// <summary>
	/// Name through ISchematicInMemoryObject, getter only.
	/// </summary>
	extern string ISchematicInMemoryObject.Name
	{
		// Returned as a BSTR and converted to a managed string.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// Indexer on ISchematicInMemoryFeature, carrying the default indexer name Item. It reads and
	/// writes a field by index as a VARIANT, like get_Value and set_Value on IRow, so
	/// ((ISchematicInMemoryFeature)node)[3] = 1.5 sends a double VARIANT for field 3.
	/// </summary>
	extern object ISchematicInMemoryFeature.this [[System.Runtime.InteropServices.In] int Index]
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		get;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		set;
	}

	/// <summary>
	/// Fields through ISchematicInMemoryFeature; its entries line up with the Index used by the
	/// indexer above.
	/// </summary>
	extern ESRI.ArcGIS.Geodatabase.IFields ISchematicInMemoryFeature.Fields
	{
		// Getter only, returned as an IFields pointer.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// HasOID through ISchematicInMemoryFeature.
	/// </summary>
	extern bool ISchematicInMemoryFeature.HasOID
	{
		// Boolean getter with default marshaling.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
	}

	/// <summary>
	/// Typed int here, unlike the long OID on IRow, IObject and IFeature. An int read here widens
	/// implicitly when compared with those, so an ID of 42 read both ways compares equal.
	/// </summary>
	extern int ISchematicInMemoryFeature.OID
	{
		// Getter only.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
	}

	/// <summary>
	/// Owning table through ISchematicInMemoryFeature.
	/// </summary>
	extern ESRI.ArcGIS.Geodatabase.ITable ISchematicInMemoryFeature.Table
	{
		// ITable interface pointer return.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Store for ISchematicInMemoryFeature-typed callers.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ISchematicInMemoryFeature.Store();

	/// <summary>
	/// Delete for ISchematicInMemoryFeature-typed callers.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ISchematicInMemoryFeature.Delete();

	/// <summary>
	/// Class through ISchematicInMemoryFeature, getter only.
	/// </summary>
	extern ESRI.ArcGIS.Geodatabase.IObjectClass ISchematicInMemoryFeature.Class
	{
		// Interface pointer return.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// ShapeCopy through this interface, getter only, mirroring the IFeature member.
	/// </summary>
	extern ESRI.ArcGIS.Geometry.IGeometry ISchematicInMemoryFeature.ShapeCopy
	{
		// IGeometry pointer return.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Read-write Shape through ISchematicInMemoryFeature; its own entries, separate from the
	/// IFeature and IFeatureBuffer Shape members.
	/// </summary>
	extern ESRI.ArcGIS.Geometry.IGeometry ISchematicInMemoryFeature.Shape
	{
		// Getter half, returning an interface pointer.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
		// Setter passes the geometry In as an interface pointer.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		set;
	}

	/// <summary>
	/// Extent through this interface, getter only.
	/// </summary>
	extern ESRI.ArcGIS.Geometry.IEnvelope ISchematicInMemoryFeature.Extent
	{
		// IEnvelope pointer return.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Feature type enum through this interface, getter only.
	/// </summary>
	extern ESRI.ArcGIS.Geodatabase.esriFeatureType ISchematicInMemoryFeature.FeatureType
	{
		// Enum returned as its underlying integer.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
	}

	/// <summary>
	/// Third Name entry, for ISchematicInMemoryFeature-typed callers.
	/// </summary>
	extern string ISchematicInMemoryFeature.Name
	{
		// BSTR return converted to a managed string.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// Getter-only link from the node to its schematic element class; it has no setter, so the
	/// element class cannot be changed through this member.
	/// </summary>
	extern ISchematicElementClass ISchematicInMemoryFeature.SchematicElementClass
	{
		// Interface pointer return.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Returns the diagram typed as ISchematicDiagram. SchematicInMemoryDiagram two members down
	/// returns it as ISchematicInMemoryDiagram, so callers can pick the member matching the
	/// interface they need instead of casting.
	/// </summary>
	extern ISchematicDiagram ISchematicInMemoryFeature.SchematicDiagram
	{
		// Getter only.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Getter-only ISchematicElement for this node.
	/// </summary>
	extern ISchematicElement ISchematicInMemoryFeature.SchematicElement
	{
		// Interface pointer return.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Diagram typed as ISchematicInMemoryDiagram; a separate COM call from SchematicDiagram above.
	/// </summary>
	extern ISchematicInMemoryDiagram ISchematicInMemoryFeature.SchematicInMemoryDiagram
	{
		// Getter only.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Getter-only ISchematicRelationManager.
	/// </summary>
	extern ISchematicRelationManager ISchematicInMemoryFeature.SchematicRelationManager
	{
		// Interface pointer return.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// User data lookup for ISchematicInMemoryFeature-typed callers; the public GetUserData earlier
	/// serves class-typed ones. The name goes in as a BSTR and the result comes back as a VARIANT
	/// converted to object.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	extern object ISchematicInMemoryFeature.GetUserData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserDataName);

	/// <summary>
	/// SetUserData, GetUserData and RemoveUserData all take the same UserDataName parameter. Value
	/// is converted to a VARIANT, so e.g. an int becomes an integer VARIANT.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ISchematicInMemoryFeature.SetUserData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserDataName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

	/// <summary>
	/// Removes by the BSTR name; a failing HRESULT surfaces as an exception.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ISchematicInMemoryFeature.RemoveUserData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserDataName);

	/// <summary>
	/// Read-write IPropertySet through ISchematicInMemoryFeature.
	/// </summary>
	extern ESRI.ArcGIS.esriSystem.IPropertySet ISchematicInMemoryFeature.PropertySet
	{
		// Getter returns an interface pointer.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
		// Setter takes the property set In as an interface pointer.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		set;
	}

	/// <summary>
	/// Explicit RestoreSavedLayout for interface-typed callers.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ISchematicInMemoryFeature.RestoreSavedLayout();

	/// <summary>
	/// Explicit RestoreInitialPosition for interface-typed callers.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ISchematicInMemoryFeature.RestoreInitialPosition();

	/// <summary>
	/// Both parameters carry OptionalAttribute, so C# callers may leave them out, the same as with
	/// the public RefreshAttributes.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ISchematicInMemoryFeature.RefreshAttributes([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnumSchematicAttribute Attributes, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow AssociatedObject);

	/// <summary>
	/// Returns an IEnumSchematicInMemoryFeatureAssociation pointer for this interface.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	extern IEnumSchematicInMemoryFeatureAssociation ISchematicInMemoryFeature.GetSecondaryAssociations();

	/// <summary>
	/// Explicit DeleteSecondaryAssociations for interface-typed callers.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ISchematicInMemoryFeature.DeleteSecondaryAssociations();

	/// <summary>
	/// Read-write int Subtype on ISchematicInMemoryFeature; it is declared separately from
	/// IRowSubtypes.SubtypeCode and goes through its own COM entries.
	/// </summary>
	extern int ISchematicInMemoryFeature.Subtype
	{
		// Getter, InternalCall.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
		// Setter; the int is passed In with no managed range check.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In]
		set;
	}

	/// <summary>
	/// Read-write bool Initial.
	/// </summary>
	extern bool ISchematicInMemoryFeature.Initial
	{
		// Getter, InternalCall.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
		// Setter, value passed In.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In]
		set;
	}

	/// <summary>
	/// Read-write esriSchematicUpdateStatus enum, passed as its underlying integer.
	/// </summary>
	extern esriSchematicUpdateStatus ISchematicInMemoryFeature.UpdateStatus
	{
		// Getter.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
		// Setter, value passed In.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In]
		set;
	}

	/// <summary>
	/// Read-write bool Displayed.
	/// </summary>
	extern bool ISchematicInMemoryFeature.Displayed
	{
		// Getter.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
		// Setter, value passed In.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In]
		set;
	}

	/// <summary>
	/// Returns the bounding box for the given layer as an IEnvelope, the object form of what
	/// QueryBoundingBoxCoords writes into four doubles.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern ESRI.ArcGIS.Geometry.IEnvelope GetBoundingBox([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer);

	/// <summary>
	/// Explicit ISchematicInMemoryFeatureBoundingBox entry with the same signature as the public
	/// QueryBoundingBoxCoords. All four coordinates are In and Out by reference, so each needs an
	/// assigned value before the call.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ISchematicInMemoryFeatureBoundingBox.QueryBoundingBoxCoords([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double XMin, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double YMin, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double XMax, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double YMax);

	/// <summary>
	/// Passes an IObject In as an interface pointer; the class has no managed state to update, so
	/// any association is recorded by the COM object.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void Associate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject Object);

	/// <summary>
	/// Draw takes six In arguments: a draw phase enum, an IDisplay, an ISymbol, a bool flag, an
	/// IGeometry and a draw style enum. The Geometry argument is separate from the node's own
	/// Shape, so the caller chooses which geometry reaches the call.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void Draw([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.esriDrawPhase drawPhase, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol symbol, [System.Runtime.InteropServices.In] bool symbolInstalled, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDrawStyle drawStyle);

	/// <summary>
	/// Setter for InvalidArea written as a method; SpecialName marks it as a property accessor, and
	/// class-typed C# code calls it by this method name.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	public virtual extern void set_InvalidArea([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IInvalidArea InvalidArea);

	/// <summary>
	/// Getter counterpart, returning an IInvalidArea pointer.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern ESRI.ArcGIS.Geodatabase.IInvalidArea get_InvalidArea();

	/// <summary>
	/// IFeatureBuffer value read, again a VARIANT unmarshaled to object.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	extern object ESRI.ArcGIS.Geodatabase.IFeatureBuffer.get_Value([System.Runtime.InteropServices.In] int Index);

	/// <summary>
	/// IFeatureBuffer value write; Value is converted to a VARIANT.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	extern void ESRI.ArcGIS.Geodatabase.IFeatureBuffer.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

	/// <summary>
	/// IFeatureBuffer Fields, getter only.
	/// </summary>
	extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IFeatureBuffer.Fields
	{
		// Interface pointer return.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Read-write Shape through IFeatureBuffer, the only geometry member this interface has; the
	/// buffer carries no OID, Store or Delete.
	/// </summary>
	extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeatureBuffer.Shape
	{
		// Getter returns an IGeometry pointer.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
		// Setter passes the geometry In.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[param: System.Runtime.InteropServices.In]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		set;
	}

	/// <summary>
	/// Parameterless notification with no return value; any effect happens inside the COM object,
	/// and only an exception tells the caller it failed.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void OnChanged();

	/// <summary>
	/// Delete notification, parameterless.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void OnDelete();

	/// <summary>
	/// Initialize notification, parameterless.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void OnInitialize();

	/// <summary>
	/// New notification, parameterless.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void OnNew();

	/// <summary>
	/// Validate notification, parameterless; unlike Validate further down it returns no result or
	/// message.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void OnValidate();

	/// <summary>
	/// Comparison with another row passed as an IRow pointer. It is written as a SpecialName get_
	/// method, so class-typed callers invoke it as node.get_IsEqual(other).
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	public virtual extern bool get_IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow otherRow);

	/// <summary>
	/// Receives the relationship class and the changed object, both In as interface pointers.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void RelatedObjectChanged([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject objectThatChanged);

	/// <summary>
	/// Same as RelatedObjectChanged plus an ILine move vector.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void RelatedObjectMoved([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject objectThatChanged, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);

	/// <summary>
	/// Set form: two ISet arguments, one of objects that need to change and one of objects that
	/// changed, plus the move vector.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void RelatedObjectSetMoved([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);

	/// <summary>
	/// Rotation form: the changed object, an IPoint origin and a double Angle.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void RelatedObjectRotated([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject objectThatChanged, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);

	/// <summary>
	/// Set form of rotation, combining the two ISet arguments with origin and angle.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void RelatedObjectSetRotated([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);

	/// <summary>
	/// Asks whether the field at Index changed, e.g. after set_Value(2, x), get_ValueChanged(2)
	/// asks about field 2; the index counts through the same Fields as get_Value.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	public virtual extern bool get_ValueChanged([System.Runtime.InteropServices.In] int Index);

	/// <summary>
	/// Returns the pre-change value of the field at Index as a VARIANT converted to object.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	public virtual extern object get_OriginalValue([System.Runtime.InteropServices.In] int Index);

	/// <summary>
	/// Public SubtypeCode getter for class-typed callers, paired with the explicit IRowSubtypes
	/// property at the top of the class.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	public virtual extern int get_SubtypeCode();

	/// <summary>
	/// Public SubtypeCode setter; the int is passed In unchecked.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	public virtual extern void set_SubtypeCode([System.Runtime.InteropServices.In] int SubtypeCode);

	/// <summary>
	/// Parameterless; it returns nothing, so callers learn of a failure only through an exception.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void InitDefaultValues();

	/// <summary>
	/// Public DeleteSet taking an ISet of rows. An explicit IFeatureEdit.DeleteSet with the same
	/// signature appears later for IFeatureEdit-typed callers.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void DeleteSet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);

	/// <summary>
	/// Returns an IFields pointer listing fields the COM object reports as invalid.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern ESRI.ArcGIS.Geodatabase.IFields GetInvalidFields();

	/// <summary>
	/// Returns an IEnumRule pointer of rules reported as broken.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern ESRI.ArcGIS.Geodatabase.IEnumRule GetInvalidRules();

	/// <summary>
	/// Same as GetInvalidRules, narrowed by a field name passed as a BSTR.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern ESRI.ArcGIS.Geodatabase.IEnumRule GetInvalidRulesByField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName);

	/// <summary>
	/// Returns a bool and hands back errorMessage through an out BSTR. As an out parameter it needs
	/// no prior value, unlike the ref doubles elsewhere.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern bool Validate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string errorMessage);

	/// <summary>
	/// SpecialName get_ method returning a bool, called by this method name on the class.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	public virtual extern bool get_ShapeChanged();

	/// <summary>
	/// Returns the pre-change geometry as an IGeometry pointer, the shape counterpart of
	/// get_OriginalValue.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_OriginalShape();

	/// <summary>
	/// Parameterless shape initialization call.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void InitShape();

	/// <summary>
	/// Parameterless split notification.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void OnSplit();

	/// <summary>
	/// Parameterless merge notification.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void OnMerge();

	/// <summary>
	/// Explicit IFeatureEdit entry, kept separate from the public DeleteSet so that calls through
	/// an IFeatureEdit reference use that interface's slot.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void ESRI.ArcGIS.Geodatabase.IFeatureEdit.DeleteSet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);

	/// <summary>
	/// Takes an ISet of features and an IPoint start, and returns an IDisplayFeedback pointer for
	/// the move.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern ESRI.ArcGIS.Display.IDisplayFeedback BeginMoveSet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint start);

	/// <summary>
	/// Moves an ISet of features by an ILine vector.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void MoveSet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);

	/// <summary>
	/// Rotates an ISet of features about an IPoint origin by a double Angle.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void RotateSet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, [System.Runtime.InteropServices.In] double Angle);

	/// <summary>
	/// Takes an IGeometry split point and returns the resulting pieces as an ISet.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern ESRI.ArcGIS.esriSystem.ISet Split([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry point);

	/// <summary>
	/// Takes an IFeature baseFeature as an interface pointer and returns nothing.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void SplitAttributes([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature baseFeature);

	/// <summary>
	/// Passes an IGeometry In to the COM call; no value is returned.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void SimplifyGeometry([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
}

}
