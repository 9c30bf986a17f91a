using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	#region GUID
	/// <summary>
	///	GUID for IHTMLPopupIdentify. The value of this GUID is 095CDD1A-FE17-4719-9072-15F303F82E69.
	///	You can use this GUID to compare against incoming COM objects to see if 
	///	they support this interface.
	/// </summary>
	#endregion
	#region defualt GUID
    [Guid("095CDD1A-FE17-4719-9072-15F303F82E69")]
	#endregion
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IHTMLPopupIdentify
	{
		#region Properties

		/// <summary>
		/// Both properties are read-only here. Callers can check HTMLPopupEnabled before asking for
		/// HTML output.
		/// </summary>
		[DispId(1610678272)]
		bool HTMLPopupEnabled
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// This returns an esriHTMLPopupStyle enum value that sets how the HTML is presented.
		/// </summary>
		[DispId(1610678273)]
		esriHTMLPopupStyle HTMLPresentationStyle
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		#endregion

		#region Methods

		/// <summary>
		/// The BSTR returned is turned into a managed string by the marshaller. Tolerance widens
		/// the search around pPoint.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string HTMLIdentify([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [In] double Tolerance);

		/// <summary>
		/// Takes the same point and tolerance as HTMLIdentify but returns tip text. It also comes
		/// back as a BSTR.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string HTMLTipText([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [In] double Tolerance);
		#endregion
	}
}
