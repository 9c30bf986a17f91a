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
    /// Mixes settable links to existing Geodatabase objects with read-only model data; each getter
    /// and setter pair takes two consecutive vtable slots, getter first.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("294C203C-5329-42C1-B832-E0214DCF16AC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUFeatureDataset
    {
        /// <summary>
        /// Read-write; the setter hands over a Geodatabase IFeatureDataset as an interface pointer.
        /// </summary>
        IFeatureDataset ExistingFeatureDataset { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        ISpatialReference2 SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Takes the candidate class as IUFeatureClass and returns an INamedSet, the same return
        /// type as IUWorkspace.CompatibleFeatureClasses, which takes an IUTable instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INamedSet CompatibleFeatureClasses([In, MarshalAs(UnmanagedType.Interface)] IUFeatureClass pFeatureClass);
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Fully qualified to the esriSystem IPropertySet, like the other PropertySet getters in
        /// these interfaces.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IPropertySet PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
