/*
 * Wraps a COM object that describes a network dataset as a whole. It gives the dataset's name, its
 * attribute and source descriptions, and, from version 3, its directions settings, build time and
 * state. Every member is extern with InternalCall, so the native object made from the CLSID on the
 * class does all the work. Attribute and source entries come back as INAServerNetworkAttribute and
 * INAServerNetworkSource references, which a caller casts to a versioned interface to read. The
 * description can be persisted as XML through Serialize and Deserialize, or as binary through Save
 * and Load.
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
	/// Properties are explicit per interface version, so a caller must cast to
	/// INAServerNetworkDescription2 or 3 before reading them. A reference typed as this class shows
	/// only the persistence members.
	/// </summary>
	[ComImport, Guid("2E047C31-48C9-4ADC-8091-78D9D5BA29A4"), 
	ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NAServerNetworkDescriptionClass : NAServerNetworkDescription, INAServerNetworkDescription, 
		INAServerNetworkDescription2, INAServerNetworkDescription3, 
		IXMLSerialize, IPersist, IPersistStream, ISupportErrorInfo, IXMLVersionSupport
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// This explicit GetClassID answers calls made through IPersistStream, while the public one
		/// answers calls made through IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// A nonzero fClearDirty asks the object to mark itself clean once the stream write
		/// succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual public extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
		virtual public extern string MinNamespaceSupported { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Version 2 exposes three properties: the name, the attribute array and the source array.
		/// </summary>
		extern string INAServerNetworkDescription2.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Each element of this array is a COM interface reference, to be read by casting to
		/// INAServerNetworkAttribute2, 3 or 4.
		/// </summary>
		extern INAServerNetworkAttribute[] INAServerNetworkDescription2.NetworkAttributes { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern INAServerNetworkSource[] INAServerNetworkDescription2.NetworkSources { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Version 3 repeats the three version 2 properties in separate slots and adds directions,
		/// build time and state.
		/// </summary>
		extern string INAServerNetworkDescription3.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern INAServerNetworkAttribute[] INAServerNetworkDescription3.NetworkAttributes { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern INAServerNetworkSource[] INAServerNetworkDescription3.NetworkSources { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The directions description is returned as a COM interface pointer, whose class is
		/// persisted like this one.
		/// </summary>
		extern INAServerNetworkDirections INAServerNetworkDescription3.NetworkDirections { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The build time is handed back as a managed System.DateTime.
		/// </summary>
		extern System.DateTime INAServerNetworkDescription3.BuildTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern esriNetworkDatasetState INAServerNetworkDescription3.State { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
