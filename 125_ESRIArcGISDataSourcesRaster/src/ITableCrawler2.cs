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
    /// Crawler settings exposed as COM properties. Member order defines the vtable slots, so the
    /// order of declarations here is part of the binary contract.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C101AF89-6D4B-4480-81CD-244AEF0FAABD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITableCrawler2
    {
        /// <summary>
        /// This property has only a setter. .NET code can assign the crawler item type but has no
        /// accessor to read it back.
        /// </summary>
        esriCrawlerDataSourceType CrawlerItemType { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// QueryFilter and SelectionSet below are both exchanged as COM interface pointers.
        /// Assigning null passes a null pointer.
        /// </summary>
        IQueryFilter QueryFilter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        ISelectionSet SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        ITable Table { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Field names are BSTR strings. SourceField, GroupField and TimeStampField each have their
        /// own getter slot and setter slot, getter first.
        /// </summary>
        string SourceField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string GroupField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string TimeStampField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A Boolean flag with a getter and a setter. No MarshalAs is given, so the default COM
        /// interop marshalling for bool applies.
        /// </summary>
        bool OrderByGroup { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
