// Written from its callers (CDBDesktopUtilities builds the dataset trees of a data model with it).
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using Infragistics.Win.UltraWinTree;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// A dataset of a workspace or data model in a tree: a feature dataset (holding its feature classes as child
    /// nodes), a feature class or a table, keyed and labelled by the dataset name.
    /// </summary>
    [ComVisible(false)]
    public class WorkspaceDatasetNode : UltraTreeNode
    {
        private readonly esriDatasetType m_eDatasetType;
        private readonly esriFeatureType m_eFeatureType;
        private readonly esriGeometryType m_eGeometryType;

        public WorkspaceDatasetNode(string strName, esriDatasetType eDatasetType, esriFeatureType eFeatureType, esriGeometryType eGeometryType, NodeStyle eNodeStyle)
            : base(strName, strName)
        {
            m_eDatasetType = eDatasetType;
            m_eFeatureType = eFeatureType;
            m_eGeometryType = eGeometryType;
            Override.NodeStyle = eNodeStyle;
        }

        /// <summary>
        /// A node for a dataset name of a workspace; a feature class name also gives its feature and geometry
        /// types; any other dataset is taken as simple with no geometry.
        /// </summary>
        public WorkspaceDatasetNode(IDatasetName ipDatasetName, NodeStyle eNodeStyle)
            : this(ipDatasetName.Name, ipDatasetName.Type,
                   ipDatasetName is IFeatureClassName ? ((IFeatureClassName)ipDatasetName).FeatureType : esriFeatureType.esriFTSimple,
                   ipDatasetName is IFeatureClassName ? ((IFeatureClassName)ipDatasetName).ShapeType : esriGeometryType.esriGeometryNull,
                   eNodeStyle)
        {
        }

        public string DatasetName
        {
            get { return Key; }
        }

        public esriDatasetType DatasetType
        {
            get { return m_eDatasetType; }
        }

        public esriFeatureType FeatureType
        {
            get { return m_eFeatureType; }
        }

        public esriGeometryType GeometryType
        {
            get { return m_eGeometryType; }
        }
    }
}
