/*
 * Wraps a creatable COM object for a layer file addressed by a path string. Calls go straight to
 * the COM object through extern InternalCall members, and the object holds the current file, which
 * New or Open set from a path and which Save, SaveAs, Close and ReplaceContents then act on. A
 * separate version value of type elteLixVersion can be read and written alongside.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	[Guid("DDC2346D-62D0-4EA3-AB42-64A9557157C6")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class LayerFileClass : LayerFile, ILayerFile, IDocumentVersion
	{
		#region "LayerFile properties"

		/// <summary>
		/// IsPresent and IsReadOnly take the path as an argument; C# has no named indexed
		/// properties, so they are declared as SpecialName get_ methods and called as
		/// get_IsPresent(path).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_IsPresent([In, MarshalAs(UnmanagedType.BStr)] string sFile);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_IsReadOnly([In, MarshalAs(UnmanagedType.BStr)] string sFile);

		#endregion


		#region "LayerFile implementations"

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void New([In, MarshalAs(UnmanagedType.BStr)] string sFile);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open([In, MarshalAs(UnmanagedType.BStr)] string sFile);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReplaceContents([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string sFile);

		#endregion

		#region "IDocumentVersion properties"

		/// <summary>
		/// set_DocumentVersion and get_DocumentVersion form one COM property; declared as plain
		/// SpecialName methods, they are called by these names from C#.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_DocumentVersion([In] elteLixVersion docVersion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern elteLixVersion get_DocumentVersion();
		#endregion
	}
}
