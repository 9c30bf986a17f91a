// Moved from part 100, whose file also holds repeats of types this part already declares.
namespace ESRI.ArcGIS.Framework
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Keep the GUID and the single OnApply slot as they are; native code looks up this interface
    /// by identifier and calls through its vtable.
    /// </summary>
    [ComImport, Guid("6B7B57F8-5765-11D0-92D9-00805F7C28B0"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComPropertySheetEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnApply();
    }
}
