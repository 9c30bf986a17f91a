/*
 * Creates a COM raster picture object with one call, LoadPicture. It sends a file name as a BSTR
 * and returns an OLE IPicture interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Display
{
	[ComImport]
	[Guid("13098887-C5D5-436F-84A0-C45890ACBEB7")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class BasicRasterPictureClass : BasicRasterPicture, IRasterPicture
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern stdole.IPicture LoadPicture([In, MarshalAs(UnmanagedType.BStr)] string fileName);
	}
}
