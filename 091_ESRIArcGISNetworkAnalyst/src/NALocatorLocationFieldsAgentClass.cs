/*
 * Wraps a COM object for .NET and holds no logic of its own: every member is an extern
 * InternalCall, so the runtime forwards each call to the COM object whose class ID is given in the
 * Guid attribute. The class implements the base, 2 and 3 locator-agent interfaces, along with
 * field-name properties, stream persistence, cloning and XML serialization. Public members answer
 * calls made on the class type itself. Explicitly implemented members answer the same calls when
 * they are made through an INALocatorAgent2, INALocatorAgent3, INALocatorLocationFieldsAgent2 or
 * IPersist reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	/// <summary>
	/// ComImport with this Guid makes a plain new of this class create the matching COM object.
	/// ClassInterfaceType.None means no class interface is generated, so callers reach the object
	/// only through the listed interfaces. FCanCreate marks the coclass as creatable.
	/// </summary>
	[Guid("9479AFF2-7FDE-4C59-B751-0CCAD38B089E")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NALocatorLocationFieldsAgentClass : NALocatorLocationFieldsAgent, INALocatorLocationFieldsAgent, INALocatorLocationFieldsAgent2, INALocatorAgent, INALocatorAgent2, INALocatorAgent3, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLSerialize
	{
		/// <summary>
		/// This is the public GetClassID that serves IPersistStream. The explicit
		/// IPersist.GetClassID further down serves calls made through an IPersist reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);

		/// <summary>
		/// This is the first of four string properties that are implemented explicitly, so they are
		/// reachable only through an INALocatorLocationFieldsAgent2 reference. Both the getter and
		/// setter marshal the string as a BSTR, and the setter's value is passed in only.
		/// </summary>
		extern string INALocatorLocationFieldsAgent2.SourceIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string INALocatorLocationFieldsAgent2.OIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string INALocatorLocationFieldsAgent2.PositionFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Like the three properties above, this one has a get and a set with BSTR marshalling and
		/// exists only on the INALocatorLocationFieldsAgent2 view of the object.
		/// </summary>
		extern string INALocatorLocationFieldsAgent2.SideFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Tolerance is passed by value. Location, outPoint and distanceFromPoint are ref
		/// parameters marked Out and In, so the caller's current values are sent across and
		/// whatever the COM side writes back replaces them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLocationByPoint([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geometry.IPoint Point, [In] double tolerance, [MarshalAs(UnmanagedType.Interface)][Out][In] ref INALocation Location, [MarshalAs(UnmanagedType.Interface)][Out][In] ref ESRI.ArcGIS.Geometry.IPoint outPoint, [Out][In] ref double distanceFromPoint);

		/// <summary>
		/// This row-based variant returns a location and a distance through refs but, unlike the
		/// point version, has no output point parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLocationByRow([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.IRow row, [In] double tolerance, [MarshalAs(UnmanagedType.Interface)][Out][In] ref INALocation Location, [Out][In] ref double distanceFromPoint);

		/// <summary>
		/// This goes the opposite way to the two queries above: it takes a location in and hands a
		/// point back through the ref parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPoint([MarshalAs(UnmanagedType.Interface)][In] INALocation Location, [MarshalAs(UnmanagedType.Interface)][Out][In] ref ESRI.ArcGIS.Geometry.IPoint Point);

		/// <summary>
		/// Bind takes a network dataset and a GP messages object, both passed in as COM interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.INetworkDataset pNetworkDataset, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.IGPMessages pGPMessages);

		/// <summary>
		/// Name is read-only and declared only explicitly, once here for INALocatorAgent2 and again
		/// for INALocatorAgent3. A caller holding the class type therefore has to cast to one of
		/// those interfaces to read it.
		/// </summary>
		extern string INALocatorAgent2.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// These explicit INALocatorAgent2 members repeat the public signatures above. A call made
		/// through an INALocatorAgent2 reference binds here, and because both versions are extern,
		/// either path reaches the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent2.QueryLocationByPoint([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geometry.IPoint Point, [In] double tolerance, [MarshalAs(UnmanagedType.Interface)][Out][In] ref INALocation Location, [MarshalAs(UnmanagedType.Interface)][Out][In] ref ESRI.ArcGIS.Geometry.IPoint outPoint, [Out][In] ref double distanceFromPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent2.QueryLocationByRow([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.IRow row, [In] double tolerance, [MarshalAs(UnmanagedType.Interface)][Out][In] ref INALocation Location, [Out][In] ref double distanceFromPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent2.QueryPoint([MarshalAs(UnmanagedType.Interface)][In] INALocation Location, [MarshalAs(UnmanagedType.Interface)][Out][In] ref ESRI.ArcGIS.Geometry.IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent2.Bind([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.INetworkDataset pNetworkDataset, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.IGPMessages pGPMessages);

		/// <summary>
		/// The geometry for a location is returned through a ref IGeometry instead of a point. This
		/// is the only query in the base set that has this form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryGeometry([MarshalAs(UnmanagedType.Interface)][In] INALocation Location, [MarshalAs(UnmanagedType.Interface)][Out][In] ref ESRI.ArcGIS.Geometry.IGeometry Geometry);

		extern string INALocatorAgent3.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The INALocatorAgent3 explicit set repeats the INALocatorAgent2 members and adds
		/// QueryGeometry, matching the public methods one for one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent3.QueryLocationByPoint([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geometry.IPoint Point, [In] double tolerance, [MarshalAs(UnmanagedType.Interface)][Out][In] ref INALocation Location, [MarshalAs(UnmanagedType.Interface)][Out][In] ref ESRI.ArcGIS.Geometry.IPoint outPoint, [Out][In] ref double distanceFromPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent3.QueryLocationByRow([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.IRow row, [In] double tolerance, [MarshalAs(UnmanagedType.Interface)][Out][In] ref INALocation Location, [Out][In] ref double distanceFromPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent3.QueryPoint([MarshalAs(UnmanagedType.Interface)][In] INALocation Location, [MarshalAs(UnmanagedType.Interface)][Out][In] ref ESRI.ArcGIS.Geometry.IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent3.Bind([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.INetworkDataset pNetworkDataset, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.IGPMessages pGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent3.QueryGeometry([MarshalAs(UnmanagedType.Interface)][In] INALocation Location, [MarshalAs(UnmanagedType.Interface)][Out][In] ref ESRI.ArcGIS.Geometry.IGeometry Geometry);

		/// <summary>
		/// The geometry is passed in and a location-ranges object comes back through the ref
		/// parameter. The row overload below follows the same pattern with an IRow as input.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLocationRangesByGeometry([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geometry.IGeometry Geometry, [MarshalAs(UnmanagedType.Interface)][Out][In] ref INALocationRanges locationRanges);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLocationRangesByRow([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.IRow row, [MarshalAs(UnmanagedType.Interface)][Out][In] ref INALocationRanges locationRanges);

		/// <summary>
		/// The Ex variants insert a curb-approach enum, passed by value, between the tolerance and
		/// the outputs. Otherwise they mirror the point and row queries. The row version names its
		/// distance output distanceFromRow.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLocationByPointEx([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geometry.IPoint Point, [In] double tolerance, [In] esriNACurbApproachType curbApproach, [MarshalAs(UnmanagedType.Interface)][Out][In] ref INALocation Location, [MarshalAs(UnmanagedType.Interface)][Out][In] ref ESRI.ArcGIS.Geometry.IPoint outPoint, [Out][In] ref double distanceFromPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLocationByRowEx([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.IRow row, [In] double tolerance, [In] esriNACurbApproachType curbApproach, [MarshalAs(UnmanagedType.Interface)][Out][In] ref INALocation Location, [Out][In] ref double distanceFromRow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load and Save work on a COM IStream passed in as an interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is an int, not a bool, so callers pass a numeric flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The maximum size comes back as the esriSystem _ULARGE_INTEGER struct through an out
		/// parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);

		/// <summary>
		/// Clone returns the copy typed as IClone, so callers cast it back to the interface they
		/// need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IClone src);

		/// <summary>
		/// IsEqual and IsIdentical each take another IClone and return a bool marshalled from the
		/// COM result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// Serialize and Deserialize both take an IXMLSerializeData object, which is the only data
		/// channel for XML persistence shown here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
	}
}
