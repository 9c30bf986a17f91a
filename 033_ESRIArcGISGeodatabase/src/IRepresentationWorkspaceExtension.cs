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
    /// Queries a workspace extension about representations of a given feature class: one method
    /// lists their dataset names, the other says whether any exist. Both take the feature class as
    /// an argument, written as get_ methods the way COM indexed property getters appear in C#.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F15F00CB-9802-402D-813F-FB061E0C7A1F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRepresentationWorkspaceExtension
    {
        /// <summary>
        /// The argument has no MarshalAs, so default interface marshaling passes the IFeatureClass
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IEnumDatasetName get_FeatureClassRepresentationNames(IFeatureClass FeatureClass);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_FeatureClassHasRepresentations(IFeatureClass FeatureClass);
    }
}
