namespace ESRI.ArcGIS.Geodatabase
{
	using ESRI.ArcGIS;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;

	/// <summary>
	/// Row interface; its own two slots follow every IRowBuffer slot in the vtable.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.GuidAttribute("FCB01CB4-9F0B-11D0-BEC7-00805F7C4268")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRow : ESRI.ArcGIS.Geodatabase.IRowBuffer
	{
    /// <summary>
    /// Declared with no arguments or return value; failures surface as exceptions from the returned
    /// HRESULT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)] void Store();
    [MethodImpl(MethodImplOptions.InternalCall)] void Delete();
	}

}
