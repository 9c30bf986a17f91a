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
    /// Creatable COM class that opens an IUModel from a file name, which is passed as a BSTR.
    /// </summary>
    [ComImport, Guid("2F649EFE-A019-490A-9AB4-485E7919DA56"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class UXmiModelFactoryClass : UXmiModelFactory, IUXmiModelFactory
    {
        /// <summary>
        /// This extern InternalCall stub has no managed body. The runtime forwards the call, and a
        /// failing HRESULT arrives as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUModel OpenModel([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }
}
