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
    /// Describes one geometric network: its feature classes, feature dataset, name and keyword, and
    /// a link to an existing Geodatabase network. Its first slot is the FeatureClasses method,
    /// ahead of all properties, and this order must match the native vtable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8F774822-FA5F-4D78-9E00-7A53275A0321"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUGeometricNetwork
    {
        /// <summary>
        /// Returns an IEnumUFeatureClass enumerator from a method call rather than a property
        /// getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUFeatureClass FeatureClasses();

        /// <summary>
        /// Read-write BSTR; the setter's string is marshalled in and freed by the interop layer
        /// after the call.
        /// </summary>
        string ConfigurationKeyword { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        ESRI.ArcGIS.Geodatabase.IGeometricNetwork ExistingGeometricNetwork { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        IUFeatureDataset FeatureDataset { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Name has a setter, unlike ID, which is read-only.
        /// </summary>
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        ESRI.ArcGIS.Geodatabase.esriNetworkType NetworkType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Typed IUNetworkFeatureClass, whose IsOrphanJunction and GeometricNetwork members relate
        /// back to this interface.
        /// </summary>
        IUNetworkFeatureClass OrphanFeatureClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        ESRI.ArcGIS.esriSystem.IPropertySet PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
