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
    /// Builder settings in vtable order: an orientation file string, orientation parameters as a
    /// property set, and an estimated flight height. Each property is readable and writable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D1967A74-26C2-403C-BD3B-1F3184A856A3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUavUasBuilder
    {
        /// <summary>
        /// A BSTR value, so a null string and an empty string cross as different values.
        /// </summary>
        string OrientationFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The parameters travel as an IPropertySet interface reference, which holds named values,
        /// not as a .NET dictionary.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IPropertySet OrientationParameters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// A double passed by value; the setter has no [In] attribute, but a by-value argument is
        /// input-only anyway.
        /// </summary>
        double EstimatedFlightHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
