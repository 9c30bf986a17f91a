// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Same shape as the other collections: count, get by index, get by ID, all returning
    /// IURelationshipClass for items.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5ADC1344-F4E6-47FB-AAC8-652943353AAD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IURelationshipClasses
    {
        int RelationshipClassCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IURelationshipClass get_RelationshipClass([In] int Index);
        /// <summary>
        /// Both lookups share one result type, so code that holds an ID can skip an index scan; the
        /// ID string crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IURelationshipClass get_RelationshipClassByID([In, MarshalAs(UnmanagedType.BStr)] string ID);
    }
}
