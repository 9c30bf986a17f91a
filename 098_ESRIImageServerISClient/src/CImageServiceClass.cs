/*
 * Wraps a creatable COM image service class. Each member is an extern forwarded by the runtime to
 * the COM object, which holds all state. Init takes the source, properties and a parent client
 * passed as IDispatch. The other members expose metadata, dialogs, saving, sizing and extraction
 * by extent, and image requests. Strings cross as BSTRs, and each member carries a DispId for
 * late-bound calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ImageServer.ISClient
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("2FF92D87-6606-4969-8543-68AD54A423D1")]
	public class CImageServiceClass : IImageService, CImageService
	{
		/// <summary>
		/// The parent client is marshaled as IDispatch, so any automation object can be passed. The
		/// parameter is typed as object and not as a specific interface.
		/// </summary>
		[DispId(1610743808), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Init([In, MarshalAs(UnmanagedType.BStr)] string imageServiceSource, [In, MarshalAs(UnmanagedType.BStr)] string serviceProperties, [In, MarshalAs(UnmanagedType.IDispatch)] object parentClientObject);
		/// <summary>
		/// A read-only property, because only a getter is declared.
		/// </summary>
		[DispId(1610743809)]
		public virtual extern string ServiceInfo { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610743810), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetMetaData([In, MarshalAs(UnmanagedType.BStr)] string requestString);
		/// <summary>
		/// The dialog comes back as an interface pointer wrapped as IServicePropertiesDialog.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743811), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IServicePropertiesDialog GetServicePropertiesDialog();
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IExportImageDialog GetExportImageDialog();
		[DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ApplyServiceProperties();
		[DispId(1610743814), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SaveProperties([In, MarshalAs(UnmanagedType.BStr)] string isRefFilePath);
		[DispId(1610743815), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ExportImage();
		/// <summary>
		/// Takes two coordinate pairs as doubles and the column and row counts as 32-bit ints, all
		/// passed by value.
		/// </summary>
		[DispId(1610743816), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SetImageInfo([In] double x1, [In] double y1, [In] double x2, [In] double y2, [In] int nCols, [In] int nRows);
		[DispId(1610743817), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetRecommendedBufferSize();
		[DispId(1610743818), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetImageByExtent();
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610743819), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetImage([In, MarshalAs(UnmanagedType.BStr)] string requestString);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610743820), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetImageMetadata([In, MarshalAs(UnmanagedType.BStr)] string requestString);
		/// <summary>
		/// The definition type is passed by value as the DefinitionType enum, and the result comes
		/// back as a BSTR.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610743830), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetDefinition([In] DefinitionType defType);
		[DispId(1610743831), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close();
		/// <summary>
		/// Takes an error text as a BSTR and returns nothing.
		/// </summary>
		[DispId(1610743832), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetErrorString([In, MarshalAs(UnmanagedType.BStr)] string errorString);
	}
}
