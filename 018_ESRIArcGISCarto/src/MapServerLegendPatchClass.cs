/*
 * Wraps a native COM object that holds settings for a legend patch. It has three doubles,
 * PatchHeight, PatchWidth and PatchResolution, and two patch shapes, AreaPatch and LinePatch.
 * Every setting can be both read and written, and the object saves and restores them as XML or
 * through IPersistStream. Creating the class makes the object registered under its GUID; every
 * accessor is extern, so each value lives in that object and each get or set is a call to it.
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
	[Guid("5CDB8B58-B82B-4364-975A-6767F99859E1")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class MapServerLegendPatchClass : MapServerLegendPatch, IMapServerLegendPatch, IXMLSerialize, IPersistStream, IPersist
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
		/// fClearDirty carries a COM BOOL as an int: nonzero clears the dirty flag once the
		/// settings are written to pstm.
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
		/// <summary>
		/// Height and width are plain doubles passed through unchanged. No range is checked on the
		/// managed side, so any limit, or how zero or a negative number is treated, rests on the
		/// native object.
		/// </summary>
		public virtual extern double PatchHeight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		public virtual extern double PatchWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Also a double passed straight to the object; this declaration adds no managed check or
		/// default.
		/// </summary>
		public virtual extern double PatchResolution { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// AreaPatch is set and read as a COM interface pointer, so the value given must be a COM
		/// object implementing IAreaPatch.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Carto.IAreaPatch AreaPatch { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// LinePatch works the same way as AreaPatch, but it takes an ILinePatch pointer.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Carto.ILinePatch LinePatch { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
