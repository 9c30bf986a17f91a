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
    /// There are eighteen read-write properties, each a get/set pair in declaration order, so the
    /// interface fills 36 vtable slots after IUnknown. Property k (from 0) uses slot 3+2k for its
    /// getter and 4+2k for its setter, which puts ItemProperties at slots 37 and 38. DispIds follow
    /// 1610678272+2k, so Title, at k = 6, carries 1610678284; calls still route by slot, not by
    /// DispId.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D9CF245F-FB80-402C-A42F-B6F53FFCACF7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IItemInfo
    {
        /// <summary>
        /// Every string property here marshals as a BSTR in both directions, and a null managed
        /// string crosses as a null BSTR.
        /// </summary>
        [DispId(1610678272)]
        string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// GUID is a BSTR string here, not a System.Guid, so the managed side does no format check
        /// before the value reaches the native setter.
        /// </summary>
        [DispId(1610678274)]
        string GUID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Type sits at k = 2, in slots 7 and 8. Keeping the declaration order keeps each name
        /// bound to its own accessors.
        /// </summary>
        [DispId(1610678276)]
        string Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// TypeKeywords, TypeInfo and Tags all carry IStringArray interface pointers rather than
        /// managed arrays, so callers build and read them through that interface.
        /// </summary>
        [DispId(1610678278)]
        ESRI.ArcGIS.esriSystem.IStringArray TypeKeywords { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(1610678280)]
        ESRI.ArcGIS.esriSystem.IStringArray TypeInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// CatalogPath is a BSTR like the other text fields, and its DispId 1610678282 matches
        /// 1610678272 + 2*5.
        /// </summary>
        [DispId(1610678282)]
        string CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1610678284)]
        string Title { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Description directly follows Title. The two differ in slots (17 and 18 versus 15 and 16)
        /// and in DispId.
        /// </summary>
        [DispId(1610678286)]
        string Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Tags, at k = 8, uses slots 19 and 20. Its setter passes an IStringArray interface
        /// pointer marked [In], so data flows only toward the callee.
        /// </summary>
        [DispId(1610678288)]
        ESRI.ArcGIS.esriSystem.IStringArray Tags { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Snippet and URL are plain BSTR properties, and the managed side performs no length or
        /// format validation on either.
        /// </summary>
        [DispId(1610678290)]
        string Snippet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1610678292)]
        string URL { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// LastModifiedTime is an object marshalled as a VARIANT. Assigning a boxed DateTime sends
        /// VT_DATE, and the getter returns whatever variant the native side hands back, boxed.
        /// </summary>
        [DispId(1610678294)]
        object LastModifiedTime { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// Extent and SpatialReference carry IEnvelope and ISpatialReference pointers, and setting
        /// either one to null passes a null interface pointer.
        /// </summary>
        [DispId(1610678296)]
        ESRI.ArcGIS.Geometry.IEnvelope Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(1610678298)]
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// ThumbnailInfo, at k = 14, uses slots 31 and 32. DocumentationInfo, right after it, uses
        /// slots 33 and 34.
        /// </summary>
        [DispId(1610678300)]
        IThumbnailInfo ThumbnailInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(1610678302)]
        IDocumentationInfo DocumentationInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// AccessConstraints, at k = 16 with DispId 1610678304, is the last string property before
        /// ItemProperties.
        /// </summary>
        [DispId(1610678304)]
        string AccessConstraints { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// ItemProperties is the last member, with its getter at slot 37 and its setter at 38. Any
        /// new member would have to go after it to leave earlier slots unchanged.
        /// </summary>
        [DispId(1610678306)]
        ESRI.ArcGIS.esriSystem.IPropertySet ItemProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
    }
}
