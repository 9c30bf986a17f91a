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
    /// Creatable COM class with no managed body. ValidateModel passes an IUModel pointer to the COM
    /// object and returns its findings as an IEnumUError enumerator, and any failing HRESULT is
    /// thrown as a COMException.
    /// </summary>
    [ComImport, Guid("F3A4E41A-6A1C-4CE2-98A8-1155D884D444"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class UValidatorClass : UValidator, IUValidator
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumUError ValidateModel([In, MarshalAs(UnmanagedType.Interface)] IUModel Model);
    }
}
