// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An IUnknown-based interface whose single property supplies its whole vtable beyond the three
    /// IUnknown slots.
    /// </summary>
    [ComImport, Guid("80AA1CE7-109C-4669-8E4E-E8FEE016DC65"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBold
    {
        /// <summary>
        /// The getter and setter take the first two slots in that order. InternalCall routes each
        /// call into the COM object.
        /// </summary>
        bool State { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
