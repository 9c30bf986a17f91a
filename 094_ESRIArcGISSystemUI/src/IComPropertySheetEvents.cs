// The same interface (same GUID, same OnApply slot) that part 141 declares under ESRI.ArcGIS.Framework; the Carto style
// gallery classes name it under ESRI.ArcGIS.SystemUI.
namespace ESRI.ArcGIS.SystemUI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("6B7B57F8-5765-11D0-92D9-00805F7C28B0"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComPropertySheetEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnApply();
    }
}
