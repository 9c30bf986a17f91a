// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A COM interface with a single vtable slot after the three IUnknown slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D80FD6A5-08B0-42DC-8931-BB86E2E118CF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPCatComponent
    {
        /// <summary>
        /// Neither argument carries MarshalAs, so both pass as default interface pointers, and the
        /// result is read from a VARIANT_BOOL retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsControlledFile(IPCatEntry pPCatEntry, ICKBFile pCKBFile);
    }
}
