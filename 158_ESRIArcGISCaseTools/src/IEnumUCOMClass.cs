// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Cursor over IUCOMClass items, such as the Children of an IUCOMClass. Next returns the
    /// following item and Reset moves the cursor back. The position lives inside the COM object, so
    /// two loops over one instance share it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0DB7AE81-31B9-472B-AFAD-9F5B3D38A67B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumUCOMClass
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUCOMClass Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
