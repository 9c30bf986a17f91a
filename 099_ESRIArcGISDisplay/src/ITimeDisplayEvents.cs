// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EFE488AC-CC8E-4406-9FA7-DB4DDEADA40D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITimeDisplayEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayTimeChanged([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Struct)] object oldValue, [MarshalAs(UnmanagedType.Struct)] object newValue);
    }
}
