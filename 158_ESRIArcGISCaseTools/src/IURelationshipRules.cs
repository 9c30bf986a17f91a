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
    /// Index-only collection: unlike the class and dataset collections it has no lookup by ID, and
    /// its item getter is named get_Rule.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("173EC0DF-4F6C-4FF5-8F4D-B23FBEC45C93"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IURelationshipRules
    {
        int RelationshipRuleCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns IURelationshipRule; the int index is passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IURelationshipRule get_Rule([In] int Index);
    }
}
