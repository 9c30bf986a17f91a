/*
 * Represents one entry in the metadata source tree: a directory, a geodatabase dataset or a
 * selectable source, with an optional RevMetadataSource and the dataset type it was built for. The
 * constructor and the MetadataSource setter both pick the node icon through SetImage. The
 * IsGroupNode and IsFolderNode setters keep the two flags opposite and re-derive the checkbox
 * style through SetCheckboxes and IsDataset, and that style in turn decides IsSelectable. Compare
 * lets a tree search match a node against a source by name and type, and OnDispose releases child
 * nodes and appearance objects once.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Reviewer.Engine
{
    public sealed class RevMetadataSourceInfragisticsNode : UltraTreeNode
    {
        /// <summary>
        /// Set at the start of the first OnDispose pass, so a repeated dispose skips the cleanup
        /// and only reaches base.OnDispose.
        /// </summary>
        private bool m_bDisposed = false;
        private bool m_bFolderNode = false;
        private RevMetadataSource m_revMetadataSource = null;
        private string m_sName = "";
        private bool m_bRequireValidation = true;
        /// <summary>
        /// Starts true while m_bFolderNode starts false, but no checkbox style is applied from
        /// these defaults; SetCheckboxes runs only when one of the two setters is used.
        /// </summary>
        private bool m_bGroupNode = true;
        /// <summary>
        /// Only the public constructor assigns this. IsDataset reads it to choose the checkbox
        /// style, so a node built with the private constructor keeps esriDTAny.
        /// </summary>
        private esriDatasetType m_eDatasetType = esriDatasetType.esriDTAny;

        /// <summary>
        /// Leaves the name empty and the dataset type at esriDTAny, and sets no image.
        /// </summary>
        private RevMetadataSourceInfragisticsNode()
            : base()
        {
            IsRootNode = false;
        }

        //Constructor
        public RevMetadataSourceInfragisticsNode(string sGroupName, bool bValidationRequired, esriDatasetType eDatasetType)
            : base()
        {
            m_bRequireValidation = bValidationRequired;
            m_sName = sGroupName;
            // SetImage uses only its argument, so it can run before m_eDatasetType is stored;
            // assigning a MetadataSource later replaces the icon chosen here.
            SetImage(eDatasetType);
            IsRootNode = false;
            m_eDatasetType = eDatasetType;
        }

        protected override void OnDispose()
        {
            if (m_bDisposed == false)
            {
                try
                {
                    m_bDisposed = true;
                    // Child nodes are disposed before the collection is cleared. The catch wraps
                    // every step below, so the first failure ends the remaining cleanup, but
                    // base.OnDispose still runs.
                    for (int i = 0; i < Nodes.Count; i++)
                    {
                        Nodes[i].Dispose();
                    }
                    if (Nodes != null)
                    {
                        Nodes.Clear();
                    }
                    if (LeftImages != null)
                    {
                        LeftImages.Dispose();
                    }
                    if (RightImages != null)
                    {
                        RightImages.Dispose();
                    }
                    Override.ActiveNodeAppearance.Dispose();
                    Override.NodeAppearance.Dispose();
                    Override.ExpandedNodeAppearance.Dispose();
                    Override.HotTrackingNodeAppearance.Dispose();
                    Override.SelectedNodeAppearance.Dispose();
                    Override.Dispose();
                }
                catch (Exception) { }
            }
            base.OnDispose();
        }

        /// <summary>
        /// True only for the plain CheckBox style, which SetCheckboxes gives to folder nodes,
        /// non-group nodes and group nodes whose type is a container dataset; tri-state group nodes
        /// return false.
        /// </summary>
        public override bool IsSelectable
        {
            // can't select root node, also can't select group nodes
            get { return Override.NodeStyle == NodeStyle.CheckBox; }
        }

        public bool IsGroupNode
        {
            get { return m_bGroupNode; }
            // Setting either flag forces the other to its opposite, so after any setter a node is
            // exactly one of group or folder, and the checkbox style is re-derived each time.
            set
            {
                m_bGroupNode = value;
                m_bFolderNode = !value;
                SetCheckboxes();
            }
        }

        public bool IsFolderNode
        {
            get { return m_bFolderNode; }
            set
            {
                // Setting this to true makes the node a non-group node, which always yields a
                // plain CheckBox.
                m_bFolderNode = value;
                m_bGroupNode = !value;
                SetCheckboxes();
            }
        }

        public bool IsRootNode { get; set; }

        public string SourceName
        {
            get { return m_sName; }
        }

        public esriDatasetType SourceType
        {
            get { return m_eDatasetType; }
        }

        public RevMetadataSource MetadataSource
        {
            get { return m_revMetadataSource; }
            set
            {
                // A null source throws NullReferenceException instead of clearing the node. On
                // success the icon follows the source's MetadataSourceType, not the type given to
                // the constructor.
                if (value == null)
                {
                    throw new NullReferenceException("Metadata source input was null.");
                }
                m_revMetadataSource = value;
                SetImage(m_revMetadataSource.MetadataSourceType);
            }
        }

        /// <summary>
        /// Returns true when the attached source has the same MetadataSourceName and
        /// MetadataSourceType as the argument; no other fields are compared. Names use string
        /// equality, so case must match. A node without a source never matches, and a null argument
        /// throws.
        /// </summary>
        public bool Compare(RevMetadataSource revMetadataSource)
        {
            if (revMetadataSource == null)
            {
                throw new NullReferenceException("Metadata source input was null.");
            }
            if (m_revMetadataSource == null)
            {
                return false;
            }
            if (m_revMetadataSource.MetadataSourceName == revMetadataSource.MetadataSourceName &&
                m_revMetadataSource.MetadataSourceType == revMetadataSource.MetadataSourceType)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Maps a dataset type to an icon from ReviewerEngineDotNet. Types without a case, such as
        /// esriDTText, fall back to the same XML file icon used for esriDTTool.
        /// </summary>
        public void SetImage(esriDatasetType eNodeType)
        {
            esriDatasetType nodeType = eNodeType;

            switch (nodeType)
            {
                case esriDatasetType.esriDTAny:
                    {
                        Override.NodeAppearance.Image = ReviewerEngineDotNet.Geodatabase16;
                        break;
                    }
                case esriDatasetType.esriDTFeatureDataset:
                    {
                        Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseFeatureDataset16;
                        break;
                    }
                // Feature classes get the polygon icon whatever their geometry.
                case esriDatasetType.esriDTFeatureClass:
                    {
                        Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseFeatureClassPolygon16;
                        break;
                    }
                case esriDatasetType.esriDTTable:
                    {
                        Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseTable16;
                        break;
                    }
                case esriDatasetType.esriDTRasterDataset:
                    {
                        Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseRaster16;
                        break;
                    }
                case esriDatasetType.esriDTRelationshipClass:
                    {
                        Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseRelationship16;
                        break;
                    }
                case esriDatasetType.esriDTGeometricNetwork:
                    {
                        Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseNetworkGeometric16;
                        break;
                    }
                case esriDatasetType.esriDTNetworkDataset:
                    {
                        Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseNetworkDataset16;
                        break;
                    }
                case esriDatasetType.esriDTTin:
                    {
                        Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseTin16;
                        break;
                    }
                case esriDatasetType.esriDTTopology:
                    {
                        Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseTopology16;
                        break;
                    }
                case esriDatasetType.esriDTTool:
                    {
                        Override.NodeAppearance.Image = ReviewerEngineDotNet.XML_File16;
                        break;
                    }
                // Toolbox is the type the tree gives directory nodes, which is why it maps to the
                // folder icon.
                case esriDatasetType.esriDTToolbox:
                    {
                        Override.NodeAppearance.Image = ReviewerEngineDotNet.Folder16;
                        break;
                    }
                case esriDatasetType.esriDTRasterCatalog:
                    {
                        Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseRasterCatalog16;
                        break;
                    }
                case esriDatasetType.esriDTTerrain:
                    {
                        Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseTerrain16;
                        break;
                    }
                default:
                    {
                        Override.NodeAppearance.Image = ReviewerEngineDotNet.XML_File16;
                        break;
                    }
            }
        }

        /// <summary>
        /// A directory group node (esriDTToolbox) becomes tri-state. A feature dataset group node
        /// gets a plain checkbox, because IsDataset is true for it. Folder and non-group nodes
        /// always get a plain checkbox.
        /// </summary>
        private void SetCheckboxes()
        {
            if ((m_bGroupNode) && (!IsDataset()))
            {
                Override.NodeStyle = NodeStyle.CheckBoxTriState;
            }
            else
            {
                Override.NodeStyle = NodeStyle.CheckBox;
            }
        }

        /// <summary>
        /// These five container types keep a plain, selectable checkbox even when the node is a
        /// group node.
        /// </summary>
        private bool IsDataset()
        {
            return ((m_eDatasetType == esriDatasetType.esriDTFeatureDataset) ||
                    (m_eDatasetType == esriDatasetType.esriDTMosaicDataset) ||
                    (m_eDatasetType == esriDatasetType.esriDTNetworkDataset) ||
                    (m_eDatasetType == esriDatasetType.esriDTRasterDataset) ||
                    (m_eDatasetType == esriDatasetType.esriDTSchematicDataset));
        }
    }
}
