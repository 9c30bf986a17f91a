/*
 * Wraps a COM object that describes one source of a network. As declared here it offers only XML
 * persistence, binary stream persistence, error-info support and the minimum supported XML
 * namespace. The runtime forwards every call to the native object built from the CLSID on the
 * class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.NetworkAnalyst;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	/// <summary>
	/// ClassInterface None means no generated class interface, so callers use the listed
	/// interfaces. FCanCreate allows construction with new.
	/// </summary>
	[ComImport, Guid("CFA913FA-52A2-40F9-AEDA-A5134F28DFA6"), 
	ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NAServerNetworkSourceClass : NAServerNetworkSource, INAServerNetworkSource, 
		IXMLSerialize, IPersist, IPersistStream, ISupportErrorInfo, IXMLVersionSupport
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// IPersistStream's GetClassID has its own explicit slot here. The public method handles
		/// the same request made through IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// Any nonzero fClearDirty asks the object to clear its dirty state after saving to the
		/// stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Answers whether the given interface reports rich COM error information. A failing
		/// HRESULT surfaces as a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
		virtual public extern string MinNamespaceSupported { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
