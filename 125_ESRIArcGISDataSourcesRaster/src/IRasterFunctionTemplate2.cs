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
    /// <summary>
    /// Keeps the template's three properties and adds a lookup of member functions by class ID; its
    /// own GUID gives it a separate vtable whose slots follow the order below.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0C0A0489-7596-4A96-90FD-49EFB96A1AFB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterFunctionTemplate2
    {
        /// <summary>
        /// Same getter-then-setter pair as in IRasterFunctionTemplate, but in this interface's own
        /// slots.
        /// </summary>
        IRasterFunction Function { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Marshalled as a bare IUnknown pointer rather than a VARIANT, so only COM objects or null
        /// fit here.
        /// </summary>
        object Arguments { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// Getter only; no setter slot exists.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IArray Variables { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Takes the class ID wrapped in a UID object and returns the matches as an IArray; being
        /// declared last, it sits in the final slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IArray FindMemberFunctionsByCLSID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID rasterFunctionCLSID);
    }
}
