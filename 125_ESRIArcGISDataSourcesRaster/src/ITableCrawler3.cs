// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// This interface repeats the members of ITableCrawler2 and adds four more. It is a separate
    /// IUnknown interface rather than a derived one, so its vtable slots follow only the
    /// declaration order here.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4A82C174-DBC8-46B3-8182-CA348F21E2AB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITableCrawler3
    {
        /// <summary>
        /// This property is write-only, as in ITableCrawler2, and has no getter slot to read the
        /// value back.
        /// </summary>
        esriCrawlerDataSourceType CrawlerItemType { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        IQueryFilter QueryFilter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Here the setter is declared before the getter, unlike QueryFilter above. Slots follow
        /// the declaration order, so swapping the two accessors would call the wrong native method.
        /// </summary>
        ISelectionSet SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        ITable Table { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        string SourceField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// This property uses the same setter-first order as SelectionSet, and that order must be
        /// kept when editing.
        /// </summary>
        string GroupField { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        string TimeStampField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        bool OrderByGroup { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// A BSTR field name, marshalled like the other string fields.
        /// </summary>
        string BlockField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A plain 32-bit int passed by value. Nothing on this side bounds it, so zero or negative
        /// values reach the native object unchanged.
        /// </summary>
        int MaximumMergeItemsCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The mosaic dataset travels as an interface pointer; assigning null passes a null
        /// pointer.
        /// </summary>
        IMosaicDataset MosaicDataset { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Only a getter slot exists, so .NET code can query this value but cannot assign it.
        /// </summary>
        bool HasThumbnail { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
