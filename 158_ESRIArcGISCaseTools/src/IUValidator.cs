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
    /// Validates a model passed in as an argument; compare IUValidation.Validate, which takes no
    /// argument.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0DCE1AD0-A010-4888-AA97-0690A0213305"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUValidator
    {
        /// <summary>
        /// The IUModel argument crosses as an interface pointer; the result is an IEnumUError
        /// enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUError ValidateModel([In, MarshalAs(UnmanagedType.Interface)] IUModel Model);
    }
}
