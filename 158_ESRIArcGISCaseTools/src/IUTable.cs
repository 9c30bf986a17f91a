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
    /// Model table: identity (ID, names, alias), links to its feature interface, class extension,
    /// workspace, subtype field and relationship classes, plus a settable configuration keyword and
    /// existing Geodatabase table. ID comes first, ahead of the alphabetical run that follows, and
    /// that order must stay as the native vtable expects.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("157108E4-BD16-4D48-BAE9-8132F2A08FAB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUTable
    {
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        string AliasName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        IUCOMClass ClassExtension { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        string ConfigurationKeyword { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Two slots, get then set; the setter takes a Geodatabase ITable as an interface pointer.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.ITable ExistingTable { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Returns IUFeature, whose FeatureClass getter leads back to an IUTable.
        /// </summary>
        IUFeature Feature { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// VARIANT_BOOL mapped to bool.
        /// </summary>
        bool IsAbstract { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        string ModelName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string PhysicalName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        ESRI.ArcGIS.esriSystem.IPropertySet PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// A property that returns an enumerator, unlike IUGeometricNetwork.FeatureClasses, which
        /// is a method.
        /// </summary>
        IEnumURelationshipClass RelationshipClasses { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        IUField SubtypeField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns the same IUWorkspace type as IUModel.Workspace.
        /// </summary>
        IUWorkspace Workspace { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
