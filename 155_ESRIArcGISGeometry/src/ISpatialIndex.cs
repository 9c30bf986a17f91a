// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("6A5CB592-7A80-4B02-A61A-AA6766E1AAFA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISpatialIndex
    {
        /// <summary>
        /// The only member, so this interface's vtable holds just this call after the IUnknown
        /// slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Invalidate();
    }
}
