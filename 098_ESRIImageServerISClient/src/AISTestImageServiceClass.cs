/*
 * Wraps a creatable COM class so .NET code can use it. Constructing this class makes the runtime
 * create the COM object with the listed CLSID. Every member is an extern that the runtime forwards
 * to that object, so the class holds no managed state of its own. Init takes the image source,
 * properties and an IAISClientObject parent. ExtractAoi takes two coordinate pairs and column and
 * row counts, and GetBufferSize and GetImageInBuffer exchange plain ints.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ImageServer.ISClient
{
	[ComImport, Guid("9AFB22DB-FF43-49FF-9FC1-9C028E27AF25"),TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class AISTestImageServiceClass : AISTestImageService, IAISImageService
	{
		/// <summary>
		/// Both strings cross as COM BSTRs. The parent travels as an interface pointer, so it must
		/// be an object that implements IAISClientObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Init([In, MarshalAs(UnmanagedType.BStr)] string imageServiceSource, [In, MarshalAs(UnmanagedType.BStr)] string serviceProperties, [In, MarshalAs(UnmanagedType.Interface)] IAISClientObject parentClientObject);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetMetaData([In, MarshalAs(UnmanagedType.BStr)] string requestString);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ApplyServiceProperties();
		/// <summary>
		/// Corners arrive as four doubles and the output size as two 32-bit counts. All six are
		/// blittable values, so they need no marshaling attributes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ExtractAoi([In] double x1, [In] double y1, [In] double x2, [In] double y2, [In] int nCols, [In] int nRows);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetBufferSize();
		/// <summary>
		/// The buffer reference crosses as a plain 32-bit int passed by value. The marshaler
		/// neither pins nor copies anything for it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetImageInBuffer([In] int bufferPtr);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetImageMetadata([In, MarshalAs(UnmanagedType.BStr)] string levelOfDetail);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SetProperty([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string value);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close();
	}
}
