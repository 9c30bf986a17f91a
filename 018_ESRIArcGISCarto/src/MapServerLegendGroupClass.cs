/*
 * Wraps a native COM legend group whose only readable member is its Classes collection. The group
 * can save and restore itself as XML or through IPersistStream. Creating the class makes the
 * object registered under its GUID, and every extern call is passed to that object.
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
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("2C4C91E5-FA4E-4D04-8E30-E5BE24749700")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MapServerLegendGroupClass : MapServerLegendGroup, IMapServerLegendGroup, IXMLSerialize, IPersistStream, IPersist
	{
		#region IXMLSerialize Implementation

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface)] [In] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface)] [In] IXMLSerializeData data);

		#endregion

		#region IPersistStream Implementation

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface)] [In] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface)] [In] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The object writes into pcbSize the most bytes Save may need, returned as a
		/// _ULARGE_INTEGER.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		
		#region IPersist_GetClassID Implementation
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		#endregion
		#endregion
		/// <summary>
		/// Getter only: returns the group's IMapServerLegendClasses as an interface wrapper.
		/// Classes are added or removed through that collection's own Add, Insert, Remove and
		/// RemoveAll, not on the group.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Carto.IMapServerLegendClasses Classes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
