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
    /// Cursor over IUError items. Next returns the following item typed as IUError, and Reset
    /// rewinds the cursor. The position is held by the COM object, not by the caller, so separate
    /// loops over the same instance affect each other.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("74140E0A-140C-4D3D-B331-1D27D7ED05CF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumUError
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUError Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
