// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesGDB
{
    /// <summary>
    /// COM interface whose single call, OpenFromCache, takes the same property set and OLE_HANDLE
    /// window handle as IWorkspaceFactory.Open and returns an IWorkspace.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("87B82CE6-ECD2-4F03-8F61-46ED55E6B377"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWorkspaceFactoryCacheImpl
    {
        /// <summary>
        /// hWnd travels as a plain int and the property set as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWorkspace OpenFromCache([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
    }
}
