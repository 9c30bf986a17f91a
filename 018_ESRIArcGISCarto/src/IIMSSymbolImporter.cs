/*
 * Declares a COM interface that builds a display symbol from XML text. CreateSymbol sends the text
 * as a BSTR and receives an ISymbol interface pointer.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.Carto
{
	[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType((short)256), System.Runtime.InteropServices.Guid("0A97A893-D811-11D3-9FF4-00C04F6BC6A5"), System.Runtime.InteropServices.InterfaceType((short)1)]
	public interface IIMSSymbolImporter
	{
		/// <summary>
		/// Parsing happens inside the COM object. An error HRESULT from bad input surfaces in
		/// managed code as an exception, not as a null return.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ISymbol CreateSymbol([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string xml);
	}
}
