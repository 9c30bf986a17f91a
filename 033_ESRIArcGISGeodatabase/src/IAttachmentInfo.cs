// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The vtable starts right after IUnknown's three slots, and this single getter takes the first
    /// one. Inserting a member before it would move it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("753B2E07-AC01-4A4E-BAE5-7B4AD91A04B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAttachmentInfo
    {
        /// <summary>
        /// Getter only. Interop turns the returned BSTR into a managed string.
        /// </summary>
        string MinNamespaceSupported { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
