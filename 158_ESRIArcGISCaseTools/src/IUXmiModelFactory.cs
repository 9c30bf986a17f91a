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
    /// Opens a model from a file name, returning the same IUModel type as
    /// IURepModelFactory.OpenModel, which takes a model name instead.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("830A6A95-AE62-4DC8-9053-C1137C67E116"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUXmiModelFactory
    {
        /// <summary>
        /// FileName crosses as a BSTR in-parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUModel OpenModel([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }
}
