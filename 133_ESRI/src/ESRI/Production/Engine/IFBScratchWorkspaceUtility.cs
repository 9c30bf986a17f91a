// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The scratch workspace a feature-builder interpreter builds its geometries in.
    /// </summary>
    [Guid("88C5A454-F102-4BDA-B777-2123F04B99BC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFBScratchWorkspaceUtility
    {
        /// <summary>
        /// Workspace, Polygons, Polylines, Points and Topology each have a Temp counterpart of the
        /// same type declared after them.
        /// </summary>
        IWorkspace Workspace { get; }
        IWorkspace TempWorkspace { get; }
        IFeatureClass Polygons { get; }
        IFeatureClass Polylines { get; }
        IFeatureClass Points { get; }
        ITopology Topology { get; }
        IFeatureClass TempPolygons { get; }
        IFeatureClass TempPolylines { get; }
        IFeatureClass TempPoints { get; }
        ITopology TempTopology { get; }
        ISpatialReference SpatialReference { get; }
        bool IsScratchWorkspace(IWorkspace ipWorkspace);
        /// <summary>
        /// Returns a pltsFBFeatureDatasetState rather than a bool, so callers compare the result
        /// against that enum's members instead of testing it as true or false.
        /// </summary>
        pltsFBFeatureDatasetState IsWorkspaceEditable();
        IWorkspace GetFBWorkspace();
        void Clear();
        /// <summary>
        /// The dataset's names come back only through the out property set, which the call always
        /// assigns; the method itself returns nothing.
        /// </summary>
        void GetDatasetInfo(IFeatureDataset ipFeatureDataset, out IPropertySet ipNames);
        void AddScratchPoint(IFBPointProperties ipPointProperties, string strName);
        void Reset();
    }
}
