/*
 * Maps a creatable COM raster class onto managed code and lists IRaster, IRasterProps,
 * IGeoDataset, IRasterBandCollection and others it answers to. Pixel access runs through
 * CreatePixelBlock, which returns a block sized by an IPnt, and Read, which takes a position and a
 * block. Band management goes through Add, Remove, Clear, AppendBand and AppendBands, with Item
 * and get_BandByName for lookup. Calls made through any listed interface are forwarded by the
 * runtime to the COM object.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

	[ComVisible(true), ComImport()]
	[Guid("C0A039BA-5329-11D2-AAAD-00C04FA375FB")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterClass : Raster, IRaster, IRasterProps, IGeoDataset, IRasterBandCollection, IRasterDefaultProps, IRasterAnalysisProps, ISupportErrorInfo {
		/// <summary>
		/// Read receives the block as an argument, so the block must exist before the call, for
		/// example from CreatePixelBlock.
		/// </summary>
		public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt tlc, [In, MarshalAs(UnmanagedType.Interface)] PixelBlock block);
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PixelBlock CreatePixelBlock([In, MarshalAs(UnmanagedType.Interface)] IPnt Size);
		/// <summary>
		/// The cursor is returned as a RasterCursor interface pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RasterCursor CreateCursor();
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPnt MeanCellSize();
		/// <summary>
		/// Add takes an explicit Index, while AppendBand takes none.
		/// </summary>
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IRasterBand Element, [In] int Index);
		public virtual extern void Clear();
		public virtual extern void Remove([In] int Index);
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterBand get_BandByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Item looks a band up by BandIndex, and get_BandByName looks it up by a BSTR name.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterBand Item([In] int BandIndex);
		/// <summary>
		/// SaveAs takes the new name and format as BSTR strings and returns the result as an
		/// IDataset.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset SaveAs([In, MarshalAs(UnmanagedType.BStr)] string new_name, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace worksp, [In, MarshalAs(UnmanagedType.BStr)] string Format);
		public virtual extern void AppendBand([In, MarshalAs(UnmanagedType.Interface)] IRasterBand Element);
		public virtual extern void AppendBands([In, MarshalAs(UnmanagedType.Interface)] IRasterBandCollection Bands);
		/// <summary>
		/// FHidden marks ResetToDefault as hidden in the type library, but it stays callable from
		/// C#.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void ResetToDefault();
		public virtual extern void MakePermanent();
		/// <summary>
		/// riid is passed by reference, as a pointer to the interface GUID.
		/// </summary>
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
