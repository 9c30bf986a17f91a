/*
 * Wraps a COM object that describes one network attribute: its name, units, data type, usage type
 * and parameter names. Later interface versions add a restriction-usage parameter name and then
 * traffic support. Each call is forwarded by the runtime to the native object made from the CLSID
 * on the class, since no member has a managed body. The object can be written to and read from XML
 * or a COM stream. Because none of these signatures preserves the HRESULT, a failing native call
 * surfaces as a COMException.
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
	/// Every property is implemented explicitly per interface version, so a reference typed as this
	/// class exposes only the persistence members. To read a property, cast to
	/// INAServerNetworkAttribute2, 3 or 4.
	/// </summary>
	[ComImport, Guid("1F0512D4-A27C-4B20-A5FB-68BE3BCB8D20"), 
	ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NAServerNetworkAttributeClass : NAServerNetworkAttribute, 
		INAServerNetworkAttribute, INAServerNetworkAttribute2, INAServerNetworkAttribute3, INAServerNetworkAttribute4,
		IXMLSerialize, IPersist, IPersistStream, ISupportErrorInfo, IXMLVersionSupport
	{
		/// <summary>
		/// Writes the object's state through the IXMLSerializeData it is handed. Deserialize reads
		/// that same state back through the same kind of object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// IPersistStream redeclares GetClassID, so it gets its own explicit slot here, apart from
		/// the public method that serves IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty follows COM BOOL rules: zero keeps the dirty state, and any nonzero value
		/// clears it after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// Returns an upper bound, in bytes, on what Save would write, as the 64-bit
		/// _ULARGE_INTEGER. A caller can use it to size a stream before saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
		/// <summary>
		/// Names the oldest XML namespace this object can be serialized to, returned as a BSTR and
		/// converted to a managed string.
		/// </summary>
		virtual public extern string MinNamespaceSupported { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The version 2 interface carries five properties: name, units, data type, usage type and
		/// parameter names.
		/// </summary>
		extern string INAServerNetworkAttribute2.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern esriNetworkAttributeUnits INAServerNetworkAttribute2.Units { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern esriNetworkAttributeDataType INAServerNetworkAttribute2.DataType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern esriNetworkAttributeUsageType INAServerNetworkAttribute2.UsageType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Parameter names come back as an IStringArray COM object rather than a managed array, so
		/// elements are read through that interface.
		/// </summary>
		extern IStringArray INAServerNetworkAttribute2.ParameterNames { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Version 3 repeats all five version 2 properties in its own slots and adds
		/// RestrictionUsageParameterName.
		/// </summary>
		extern string INAServerNetworkAttribute3.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern esriNetworkAttributeUnits INAServerNetworkAttribute3.Units { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern esriNetworkAttributeDataType INAServerNetworkAttribute3.DataType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern esriNetworkAttributeUsageType INAServerNetworkAttribute3.UsageType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IStringArray INAServerNetworkAttribute3.ParameterNames { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string INAServerNetworkAttribute3.RestrictionUsageParameterName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Version 4 repeats all six version 3 properties and adds TrafficSupport. Code that needs
		/// traffic support must hold this interface, since no earlier version exposes it.
		/// </summary>
		extern string INAServerNetworkAttribute4.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern esriNetworkAttributeUnits INAServerNetworkAttribute4.Units { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern esriNetworkAttributeDataType INAServerNetworkAttribute4.DataType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern esriNetworkAttributeUsageType INAServerNetworkAttribute4.UsageType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IStringArray INAServerNetworkAttribute4.ParameterNames { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string INAServerNetworkAttribute4.RestrictionUsageParameterName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern esriNetworkTrafficSupport INAServerNetworkAttribute4.TrafficSupport { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
