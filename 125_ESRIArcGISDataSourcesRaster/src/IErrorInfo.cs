/*
 * Declares an IUnknown-based COM interface in which each method returns one item of error
 * information through an out parameter, with strings marshalled as BSTR.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Summary description for IErrorInfo.
	/// </summary>
	[
	ComImport,
	Guid("1CF2B120-547D-101B-8E65-08002B2BD119"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
public interface IErrorInfo
{
	/// <summary>
	/// Calls bind to vtable slots in declaration order, so keep this order.
	/// </summary>
	void GetGUID( out Guid pGUID);
	void GetSource( [MarshalAs(UnmanagedType.BStr)] out string pBstrSource);
	void GetDescription(  [MarshalAs( UnmanagedType.BStr )] out string pBstrDescription );
	void GetHelpFile(  [MarshalAs(UnmanagedType.BStr)] out string pBstrHelpFile);
	void GetHelpContext(  out uint pdwHelpContext);
}
}
