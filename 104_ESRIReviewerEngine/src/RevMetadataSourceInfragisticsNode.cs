/*
 * Wraps a metadata source as a node of an Infragistics tree, holding a display name, a dataset
 * type and an optional RevMetadataSource. The dataset type chooses the node icon and, together
 * with the group and folder flags, the checkbox style. The checkbox style in turn decides whether
 * the node counts as selectable. The checkbox style is set only when IsGroupNode or IsFolderNode
 * is assigned, so callers set one of them after construction. Disposal tears down the child nodes
 * and appearance objects once.
 */
using System;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Engine
{
    public sealed class RevMetadataSourceInfragisticsNode : UltraTreeNode
    {
        /// <summary>
        /// Guards OnDispose so that its cleanup runs only on the first call.
        /// </summary>
        private bool m_bDisposed = false;
        private string m_sName = "";
        /// <summary>
        /// Always the inverse of m_bGroupNode once either property has been set; before that it is
        /// false while m_bGroupNode starts true.
        /// </summary>
        private bool m_bFolderNode;
        private bool m_bRequireValidation = true;
        private bool m_bGroupNode = true;
        /// <summary>
        /// Fixed by the public constructor. Assigning MetadataSource later changes the icon but not
        /// this value, so SourceType and IsDataset keep the constructor's type.
        /// </summary>
        private esriDatasetType m_eDatasetType = esriDatasetType.esriDTAny;
        /// <summary>
        /// Null until the MetadataSource setter runs; Compare returns false while it is null.
        /// </summary>
        private RevMetadataSource m_revMetadataSource;

        /// <summary>
        /// A default constructor
        /// </summary>
        private RevMetadataSourceInfragisticsNode()
            : base()
        {
            // Only clears the root flag; the name, dataset type and image stay at their field
            // defaults.
            this.IsRootNode = false;
        }

        /// <summary>
        /// A constructor that sets up a RevMetadataSourceInfragisticsNode object
        /// </summary>
        /// <param name="sGroupName"></param>
        /// <param name="bValidationRequired"></param>
        /// <param name="eDatasetType"></param>
        public RevMetadataSourceInfragisticsNode(string sGroupName, bool bValidationRequired,
                                                 esriDatasetType eDatasetType)
            : base()
        {
            m_bRequireValidation = bValidationRequired;
            m_sName = sGroupName;
            // SetImage takes the type as an argument, so it works even though m_eDatasetType is
            // assigned only afterwards.
            SetImage(eDatasetType);
            this.IsRootNode = false;
            m_eDatasetType = eDatasetType;
        }

        protected override void OnDispose()
        {
            if (this.m_bDisposed == false)
            {
                try
                {
                    // Set before the cleanup, so a repeated dispose skips it and goes straight to
                    // base.OnDispose.
                    this.m_bDisposed = true;

                    // Each child node is disposed one by one before the collection is cleared.
                    for (int i = 0; i < this.Nodes.Count; i++)
                    {
                        this.Nodes[i].Dispose();
                    }

                    if (this.Nodes != null)
                    {
                        this.Nodes.Clear();
                    }

                    if (this.LeftImages != null)
                    {
                        this.LeftImages.Dispose();
                    }

                    if (this.RightImages != null)
                    {
                        this.RightImages.Dispose();
                    }

                    // Each appearance on Override is disposed before Override itself. Any
                    // exception in this block is caught, so base.OnDispose below is still reached.
                    this.Override.ActiveNodeAppearance.Dispose();
                    this.Override.NodeAppearance.Dispose();
                    this.Override.ExpandedNodeAppearance.Dispose();
                    this.Override.HotTrackingNodeAppearance.Dispose();
                    this.Override.SelectedNodeAppearance.Dispose();
                    this.Override.Dispose();
                }
                catch (Exception)
                {
                }
            }

            base.OnDispose();
        }

        public override bool IsSelectable
        {
            get
            {
                // Only a plain checkbox makes the node selectable; tri-state nodes are not. For
                // example, a group node of type esriDTAny gets CheckBoxTriState and returns false
                // here.
                return this.Override.NodeStyle == NodeStyle.CheckBox;
            }
        }
        
        /// <summary>
        /// This is a read/write property used to set or get if this node is a group node
        /// </summary>
        public bool IsGroupNode
        {
            get { return m_bGroupNode; }
            set
            {
                // Setting one flag forces the other to the opposite value, then recomputes the
                // checkbox style from the new flags and the stored dataset type.
                m_bGroupNode = value;
                m_bFolderNode = !value;
                SetCheckboxes();
            }
        }

        /// <summary>
        /// This is a read/write property used to set or get if this node is a folder node
        /// </summary>
        public bool IsFolderNode
        {
            get { return m_bFolderNode; }
            set
            {
                // Mirror of IsGroupNode: true here makes the node a non-group, so SetCheckboxes
                // always picks a plain checkbox.
                m_bFolderNode = value;
                m_bGroupNode = !value;
                SetCheckboxes();
            }
        }

        /// <summary>
        /// This is a read/write property used to set or get if this node is a root node
        /// </summary>
        public bool IsRootNode
        {
            get;
            set;
        }

        /// <summary>
        /// A function that returns the name of the stored Source
        /// </summary>
        public string SourceName
        {
            get { return m_sName; }
        }

        /// <summary>
        /// A read-only property that gets the source type
        /// </summary>
        public esriDatasetType SourceType
        {
            get { return m_eDatasetType; }
        }

        /// <summary>
        /// A function that returns the stored  Reviewer metadata source
        /// </summary>
        public RevMetadataSource MetadataSource
        {
            get { return m_revMetadataSource; }
            set
            {
                // Null is rejected rather than stored, so once set, m_revMetadataSource never
                // becomes null again.
                if (value == null)
                {
                    throw new NullReferenceException("Metadata source input was null.");
                }

                m_revMetadataSource = value;

                // The icon follows the source's own type, which may differ from the type given to
                // the constructor.
                this.SetImage(m_revMetadataSource.MetadataSourceType);
            }
        }

        /// <summary>
        /// A function that returns whether the stored source matches the input source by name and type
        /// </summary>
        /// <param name="revMetadataSource"></param>
        /// <returns></returns>
        public bool Compare(RevMetadataSource revMetadataSource)
        {
            if (revMetadataSource == null)
            {
                throw new NullReferenceException("Metadata source input was null.");
            }

            // Checked after the argument check, so a null argument throws even when no source is
            // stored.
            if (null == m_revMetadataSource)
            {
                return false;
            }

            // Names use ordinary string equality, which is case-sensitive: "Roads" and "roads" of
            // the same type do not match. The containing dataset name and type are not compared.
            if (m_revMetadataSource.MetadataSourceName == revMetadataSource.MetadataSourceName &&
                m_revMetadataSource.MetadataSourceType == revMetadataSource.MetadataSourceType)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A function used to set the image for the node based on the source type
        /// </summary>
        /// <param name="eNodeType"></param>
        public void SetImage(esriDatasetType eNodeType)
        {
            // Most types map to their own geodatabase icon. esriDTTool and any unlisted type fall
            // back to the XML file icon, and esriDTToolbox shows a folder.
            switch (eNodeType)
            {
                case esriDatasetType.esriDTAny:
                    this.Override.NodeAppearance.Image = ReviewerEngineDotNet.Geodatabase16;
                    break;
                case esriDatasetType.esriDTFeatureDataset:
                    this.Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseFeatureDataset16;
                    break;
                case esriDatasetType.esriDTFeatureClass:
                    this.Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseFeatureClassPolygon16;
                    break;
                case esriDatasetType.esriDTTable:
                    this.Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseTable16;
                    break;
                case esriDatasetType.esriDTRasterDataset:
                    this.Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseRaster16;
                    break;
                case esriDatasetType.esriDTRelationshipClass:
                    this.Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseRelationship16;
                    break;
                case esriDatasetType.esriDTGeometricNetwork:
                    this.Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseNetworkGeometric16;
                    break;
                case esriDatasetType.esriDTNetworkDataset:
                    this.Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseNetworkDataset16;
                    break;
                case esriDatasetType.esriDTTin:
                    this.Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseTin16;
                    break;
                case esriDatasetType.esriDTTopology:
                    this.Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseTopology16;
                    break;
                case esriDatasetType.esriDTTool:
                    this.Override.NodeAppearance.Image = ReviewerEngineDotNet.XML_File16;
                    break;
                case esriDatasetType.esriDTToolbox:
                    this.Override.NodeAppearance.Image = ReviewerEngineDotNet.Folder16;
                    break;
                case esriDatasetType.esriDTRasterCatalog:
                    this.Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseRasterCatalog16;
                    break;
                case esriDatasetType.esriDTTerrain:
                    this.Override.NodeAppearance.Image = ReviewerEngineDotNet.GeodatabaseTerrain16;
                    break;
                default:              
                    this.Override.NodeAppearance.Image = ReviewerEngineDotNet.XML_File16;
                    break;
            }
        }

        private void SetCheckboxes()
        {
            // A group node gets a tri-state checkbox unless its type is one of the container
            // datasets; folder nodes and container groups get a plain checkbox. For example, a
            // group of type esriDTFeatureDataset gets CheckBox and is therefore selectable.
            if (this.m_bGroupNode && !IsDataset())
            {
                this.Override.NodeStyle = NodeStyle.CheckBoxTriState;
            }
            else
            {
                this.Override.NodeStyle = NodeStyle.CheckBox;
            }
        }

        private bool IsDataset()
        {
            // Lists the container types that switch a group node to a plain checkbox; esriDTAny,
            // feature classes and tables are not among them.
            return m_eDatasetType == esriDatasetType.esriDTFeatureDataset ||
                    m_eDatasetType == esriDatasetType.esriDTMosaicDataset ||
                    m_eDatasetType == esriDatasetType.esriDTNetworkDataset ||
                    m_eDatasetType == esriDatasetType.esriDTRasterDataset ||
                    m_eDatasetType == esriDatasetType.esriDTSchematicDataset;
        }
    }
}
