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
    /// Read-only COM view of an XML index definition: its index type, the tags it includes, the
    /// tags it excludes, and a description, each fetched through an extern getter.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3C0D9C59-282D-4EA1-AF2B-4F6AC8FEB132"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXMLIndexEdit
    {
        esriXMLIndexType XMLIndexType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// IncludedTags and ExcludedTags return separate objects of the same IXMLIndexTags type, so
        /// a caller must read each one on its own.
        /// </summary>
        IXMLIndexTags IncludedTags { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IXMLIndexTags ExcludedTags { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
