/*
 * Wraps a COM object whose readable results are a map image and the geoprocessing messages from a
 * solve. It reads them and can save and restore them. No member here has a managed body: each is
 * extern with InternalCall, so the runtime forwards every call to the native object created from
 * the CLSID on the class. State can be persisted two ways, as XML through Serialize and
 * Deserialize, or as binary through Save and Load on a COM stream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.NetworkAnalyst;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	/// <summary>
	/// With ClassInterface None no class interface is generated, so callers reach members through
	/// the listed interfaces. FCanCreate lets a plain new create the native object from this CLSID.
	/// </summary>
	[ComImport, Guid("CCBC87C9-47ED-481E-99FB-9AA54533F68C"), 
	ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NAServerLocationAllocationResultsClass : NAServerLocationAllocationResults, INAServerSolverResults, 
		INAServerSolverResults2, INAServerLocationAllocationResults, IXMLSerialize, IPersist, IPersistStream, 
		ISupportErrorInfo, IXMLVersionSupport
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// This is the slot IPersistStream uses for GetClassID. It is separate from the public
		/// GetClassID, which answers calls made through IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is a COM BOOL, where any nonzero value asks the object to clear its dirty
		/// state once the write succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
		virtual public extern string MinNamespaceSupported { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// MapImage and SolveMessages appear once per results interface, and every copy is
		/// explicit. A caller must cast to INAServerSolverResults2 or
		/// INAServerLocationAllocationResults to read them.
		/// </summary>
		extern IMapImage INAServerSolverResults2.MapImage { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IGPMessages INAServerSolverResults2.SolveMessages { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IMapImage INAServerLocationAllocationResults.MapImage { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IGPMessages INAServerLocationAllocationResults.SolveMessages { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
