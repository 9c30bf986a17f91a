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
    /// Single-slot interface; Validate takes no argument and returns an IEnumUError.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("11BDE448-1DA8-4667-8469-13CA02740BF3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUValidation
    {
        /// <summary>
        /// Shares its return type with IUValidator.ValidateModel, so both paths hand back IUError
        /// items with Description, Number and Severity.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUError Validate();
    }
}
