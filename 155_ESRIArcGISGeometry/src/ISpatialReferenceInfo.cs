// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// IProjection derives from this interface. The four string getters are read-only vtable slots
    /// in this order.
    /// </summary>
    [ComImport, Guid("599996EF-D147-4289-9518-7722A2BE5CFB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISpatialReferenceInfo
    {
        /// <summary>
        /// Each getter returns a BSTR, which the marshaller converts to a managed string.
        /// </summary>
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Alias { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Abbreviation { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Remarks { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
