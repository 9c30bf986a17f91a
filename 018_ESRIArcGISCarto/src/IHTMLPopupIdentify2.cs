using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	///	GUID for IHTMLPopupIdentify2. The value of this GUID is 8CC24376-C6E0-4AE0-8561-17FA049AEE03.
	///	You can use this GUID to compare against incoming COM objects to see if 
	///	they support this interface.
	/// </summary>
	#region defualt GUID
    [Guid("8CC24376-C6E0-4AE0-8561-17FA049AEE03")]
	#endregion
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IHTMLPopupIdentify2
	{
		#region Methods

		/// <summary>
		/// Returns nothing directly. Results come back as two out string arrays, names and HTML.
		/// Matching positions in the two arrays appear to pair up, but that is not guaranteed. The
		/// options are passed as a property set.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void HTMLIdentify([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pOptions, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppItemNames, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppItemHTML);

		#endregion
	}
}
