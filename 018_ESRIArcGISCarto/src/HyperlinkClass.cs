/*
 * Creatable COM class behind the Hyperlink interface that adds IHyperlink.Jump to IPersistStream,
 * so a hyperlink can be saved to a stream and read back from it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	[Guid("3036D35E-EDE5-11D0-87FE-080009EC732A")]
	[ClassInterface(ClassInterfaceType.None)]
    [ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class HyperlinkClass : Hyperlink, IHyperlink, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		/// <summary>
		/// Takes no arguments and returns nothing, so any state it uses must already be set on the
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Jump();

		/// <summary>
		/// Returns the CLSID that lets a reader of the stream recreate this type of object before
		/// calling Load.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);
	}
	
}
