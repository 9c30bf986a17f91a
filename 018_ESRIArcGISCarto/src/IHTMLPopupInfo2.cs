using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	#region GUID
	/// <summary>
	///	GUID for IHTMLPopupInfo2. The value of this GUID is 8A038CDB-0430-40D9-B8CE-8B055F11D511.
	///	You can use this GUID to compare against incoming COM objects to see if 
	///	they support this interface.
	/// </summary>
	#endregion
	#region defualt GUID
	[Guid("8A038CDB-0430-40D9-B8CE-8B055F11D511")]
	#endregion
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IHTMLPopupInfo2
	{
		#region Methods

		/// <summary>
		/// Builds HTML for one feature, shaped by the options property set. The result is
		/// marshalled back from a BSTR.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string HTMLOutput([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pOptions);
		#endregion
	}
}
