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
    /// Creatable COM class with no managed code: every member is an extern InternalCall stub, so
    /// the runtime forwards each call to the COM object behind IURepModelFactory. Connect takes
    /// database, user and password strings, ModelNames returns an IEnumBSTR of names, and
    /// ModelVersion and OpenModel each take a model name.
    /// </summary>
    [ComImport, Guid("E63E6DF1-59B8-4EA4-9B4F-D534D3CEDDE6"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class URepModelFactoryClass : URepModelFactory, IURepModelFactory
    {
        /// <summary>
        /// Each string goes across as a BSTR. A failing HRESULT is thrown as a COMException, so the
        /// bool is the method's own result and not an error code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Connect([In, MarshalAs(UnmanagedType.BStr)] string Database, [In, MarshalAs(UnmanagedType.BStr)] string User, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IEnumBSTR ModelNames();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriUMLModelVersion ModelVersion([In, MarshalAs(UnmanagedType.BStr)] string ModelName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUModel OpenModel([In, MarshalAs(UnmanagedType.BStr)] string ModelName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
    }
}
