// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("DA069018-751E-4963-8775-990008AB6AD4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IESRISpatialReferenceGEN
    {
        /// <summary>
        /// Returns nothing directly: the text comes back through str as a BSTR converted to a
        /// managed string, and cBytesWrote carries a count set by the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportToESRISpatialReference([MarshalAs(UnmanagedType.BStr)] out string str, out int cBytesWrote);
    }
}
