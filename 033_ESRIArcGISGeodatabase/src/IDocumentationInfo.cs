/*
 * Declares a COM interface that gets and sets embedded data as a byte array and exposes a
 * read-only URL string.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	
	[Guid("0FFC5219-9896-48A1-A79F-B5697790C987"), ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDocumentationInfo
	{
		[SpecialName]
		byte[] get_EmbeddedData();

		/// <summary>
		/// The array reaches the setter by reference and is marked In.
		/// </summary>
		[SpecialName]
		void set_EmbeddedData([In] ref byte[] Data);
		string URL { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
