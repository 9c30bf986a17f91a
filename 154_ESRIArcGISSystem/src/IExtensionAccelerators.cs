// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C0518FF3-B694-4C09-9EA5-2457E6450D21"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IExtensionAccelerators
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateAccelerators();
    }
}
