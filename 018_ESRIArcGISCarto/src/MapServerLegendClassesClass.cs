/*
 * Wraps a native ordered list of legend classes. Add, Insert, Remove and RemoveAll change the
 * list, and Count with get_Element read it back by position. Creating the class makes the COM
 * object registered under its GUID, and every extern call goes to that object, which can also save
 * and restore the whole list as XML or to a stream. Index arguments are passed straight through
 * with no managed check, so an index the object rejects shows up as an exception raised from its
 * failing result.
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
	[Guid("C331EF53-0B91-4249-98DE-7927AB200BC2")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MapServerLegendClassesClass : MapServerLegendClasses, IMapServerLegendClasses, IXMLSerialize, IXMLVersionSupport, IPersistStream, IPersist
	{
		#region IMapServerLegendClasses Implementation

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] [In] IMapServerLegendClass LegendClass);

		/// <summary>
		/// Index and item are passed unchanged. The item is marshalled as an interface pointer, so
		/// it has to be a COM object implementing IMapServerLegendClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [MarshalAs(UnmanagedType.Interface)] [In] IMapServerLegendClass LegendClass);

		#endregion

		#region IXMLSerialize Implementation

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface)] [In] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface)] [In] IXMLSerializeData data);

		#endregion

		#region IXMLVersionSupport Implementation

		/// <summary>
		/// Only a getter exists. The value arrives as a BSTR and is converted into a managed
		/// string.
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
		/// A nonzero fClearDirty asks the object to reset its dirty flag after writing the list to
		/// pstm.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface)] [In] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		
		#region IPersist_GetClassID Implementation
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		#endregion
		#endregion
		public virtual extern int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Returns the item at Index, wrapped as an IMapServerLegendClass. There is no matching
		/// setter, so an item is replaced by a Remove followed by an Insert at the same Index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Carto.IMapServerLegendClass get_Element([System.Runtime.InteropServices.In] int Index);
	}
}
