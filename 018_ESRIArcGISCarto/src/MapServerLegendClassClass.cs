/*
 * Wraps a native COM legend class that exposes a SymbolImage and a Label for reading. It can save
 * and restore itself either as XML, through Serialize and Deserialize, or as a binary stream,
 * through the IPersistStream members. Creating the class makes the object registered under its
 * GUID. Each extern member has no managed body, so all state lives in that object.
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
	[Guid("3651FC5F-0EC0-4380-9291-8A0E5CE3EAA6")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class MapServerLegendClassClass : MapServerLegendClass, IMapServerLegendClass, IXMLSerialize, IPersistStream, IPersist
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

		/// <summary>
		/// fClearDirty is a COM BOOL carried as an int: a nonzero value asks the object to clear
		/// its dirty flag once the stream is written.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface)] [In] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		
		#region IPersist_GetClassID Implementation
		/// <summary>
		/// This explicit implementation makes a call through an IPersist reference reach the native
		/// GetClassID, apart from the public IPersistStream method above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		#endregion
		#endregion
		/// <summary>
		/// SymbolImage comes back as a wrapper around a COM interface pointer. There is no setter,
		/// so only the native object fixes the image; Label likewise arrives as a BSTR converted to
		/// a string.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Carto.IImageResult SymbolImage { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		public virtual extern string Label { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	}
}
