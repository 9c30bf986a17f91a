/*
 * Declares a managed wrapper for a COM class in which no member has a body: each one is extern
 * with MethodImplOptions.InternalCall, so the runtime forwards every call to the COM object, and
 * the marshaling attributes decide how arguments and results are converted. The class implements
 * INALocator, INALocator2 and INALocator3, plus interfaces for stream persistence, cloning and XML
 * serialization. Members declared public virtual can be called on the class itself, while members
 * written with an interface-qualified name are explicit implementations that are only reachable
 * through a reference of that interface type. The class declares no fields, so every value read or
 * written lives in the COM object.
 */
namespace ESRI.ArcGIS.NetworkAnalyst
{
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

	/// <summary>
	/// ComImport with this Guid ties the class to a COM class identifier, and FCanCreate makes `new
	/// NALocatorClass()` create the native object. ClassInterfaceType.None means no class interface
	/// is generated, so callers work through the listed interfaces.
	/// </summary>
	[ComImport]
	[Guid("4319ADE1-D6E5-4818-8380-8EE389D148EA")]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
	public class NALocatorClass : NALocator, INALocator, INALocator2, INALocator3, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLSerialize
	{
		/// <summary>
		/// Takes the network as an IDENetworkDataset, while Bind below takes an INetworkDataset, so
		/// the two entry points expect different network types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void CreateDefault([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDENetworkDataset network);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void AddLocatorAgent([In, MarshalAs(UnmanagedType.Interface)] INALocatorAgent LocatorAgent);
		/// <summary>
		/// Uses an integer position, the same kind of Index that the indexer and LocatorAgentCount
		/// on INALocator2 and INALocator3 use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void RemoveLocatorAgent([In] int Index);
		/// <summary>
		/// Location, outPoint and distanceFromPoint are [In, Out] refs, so the caller passes
		/// variables in and reads them after the call to see what the COM method wrote back. For
		/// example, declare INALocation loc = null; IPoint snapped = null; double d = 0; pass all
		/// three by ref, then inspect them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void QueryLocationByPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [In, Out, MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint outPoint, [In, Out] ref double distanceFromPoint);
		/// <summary>
		/// Works like QueryLocationByPoint but starts from a geodatabase row, and has no
		/// snapped-point output, only the location and a distance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void QueryLocationByRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row, [In, Out, MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In, Out] ref double distanceFromRow);
		/// <summary>
		/// Goes the opposite way from the Query-Location methods: it takes an existing INALocation
		/// and writes a point back through the ref Point argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void QueryPoint([In, MarshalAs(UnmanagedType.Interface)] INALocation Location, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint Point);
		/// <summary>
		/// Besides the network, it takes an IGPMessages object into which the COM side can place
		/// messages.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Bind([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkDataset pNetworkDataset, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages pGPMessages);
		/// <summary>
		/// Only a getter is declared, so this property cannot assign a network; it can only read
		/// one.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.INetworkDataset ESRI.ArcGIS.NetworkAnalyst.INALocator2.NetworkDataset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The double carries no unit of its own; SnapToleranceUnits, the esriUnits property below,
		/// is the only unit value paired with it on this interface.
		/// </summary>
		extern double ESRI.ArcGIS.NetworkAnalyst.INALocator2.SnapTolerance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		extern ESRI.ArcGIS.esriSystem.esriUnits ESRI.ArcGIS.NetworkAnalyst.INALocator2.SnapToleranceUnits
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		/// <summary>
		/// A read-write flag held by the COM object; nothing on the managed side reads it.
		/// </summary>
		extern bool ESRI.ArcGIS.NetworkAnalyst.INALocator2.FindClosestAmongAllAgents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		/// <summary>
		/// With the indexer below, this allows iteration over agents by position, for example for
		/// (int i = 0; i &lt; count; i++) reading ((INALocator2)obj)[i].
		/// </summary>
		extern int ESRI.ArcGIS.NetworkAnalyst.INALocator2.LocatorAgentCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// A read-only indexed getter; agents are added and removed only through AddLocatorAgent
		/// and RemoveLocatorAgent.
		/// </summary>
		extern INALocatorAgent ESRI.ArcGIS.NetworkAnalyst.INALocator2.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// These explicit INALocator2 members repeat the public methods above, but a call made
		/// through an INALocator2 reference is dispatched through that interface of the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.NetworkAnalyst.INALocator2.CreateDefault([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDENetworkDataset network);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.NetworkAnalyst.INALocator2.AddLocatorAgent([In, MarshalAs(UnmanagedType.Interface)] INALocatorAgent LocatorAgent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.NetworkAnalyst.INALocator2.RemoveLocatorAgent([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.NetworkAnalyst.INALocator2.QueryLocationByPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [In, Out, MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint outPoint, [In, Out] ref double distanceFromPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.NetworkAnalyst.INALocator2.QueryLocationByRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row, [In, Out, MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In, Out] ref double distanceFromRow);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.NetworkAnalyst.INALocator2.QueryPoint([In, MarshalAs(UnmanagedType.Interface)] INALocation Location, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.NetworkAnalyst.INALocator2.Bind([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkDataset pNetworkDataset, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages pGPMessages);
		/// <summary>
		/// Both the getter and the setter marshal the spatial reference as a COM interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.NetworkAnalyst.INALocator2.OutputSpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		/// <summary>
		/// Public, so it can be called on the class directly. The offset double is paired with an
		/// esriUnits value passed in the same call, and the result is written back through the ref
		/// Point argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void QueryOffsetPoint([In, MarshalAs(UnmanagedType.Interface)] INALocation Location, [In] double offset, [In] ESRI.ArcGIS.esriSystem.esriUnits Units, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint Point);
		/// <summary>
		/// The returned string is marshaled from a COM BSTR. The address locator is supplied by the
		/// caller on each call rather than stored on this object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern public virtual string ReverseGeocodeLocation([In, MarshalAs(UnmanagedType.Interface)] INALocation Location, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ILocator AddressLocator);
		/// <summary>
		/// Unlike the Query methods, it returns the INALocation as a return value instead of
		/// through a ref argument; the address is sent as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual INALocation GeocodeLocation([In, MarshalAs(UnmanagedType.BStr)] string address, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ILocator AddressLocator);
		/// <summary>
		/// The INALocator3 block repeats every INALocator2 member and adds MaxSnapTolerance and
		/// explicit versions of the offset and geocoding methods.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.INetworkDataset ESRI.ArcGIS.NetworkAnalyst.INALocator3.NetworkDataset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern double ESRI.ArcGIS.NetworkAnalyst.INALocator3.SnapTolerance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		extern ESRI.ArcGIS.esriSystem.esriUnits ESRI.ArcGIS.NetworkAnalyst.INALocator3.SnapToleranceUnits
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		extern bool ESRI.ArcGIS.NetworkAnalyst.INALocator3.FindClosestAmongAllAgents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		extern int ESRI.ArcGIS.NetworkAnalyst.INALocator3.LocatorAgentCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern INALocatorAgent ESRI.ArcGIS.NetworkAnalyst.INALocator3.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.NetworkAnalyst.INALocator3.CreateDefault([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDENetworkDataset network);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.NetworkAnalyst.INALocator3.AddLocatorAgent([In, MarshalAs(UnmanagedType.Interface)] INALocatorAgent LocatorAgent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.NetworkAnalyst.INALocator3.RemoveLocatorAgent([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.NetworkAnalyst.INALocator3.QueryLocationByPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [In, Out, MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint outPoint, [In, Out] ref double distanceFromPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.NetworkAnalyst.INALocator3.QueryLocationByRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row, [In, Out, MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In, Out] ref double distanceFromRow);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.NetworkAnalyst.INALocator3.QueryPoint([In, MarshalAs(UnmanagedType.Interface)] INALocation Location, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.NetworkAnalyst.INALocator3.Bind([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkDataset pNetworkDataset, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages pGPMessages);
		extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.NetworkAnalyst.INALocator3.OutputSpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		/// <summary>
		/// Declared only on INALocator3 among the shown interfaces, so it is reachable only after a
		/// cast to INALocator3.
		/// </summary>
		extern double ESRI.ArcGIS.NetworkAnalyst.INALocator3.MaxSnapTolerance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		/// <summary>
		/// Same signature as the public QueryOffsetPoint, but it is dispatched through the
		/// INALocator3 interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.NetworkAnalyst.INALocator3.QueryOffsetPoint([In, MarshalAs(UnmanagedType.Interface)] INALocation Location, [In] double offset, [In] ESRI.ArcGIS.esriSystem.esriUnits Units, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string ESRI.ArcGIS.NetworkAnalyst.INALocator3.ReverseGeocodeLocation([In, MarshalAs(UnmanagedType.Interface)] INALocation Location, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ILocator AddressLocator);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern INALocation ESRI.ArcGIS.NetworkAnalyst.INALocator3.GeocodeLocation([In, MarshalAs(UnmanagedType.BStr)] string address, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ILocator AddressLocator);
		/// <summary>
		/// Writes an INALocationRanges back through a ref argument instead of a single location,
		/// and it accepts any IGeometry rather than only a point.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void QueryLocationRangesByGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In, Out, MarshalAs(UnmanagedType.Interface)] ref INALocationRanges locationRanges);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void QueryLocationRangesByRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row, [In, Out, MarshalAs(UnmanagedType.Interface)] ref INALocationRanges locationRanges);
		/// <summary>
		/// Takes an INAContext, which is the only dependency on a context among the members
		/// declared here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void CacheRestrictedElements([In, MarshalAs(UnmanagedType.Interface)] INAContext Context);
		/// <summary>
		/// The Ex variants match QueryLocationByPoint and QueryLocationByRow but add an
		/// esriNACurbApproachType argument before the output refs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void QueryLocationByPointEx([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [In] esriNACurbApproachType curbApproach, [In, Out, MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint outPoint, [In, Out] ref double distanceFromPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void QueryLocationByRowEx([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row, [In] esriNACurbApproachType curbApproach, [In, Out, MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In, Out] ref double distanceFromRow);
		/// <summary>
		/// Writes the COM class identifier through an out Guid; the explicit IPersist.GetClassID
		/// further down is declared separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetClassID(out System.Guid pClassID);
		/// <summary>
		/// Declared void, so it gives the caller no return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// Under the IPersistStream convention, a nonzero fClearDirty asks the object to clear its
		/// dirty state after writing to the stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The size comes back through an out _ULARGE_INTEGER struct rather than a .NET long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// An explicit implementation for IPersist, reached only through an IPersist reference; it
		/// is separate from the public GetClassID used for IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
		/// <summary>
		/// Returns the copy typed as IClone, so callers cast it back to NALocatorClass or to one of
		/// the locator interfaces to use it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.esriSystem.IClone Clone();
		/// <summary>
		/// Copies state from src into this object, the opposite direction to Clone, which makes a
		/// new one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		/// <summary>
		/// Both comparisons return bool from the COM side; neither compares anything in managed
		/// code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		/// <summary>
		/// Serialize and Deserialize both work through an IXMLSerializeData object that the caller
		/// supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
	}
}
