/*
 * Declares an IUnknown-based COM interface for reporting raster errors in three forms that take
 * progressively more detail: integer codes, plus BSTR strings in the fuller forms.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Summary description for IERasterError.
	/// </summary>
	[ComImport, Guid("FDF1E006-5E28-11D3-80EA-00500462E955"), 
	 TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation),
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IERasterError
	{
		/// <summary>
		/// The native vtable is bound by declaration order, so reordering these methods would call
		/// the wrong slot.
		/// </summary>
		void VerboseError([In, MarshalAs(UnmanagedType.BStr)] string function, [In] int code_num, [In] int error_class, [In, MarshalAs(UnmanagedType.BStr)] string Message);
		void TerseError([In] int code_num);
		void Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string function, [In] int code_num, [In] int error_class, [In, MarshalAs(UnmanagedType.BStr)] string err_message, [In, MarshalAs(UnmanagedType.BStr)] string log_message);
	}
}
