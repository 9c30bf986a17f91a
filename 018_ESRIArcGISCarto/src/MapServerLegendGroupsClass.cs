/*
 * Wraps a native ordered list of legend groups. Its members change and read the list by position,
 * and it saves and restores the whole list as XML or to a stream. Creating the class makes the COM
 * object registered under its GUID, and each extern member is forwarded by the runtime to that
 * object. Positions are not checked on the managed side, so an index the object rejects arrives as
 * an exception from its failing result.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("6E28CE07-EA2E-41D4-9161-0622708D62AD")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MapServerLegendGroupsClass : MapServerLegendGroups, IMapServerLegendGroups, IXMLSerialize, IXMLVersionSupport, IPersistStream, IPersist
	{
		#region IMapServerLegendGroups Implementation

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// group is marshalled as an interface pointer and must be a COM object implementing
		/// IMapServerLegendGroup; Insert takes the same kind of item.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] [In] IMapServerLegendGroup group);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [MarshalAs(UnmanagedType.Interface)] [In] IMapServerLegendGroup group);

		#endregion

		#region IXMLSerialize Implementation

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface)] [In] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface)] [In] IXMLSerializeData data);

		#endregion

		#region IXMLVersionSupport Implementation

		/// <summary>
		/// Read-only; the BSTR the object returns is converted to a managed string.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion

		#region IPersistStream Implementation

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface)] [In] IStream pstm);

		/// <summary>
		/// fClearDirty is an int standing for a COM BOOL: nonzero clears the object's dirty flag
		/// once the list is written.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface)] [In] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		
		#region IPersist_GetClassID Implementation
		/// <summary>
		/// Explicit so that a call through an IPersist reference reaches the native GetClassID,
		/// while class and IPersistStream callers use the public method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		#endregion
		#endregion
		public virtual extern int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Returns the group at Index as an IMapServerLegendGroup wrapper. With no setter,
		/// replacing one takes a Remove and then an Insert at that Index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Carto.IMapServerLegendGroup get_Element([System.Runtime.InteropServices.In] int Index);
	}
}
