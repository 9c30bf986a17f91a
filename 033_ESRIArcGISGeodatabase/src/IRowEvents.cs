/*
 * Declares five argument-less notification methods that a COM row object can receive: change,
 * delete, initialize, new and validate. None returns a value, so an implementation reports a
 * problem only by failing the call.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using ESRI.ArcGIS;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;

	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.GuidAttribute("8C387320-12C6-11D2-AAD1-00C04FA37B81")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRowEvents
	{
    /// <summary>
    /// The order of these five methods is the vtable order and must match the COM interface
    /// exactly.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)] void OnChanged();
    [MethodImpl(MethodImplOptions.InternalCall)] void OnDelete();
    [MethodImpl(MethodImplOptions.InternalCall)] void OnInitialize();
    [MethodImpl(MethodImplOptions.InternalCall)] void OnNew();
    [MethodImpl(MethodImplOptions.InternalCall)] void OnValidate();
	}

}
