// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declared apart from IArray, so an IArray reference must be cast to reach Replace.
    /// </summary>
    [ComImport, Guid("BAC9F814-6EDA-43CB-8C10-6A25B40D03AC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IArray2
    {
        /// <summary>
        /// Takes an index and an IUnknown object, the same pairing that IArray.Insert uses.
        /// </summary>
        void Replace([In] int Index, [In, MarshalAs(UnmanagedType.IUnknown)] object unk);
    }
}
