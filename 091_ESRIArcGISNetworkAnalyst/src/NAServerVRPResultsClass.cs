/*
 * Exposes a COM vehicle routing solver results object to .NET: the runtime creates the native
 * object from the class GUID, and every member is an extern call forwarded to it. Results are read
 * through the map image and solve messages properties, while the remaining members serialize the
 * object to XML or persist it to a stream.
 */
namespace ESRI.ArcGIS.NetworkAnalyst
{

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;

/// <summary>
/// ComImport lets new create the COM object registered under this GUID, and ClassInterfaceType.None
/// exposes only the listed interfaces.
/// </summary>
[ComImport, Guid("00A3F663-828B-4C5D-A7BA-1563C5A6B1D4"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class NAServerVRPResultsClass : NAServerVRPResults, INAServerSolverResults, INAServerSolverResults2, INAServerVRPResults, esriSystem.IXMLSerialize, esriSystem.IPersist, esriSystem.IPersistStream, esriSystem.ISupportErrorInfo, esriSystem.IXMLVersionSupport
{
	/// <summary>
	/// Explicit implementations let MapImage and SolveMessages exist on both interfaces, so callers
	/// must cast to one interface to read them.
	/// </summary>
	extern IMapImage INAServerSolverResults2.MapImage {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}
	extern IGPMessages INAServerSolverResults2.SolveMessages {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}
	extern IMapImage INAServerVRPResults.MapImage {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}
	extern IGPMessages INAServerVRPResults.SolveMessages {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Without PreserveSig, a failing HRESULT from these calls surfaces as an exception instead of
	/// a return code.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void Serialize([MarshalAs(UnmanagedType.Interface), In] esriSystem.IXMLSerializeData data);
	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void Deserialize([MarshalAs(UnmanagedType.Interface), In] esriSystem.IXMLSerializeData data);
	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void GetClassID(out Guid pClassID);
	/// <summary>
	/// The public GetClassID also serves IPersist, while this explicit one takes IPersistStream's
	/// slot.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	extern void esriSystem.IPersistStream.GetClassID(out Guid pClassID);
	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void IsDirty();
	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void Load([MarshalAs(UnmanagedType.Interface), In] esriSystem.IStream pstm);
	/// <summary>
	/// fClearDirty is a COM BOOL passed as an int, so any nonzero value means true.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void Save([MarshalAs(UnmanagedType.Interface), In] esriSystem.IStream pstm, [In] int fClearDirty);
	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);
	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public extern virtual string get_MinNamespaceSupported();
}
}
