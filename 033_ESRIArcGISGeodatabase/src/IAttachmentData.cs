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
    /// Based on IUnknown, so each member maps to a vtable slot in declaration order. A member added
    /// above MinNamespaceSupported would shift its slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DD31DC52-C577-4216-9D1D-B82D98245859"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAttachmentData
    {
        /// <summary>
        /// Read-only. The BSTR result arrives as a managed string, and no setter is declared.
        /// </summary>
        string MinNamespaceSupported { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
