/*
 * Declares a single-method COM interface that takes a name enumeration, an output file path and
 * extraction options, and hands them to the native object in one call.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.InterfaceType((System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown))]
	[System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation))]
	[System.Runtime.InteropServices.Guid("D14BB518-5768-4B2E-995D-69190EF369ED")]
	public interface IXMLReplicaDescription
	{
		/// <summary>
		/// Arguments cross in order as an IEnumName pointer, a BSTR path, two bools and an
		/// esriDataExtractionType enum value. The method returns nothing, so failure shows only as
		/// an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Init2([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName enumNames, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutputXMLFile, [System.Runtime.InteropServices.In] bool BinaryGeometry, [System.Runtime.InteropServices.In] bool Compressed, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDataExtractionType deType);
	}
}
