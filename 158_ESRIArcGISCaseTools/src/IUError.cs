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
    /// Binds by the IID in its Guid attribute; members are vtable slots in declaration order after
    /// the three IUnknown methods, so reordering them breaks every call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1C404F25-AAD6-456E-BCA1-8CEE9F1A0214"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUError
    {
        /// <summary>
        /// The BSTR result is copied into a managed string.
        /// </summary>
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        int Number { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        esriUMLErrorSeverity Severity { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
