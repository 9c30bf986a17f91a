// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B7B639EE-A83A-4395-9065-C860285C5326"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterFunctionTemplate3
    {
        IRasterFunction Function { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        object Arguments { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }

        ESRI.ArcGIS.esriSystem.IArray Variables { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        string Help { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        ESRI.ArcGIS.esriSystem.IPropertySet Properties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IArray FindMemberFunctionsByCLSID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID rasterFunctionCLSID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IArray FindMemberFunctionsByName([In, MarshalAs(UnmanagedType.BStr)] string rasterFunctionName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindMemberFunctionsArgumentsByCLSID([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID functionArgumentsCLSID, [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.esriSystem.IArray ppMatchingFunctionArguments);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IJSONObject ToJSON();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromJSON([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IJSONObject pJSON, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);
    }
}
