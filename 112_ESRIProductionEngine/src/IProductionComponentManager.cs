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
    /// Two lookups returning an IProductComponent, one keyed by a class id string and one by a
    /// component name; both arguments cross as BSTRs and both results as interface pointers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("99F6C9BE-3F8E-497C-B0D6-B2E213CE51E5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductionComponentManager
    {
        /// <summary>
        /// Declared first, so it takes the slot right after IUnknown and FindComponentByName the
        /// next.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IProductComponent FindComponentByCLSID([In, MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IProductComponent FindComponentByName([In, MarshalAs(UnmanagedType.BStr)] string sComponentName);
    }
}
