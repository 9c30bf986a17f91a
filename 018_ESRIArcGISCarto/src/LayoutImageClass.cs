/*
 * Wraps a creatable COM object holding an image result, with its bytes, a URL, height and width, a
 * reference DPI and a MIME type, plus XML and stream persistence. All members are extern
 * InternalCall and forward to the COM object. The ILayoutImage properties are implemented
 * explicitly, so they are reachable only through an ILayoutImage reference, while a public
 * MimeData property offers bytes on the class type itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	[Guid("614DF187-68A3-480F-B760-26E8DD387D72")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class LayoutImageClass : LayoutImage, IImageResult, ILayoutImage, IXMLSerialize, IPersistStream, IPersist
	{
		#region "ILayoutImage properties"

		/// <summary>
		/// These explicit properties have getters only, so C# code cannot set them through
		/// ILayoutImage.
		/// </summary>
		extern byte[] ILayoutImage.MimeData { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ILayoutImage.URL { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		extern int ILayoutImage.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ILayoutImage.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		extern double ILayoutImage.ReferenceDPI { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ILayoutImage.MimeType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		#endregion

		#region "IXMLSerialize implementations"

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		#endregion

		#region "IPersistStream implementations"

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		#endregion

		#region "IPersist implementations"

		/// <summary>
		/// IPersist.GetClassID is implemented explicitly because the public GetClassID already
		/// serves IPersistStream with the same signature, and C# needs separate members to map each
		/// interface's method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		#endregion
		/// <summary>
		/// The public MimeData is marshaled from a SAFEARRAY of VT_UI1 elements into a byte[]; its
		/// attributes are written fully qualified, which is why this line differs from the others.
		/// </summary>
		public virtual extern byte[] MimeData { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_UI1)] get; }
	}
}
