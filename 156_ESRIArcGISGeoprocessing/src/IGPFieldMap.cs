// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// IUnknown-based interface, so the getter and setter of OutputField occupy consecutive vtable
    /// slots in that order; the IField crosses as an interface pointer both ways.
    /// </summary>
    [ComImport, Guid("B84BC2AE-C9E4-4F05-87E4-EBCFC6B7133E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPFieldMap
    {
        IField OutputField { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
