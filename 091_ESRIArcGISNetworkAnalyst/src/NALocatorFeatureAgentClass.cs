/*
 * Exposes a COM network-location agent to managed code, with no managed logic of its own: every
 * member is an extern InternalCall stub that the runtime forwards to the COM object created from
 * the class GUID. Feature-source settings (source name, snap type, subtype filter) sit beside
 * calls that map a point, row or geometry onto network locations or location ranges, plus Bind,
 * which takes a network dataset and a message collector. Results return through in/out ref
 * parameters rather than return values. Persistence, cloning and XML serialization contracts are
 * exposed through their own interfaces on the same object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using ESRI.ArcGIS;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.NetworkAnalyst
{

	/// <summary>
	/// Agent that finds locations for a network source supporting geometric features.
	/// </summary>
	[ComImport]
	[Guid("22B4C9AB-32FA-4686-8F5E-8A2A370B3350")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class NALocatorFeatureAgentClass : NALocatorFeatureAgent, INALocatorFeatureAgent, INALocatorFeatureAgent2, INALocatorAgent, INALocatorAgent2, INALocatorAgent3, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLSerialize
	{
		/// <summary>
		/// An explicit interface implementation, so it is reachable only through an
		/// INALocatorFeatureAgent2 reference; the string crosses the boundary as a COM BSTR in both
		/// directions.
		/// </summary>
		extern string INALocatorFeatureAgent2.SourceName
		{
			// With InternalCall and no body, the runtime dispatches this accessor to the COM
			// object's implementation instead of running managed code.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Travels as the geometry library's hit-part enumeration value; nothing on the managed
		/// side checks it.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.esriGeometryHitPartType INALocatorFeatureAgent2.SnapType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// UseSubtype and SubtypeCode are separate pass-through accessors with no managed
		/// validation, so any bool or int given here reaches the COM object unchecked.
		/// </summary>
		extern bool INALocatorFeatureAgent2.UseSubtype
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int INALocatorFeatureAgent2.SubtypeCode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Public virtual members like this one serve the same-named member of the implemented
		/// interfaces that lack their own explicit version. Location, outPoint and
		/// distanceFromPoint are marshaled in and back out, so callers pass variables and read them
		/// after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLocationByPoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [In] double tolerance, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint outPoint, [In] [Out] ref double distanceFromPoint);

		/// <summary>
		/// Row-based counterpart of the point query: the same tolerance and Location in/out
		/// handling, but with no output point, only the distance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLocationByRow([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row, [In] double tolerance, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In] [Out] ref double distanceFromPoint);

		/// <summary>
		/// Works in the reverse direction: takes an existing location and fills the in/out Point.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPoint([In] [MarshalAs(UnmanagedType.Interface)] INALocation Location, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint Point);

		/// <summary>
		/// Takes the network dataset together with an IGPMessages object, both passed as COM
		/// interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkDataset pNetworkDataset, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages pGPMessages);

		/// <summary>
		/// Name is read-only and is declared separately for INALocatorAgent2 and INALocatorAgent3,
		/// each as an explicit implementation.
		/// </summary>
		extern string INALocatorAgent2.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// These explicit INALocatorAgent2 members repeat the public signatures so that this
		/// interface's methods are mapped explicitly. A call through either reference reaches the
		/// same underlying COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent2.QueryLocationByPoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [In] double tolerance, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint outPoint, [In] [Out] ref double distanceFromPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent2.QueryLocationByRow([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row, [In] double tolerance, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In] [Out] ref double distanceFromPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent2.QueryPoint([In] [MarshalAs(UnmanagedType.Interface)] INALocation Location, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent2.Bind([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkDataset pNetworkDataset, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages pGPMessages);

		/// <summary>
		/// Fills an in/out IGeometry from a location; INALocatorAgent3 below declares the same
		/// member explicitly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryGeometry([In] [MarshalAs(UnmanagedType.Interface)] INALocation Location, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IGeometry Geometry);

		extern string INALocatorAgent3.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// INALocatorAgent3 repeats the INALocatorAgent2 set and adds QueryGeometry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent3.QueryLocationByPoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [In] double tolerance, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint outPoint, [In] [Out] ref double distanceFromPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent3.QueryLocationByRow([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row, [In] double tolerance, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In] [Out] ref double distanceFromPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent3.QueryPoint([In] [MarshalAs(UnmanagedType.Interface)] INALocation Location, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent3.Bind([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkDataset pNetworkDataset, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages pGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INALocatorAgent3.QueryGeometry([In] [MarshalAs(UnmanagedType.Interface)] INALocation Location, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IGeometry Geometry);

		/// <summary>
		/// Maps a whole geometry to location ranges and returns them through the in/out
		/// locationRanges reference rather than as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLocationRangesByGeometry([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref INALocationRanges locationRanges);

		/// <summary>
		/// Row-based form of the range query, with the same in/out result handling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLocationRangesByRow([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref INALocationRanges locationRanges);

		/// <summary>
		/// Like QueryLocationByPoint, but with a curb-approach enumeration inserted before the
		/// in/out results.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLocationByPointEx([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [In] double tolerance, [In] esriNACurbApproachType curbApproach, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint outPoint, [In] [Out] ref double distanceFromPoint);

		/// <summary>
		/// The distance output here is named distanceFromRow, which matches the row input.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLocationByRowEx([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row, [In] double tolerance, [In] esriNACurbApproachType curbApproach, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In] [Out] ref double distanceFromRow);

		/// <summary>
		/// This public GetClassID serves IPersistStream; IPersist gets its own explicit declaration
		/// below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is an int rather than a bool, following IPersistStream, where a nonzero
		/// value asks the object to clear its dirty state after saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The maximum size comes back in a 64-bit unsigned-integer structure through an out
		/// parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

		/// <summary>
		/// Returns the copy typed as IClone, so callers cast it to the interface they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		/// <summary>
		/// Assign, IsEqual and IsIdentical each take the other object as an IClone interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// Serialize and Deserialize exchange state through an IXMLSerializeData object supplied by
		/// the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
	}
}
