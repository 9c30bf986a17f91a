// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseUI
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4A9B95B9-C7A7-4B39-A631-C7A585913AD5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IToolCommandLauncher
    {
        /// <summary>
        /// Both names are passed as BSTRs and the parameters as an IStringArray pointer. The method
        /// returns nothing, so a failing HRESULT surfaces only as a thrown COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Launch([In, MarshalAs(UnmanagedType.BStr)] string toolboxName, [In, MarshalAs(UnmanagedType.BStr)] string toolName, [In, MarshalAs(UnmanagedType.Interface)] IStringArray parameters);
    }
}
