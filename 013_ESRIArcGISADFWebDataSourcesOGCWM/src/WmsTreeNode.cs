/*
 * Holds the description of one WMS layer as public fields on a Windows Forms tree node, so that a
 * layer hierarchy can be built as a TreeNode tree and carried through .NET runtime serialization.
 * GetObjectData writes every field, plus the inherited Tag, Name, Text, Checked and ToolTipText,
 * under fixed keys. It then adds each child node under a key of its own. The serialization
 * constructor reads the same keys back and reattaches any WmsTreeNode values it finds as children.
 * CopyProperties copies the same set of values onto another node, without its children, so a field
 * added here must be handled in all three places.
 */
using System;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService
{
    #region class WmsTreeNode
    /// <summary>
    /// Serializable tree node describing a WMS layer.
    /// </summary> 
    [Serializable()]
    internal class WmsTreeNode : TreeNode, System.Runtime.Serialization.ISerializable
    {
        #region Serializable TreeView variables

        /// <summary>
        /// Numeric layer identifier. GetObjectData also builds the keys of this node's child
        /// entries from it, so two children of the same parent never share a key.
        /// </summary>
        public int LayerID;
        /// <summary>
        /// Serialized and copied like the other fields. Nothing in this class sets it from the
        /// Nodes collection, so it can disagree with whether children exist.
        /// </summary>
        public bool isParent = false;
        /// <summary>
        /// Version kept as two doubles, a number and a revision. They start at 1.1 and 0.0 until
        /// assigned and round-trip as doubles, not strings.
        /// </summary>
        public double WmsVersionNumber = 1.1;
        public Double WmsVersionRevision = 0.0;
        public String ParentName = String.Empty;
        public String WmsVersion = String.Empty;
        public String Title = String.Empty;
        public String Abstract = String.Empty;
        /// <summary>
        /// These four flags are strings that default to "0" rather than empty, so a node never
        /// filled in still carries a value for each.
        /// </summary>
        public String Queryable = "0";
        public String Opaque = "0";
        public String NoSubsets = "0";
        public String Cascaded = "0";
        /// <summary>
        /// From here on every coordinate, size, scale and style value is kept as an unparsed
        /// string, empty until assigned. No conversion to numbers happens anywhere in this class.
        /// </summary>
        public String BoundingBoxCRS = String.Empty;
        public String BoundingBoxSRS = String.Empty;
        public String CRS = String.Empty;
        public String SRS = String.Empty;
        public String LatLonBoundingBoxMinX = String.Empty;
        public String LatLonBoundingBoxMinY = String.Empty;
        public String LatLonBoundingBoxMaxX = String.Empty;
        public String LatLonBoundingBoxMaxY = String.Empty;
        public String BoundingBoxMinX = String.Empty;
        public String BoundingBoxMinY = String.Empty;
        public String BoundingBoxMaxX = String.Empty;
        public String BoundingBoxMaxY = String.Empty;
        public String fixedWidth = String.Empty;
        public String fixedHeight = String.Empty;
        public String ResX = String.Empty;
        public String ResY = String.Empty;
        public String ExtentName = String.Empty;
        public String ExtentDefault = String.Empty;
        public String ExtentNearestValue = String.Empty;
        public String ExtentMultipleValues = String.Empty;
        public String ExtentCurrent = String.Empty;
        public String DimensionName = String.Empty;
        public String DimensionUnits = String.Empty;
        public String DimensionUnitSymbol = String.Empty;
        public String LayerLimit = String.Empty;
        public String MaxWidth = String.Empty;
        public String MaxHeight = String.Empty;
        public String StyleName = String.Empty;
        public String StyleTitle = String.Empty;
        public String StyleFormat = String.Empty;
        public String StyleAbstract = String.Empty;
        public String LegendURLWidth = String.Empty;
        public String LegendURLHeight = String.Empty;
        public String LegendURLFormat = String.Empty;
        public String LegendURLOnlineResource = String.Empty;
        public String LegendURLOnlineResourceType = String.Empty;
        public String LegendURLOnlineResourceLink = String.Empty;
        public String GetMapFormat = String.Empty;
        public String WMT_MS_CapabilitiesVersion = String.Empty;
        public String WMT_MS_CapabilitiesUpdateSequence = String.Empty;
        public String ScaleHintMin = String.Empty;
        public String ScaleHintMax = String.Empty;
        public String MinScaleDenominator = String.Empty;
        public String MaxScaleDenominator = String.Empty;
        #endregion

        /// <summary>
        /// Creates a node with every field at its default value. Callers fill in the fields after
        /// construction.
        /// </summary>
        public WmsTreeNode() : base() { }

        #region ISerializable Members
        /// <summary>
        /// Callers must hold the serialization-formatter permission at link time. Writes the node's
        /// state into info for the formatter, one entry per value.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Rejects a null info before any AddValue call.
            if (info == null)
                throw new System.ArgumentNullException("info");

            // Tag is written as an object, but the deserialization constructor casts it back to
            // string. Only a string or null Tag survives a round trip.
            info.AddValue("Tag", (object)this.Tag);
            info.AddValue("LayerID", (object)this.LayerID);
            info.AddValue("Name", (object)this.Name);
            info.AddValue("isParent", (object)this.isParent);
            info.AddValue("ParentName", (object)this.ParentName);
            info.AddValue("WmsVersion", (object)this.WmsVersion);
            info.AddValue("WmsVersionNumber", (object)this.WmsVersionNumber);
            info.AddValue("WmsVersionRevision", (object)this.WmsVersionRevision);
            info.AddValue("Title", (object)this.Title);
            info.AddValue("Text", (object)this.Text);
            info.AddValue("Checked", (object)this.Checked);
            info.AddValue("ToolTipText", (object)this.ToolTipText);
            info.AddValue("Abstract", (object)this.Abstract);
            info.AddValue("Queryable", (object)this.Queryable);
            info.AddValue("Opaque", (object)this.Opaque);
            info.AddValue("NoSubsets", (object)this.NoSubsets);
            info.AddValue("Cascaded", (object)this.Cascaded);
            info.AddValue("BoundingBoxCRS", (object)this.BoundingBoxCRS);
            info.AddValue("BoundingBoxSRS", (object)this.BoundingBoxSRS);
            info.AddValue("CRS", (object)this.CRS);
            info.AddValue("SRS", (object)this.SRS);
            info.AddValue("LatLonBoundingBoxMinX", (object)this.LatLonBoundingBoxMinX);
            info.AddValue("LatLonBoundingBoxMinY", (object)this.LatLonBoundingBoxMinY);
            info.AddValue("LatLonBoundingBoxMaxX", (object)this.LatLonBoundingBoxMaxX);
            info.AddValue("LatLonBoundingBoxMaxY", (object)this.LatLonBoundingBoxMaxY);
            info.AddValue("BoundingBoxMinX", (object)this.BoundingBoxMinX);
            info.AddValue("BoundingBoxMinY", (object)this.BoundingBoxMinY);
            info.AddValue("BoundingBoxMaxX", (object)this.BoundingBoxMaxX);
            info.AddValue("BoundingBoxMaxY", (object)this.BoundingBoxMaxY);
            info.AddValue("fixedWidth", (object)this.fixedWidth);
            info.AddValue("fixedHeight", (object)this.fixedHeight);
            info.AddValue("ResX", (object)this.ResX);
            info.AddValue("ResY", (object)this.ResY);
            info.AddValue("ExtentName", (object)this.ExtentName);
            info.AddValue("ExtentDefault", (object)this.ExtentDefault);
            info.AddValue("ExtentNearestValue", (object)this.ExtentNearestValue);
            info.AddValue("ExtentMultipleValues", (object)this.ExtentMultipleValues);
            info.AddValue("ExtentCurrent", (object)this.ExtentCurrent);
            info.AddValue("DimensionName", (object)this.DimensionName);
            info.AddValue("DimensionUnits", (object)this.DimensionUnits);
            info.AddValue("DimensionUnitSymbol", (object)this.DimensionUnitSymbol);
            info.AddValue("LayerLimit", (object)this.LayerLimit);
            info.AddValue("MaxWidth", (object)this.MaxWidth);
            info.AddValue("MaxHeight", (object)this.MaxHeight);
            info.AddValue("StyleName", (object)this.StyleName);
            info.AddValue("StyleTitle", (object)this.StyleTitle);
            info.AddValue("StyleFormat", (object)this.StyleFormat);
            info.AddValue("StyleAbstract", (object)this.StyleAbstract);
            info.AddValue("LegendURLWidth", (object)this.LegendURLWidth);
            info.AddValue("LegendURLHeight", (object)this.LegendURLHeight);
            info.AddValue("LegendURLFormat", (object)this.LegendURLFormat);
            info.AddValue("LegendURLOnlineResource", (object)this.LegendURLOnlineResource);
            info.AddValue("LegendURLOnlineResourceType", (object)this.LegendURLOnlineResourceType);
            info.AddValue("LegendURLOnlineResourceLink", (object)this.LegendURLOnlineResourceLink);
            info.AddValue("GetMapFormat", (object)this.GetMapFormat);
            info.AddValue("WMT_MS_CapabilitiesVersion", (object)this.WMT_MS_CapabilitiesVersion);
            info.AddValue("WMT_MS_CapabilitiesUpdateSequence", (object)this.WMT_MS_CapabilitiesUpdateSequence);
            info.AddValue("ScaleHintMin", (object)this.ScaleHintMin);
            info.AddValue("ScaleHintMax", (object)this.ScaleHintMax);
            info.AddValue("MinScaleDenominator", (object)this.MinScaleDenominator);
            info.AddValue("MaxScaleDenominator", (object)this.MaxScaleDenominator);

            // check for child nodes
            bool hasChildrenNodes = this.Nodes != null && this.Nodes.Count > 0 ? true : false;
            // Written even when false, because the constructor reads this entry unconditionally
            // before deciding whether to look for children.
            info.AddValue("hasChildrenNodes", hasChildrenNodes);
            if (hasChildrenNodes)
            {
                // write out child nodes, each serialized recursively
                int i = 0;
                String childKey = String.Empty;
                // The loop variable is typed WmsTreeNode, so every child must be one. A plain
                // TreeNode in Nodes makes the implicit cast throw InvalidCastException.
                foreach (WmsTreeNode oChild in this.Nodes)
                {
                    // Each key combines this node's LayerID with the child's position. For LayerID
                    // 7, the first two children go under "LayerID_7_0" and "LayerID_7_1". The
                    // child object itself is the value, so the formatter serializes it through
                    // this same method, recursing down the tree.
                    childKey = String.Format("LayerID_{0}_{1}",LayerID,i);
                    info.AddValue(childKey, (object)oChild);
                    i++;
                }
            }
        }
        #endregion
        #region CopyProperties
        /// <summary>
        /// Copies every value GetObjectData writes except the child nodes, assigning through the
        /// passed reference. The target must already exist; a null one throws
        /// NullReferenceException on the first assignment. Tag and the strings are reference
        /// assignments, so both nodes share the same Tag object.
        /// </summary>
        internal void CopyProperties(ref WmsTreeNode WmsTreeNodeCopy)
        {
            WmsTreeNodeCopy.Tag = this.Tag;
            WmsTreeNodeCopy.LayerID = this.LayerID;
            WmsTreeNodeCopy.Name = this.Name;
            WmsTreeNodeCopy.isParent = this.isParent;
            WmsTreeNodeCopy.ParentName = this.ParentName;
            WmsTreeNodeCopy.WmsVersion = this.WmsVersion;
            WmsTreeNodeCopy.WmsVersionNumber = this.WmsVersionNumber;
            WmsTreeNodeCopy.WmsVersionRevision = this.WmsVersionRevision;
            WmsTreeNodeCopy.Title = this.Title;
            WmsTreeNodeCopy.Text = this.Text;
            WmsTreeNodeCopy.Checked = this.Checked;
            WmsTreeNodeCopy.ToolTipText = this.ToolTipText;
            WmsTreeNodeCopy.Abstract = this.Abstract;
            WmsTreeNodeCopy.Queryable = this.Queryable;
            WmsTreeNodeCopy.Opaque = this.Opaque;
            WmsTreeNodeCopy.NoSubsets = this.NoSubsets;
            WmsTreeNodeCopy.Cascaded = this.Cascaded;
            WmsTreeNodeCopy.BoundingBoxCRS = this.BoundingBoxCRS;
            WmsTreeNodeCopy.BoundingBoxSRS = this.BoundingBoxSRS;
            WmsTreeNodeCopy.CRS = this.CRS;
            WmsTreeNodeCopy.SRS = this.SRS;
            WmsTreeNodeCopy.LatLonBoundingBoxMinX = this.LatLonBoundingBoxMinX;
            WmsTreeNodeCopy.LatLonBoundingBoxMinY = this.LatLonBoundingBoxMinY;
            WmsTreeNodeCopy.LatLonBoundingBoxMaxX = this.LatLonBoundingBoxMaxX;
            WmsTreeNodeCopy.LatLonBoundingBoxMaxY = this.LatLonBoundingBoxMaxY;
            WmsTreeNodeCopy.BoundingBoxMinX = this.BoundingBoxMinX;
            WmsTreeNodeCopy.BoundingBoxMinY = this.BoundingBoxMinY;
            WmsTreeNodeCopy.BoundingBoxMaxX = this.BoundingBoxMaxX;
            WmsTreeNodeCopy.BoundingBoxMaxY = this.BoundingBoxMaxY;
            WmsTreeNodeCopy.fixedWidth = this.fixedWidth;
            WmsTreeNodeCopy.fixedHeight = this.fixedHeight;
            WmsTreeNodeCopy.ResX = this.ResX;
            WmsTreeNodeCopy.ResY = this.ResY;
            WmsTreeNodeCopy.ExtentName = this.ExtentName;
            WmsTreeNodeCopy.ExtentDefault = this.ExtentDefault;
            WmsTreeNodeCopy.ExtentNearestValue = this.ExtentNearestValue;
            WmsTreeNodeCopy.ExtentMultipleValues = this.ExtentMultipleValues;
            WmsTreeNodeCopy.ExtentCurrent = this.ExtentCurrent;
            WmsTreeNodeCopy.DimensionName = this.DimensionName;
            WmsTreeNodeCopy.DimensionUnits = this.DimensionUnits;
            WmsTreeNodeCopy.DimensionUnitSymbol = this.DimensionUnitSymbol;
            WmsTreeNodeCopy.LayerLimit = this.LayerLimit;
            WmsTreeNodeCopy.MaxWidth = this.MaxWidth;
            WmsTreeNodeCopy.MaxHeight = this.MaxHeight;
            WmsTreeNodeCopy.StyleName = this.StyleName;
            WmsTreeNodeCopy.StyleTitle = this.StyleTitle;
            WmsTreeNodeCopy.StyleFormat = this.StyleFormat;
            WmsTreeNodeCopy.StyleAbstract = this.StyleAbstract;
            WmsTreeNodeCopy.LegendURLWidth = this.LegendURLWidth;
            WmsTreeNodeCopy.LegendURLHeight = this.LegendURLHeight;
            WmsTreeNodeCopy.LegendURLFormat = this.LegendURLFormat;
            WmsTreeNodeCopy.LegendURLOnlineResource = this.LegendURLOnlineResource;
            WmsTreeNodeCopy.LegendURLOnlineResourceType = this.LegendURLOnlineResourceType;
            WmsTreeNodeCopy.LegendURLOnlineResourceLink = this.LegendURLOnlineResourceLink;
            WmsTreeNodeCopy.GetMapFormat = this.GetMapFormat;
            WmsTreeNodeCopy.WMT_MS_CapabilitiesVersion = this.WMT_MS_CapabilitiesVersion;
            WmsTreeNodeCopy.WMT_MS_CapabilitiesUpdateSequence = this.WMT_MS_CapabilitiesUpdateSequence;
            WmsTreeNodeCopy.ScaleHintMin = this.ScaleHintMin;
            WmsTreeNodeCopy.ScaleHintMax = this.ScaleHintMax;
            WmsTreeNodeCopy.MinScaleDenominator = this.MinScaleDenominator;
            WmsTreeNodeCopy.MaxScaleDenominator = this.MaxScaleDenominator;

        }
        #endregion
        /// <summary>
        /// Runtime serialization constructor. It lets TreeNode restore its base state first, then
        /// sets the properties from the entries GetObjectData wrote.
        /// </summary>
        public WmsTreeNode(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            if (info == null)
                throw new System.ArgumentNullException("info");

            // Each GetValue names a key that GetObjectData must have written. An absent key makes
            // GetValue throw SerializationException, so renaming a key on only one side breaks
            // restoring.
            this.Tag = (string)info.GetValue("Tag", typeof(string));
            this.LayerID = (int)info.GetValue("LayerID", typeof(int));
            this.Name = (string)info.GetValue("Name", typeof(string));
            this.isParent = (bool)info.GetValue("isParent", typeof(bool));
            this.ParentName = (string)info.GetValue("ParentName", typeof(string));
            this.WmsVersion = (string)info.GetValue("WmsVersion", typeof(string));
            // Read back as doubles to match the types they were written with; the unboxing cast
            // requires exactly double.
            this.WmsVersionNumber = (double)info.GetValue("WmsVersionNumber", typeof(double));
            this.WmsVersionRevision = (double)info.GetValue("WmsVersionRevision", typeof(double));
            this.Title = (string)info.GetValue("Title", typeof(string));
            this.Text = (string)info.GetValue("Text", typeof(string));
            this.Checked = (bool)info.GetValue("Checked", typeof(bool));
            this.ToolTipText = (string)info.GetValue("ToolTipText", typeof(string));
            this.Abstract = (string)info.GetValue("Abstract", typeof(string));
            this.Queryable = (string)info.GetValue("Queryable", typeof(string));
            this.Opaque = (string)info.GetValue("Opaque", typeof(string));
            this.NoSubsets = (string)info.GetValue("NoSubsets", typeof(string));
            this.Cascaded = (string)info.GetValue("Cascaded", typeof(string));
            this.BoundingBoxCRS = (string)info.GetValue("BoundingBoxCRS", typeof(string));
            this.BoundingBoxSRS = (string)info.GetValue("BoundingBoxSRS", typeof(string));
            this.CRS = (string)info.GetValue("CRS", typeof(string));
            this.SRS = (string)info.GetValue("SRS", typeof(string));
            this.LatLonBoundingBoxMinX = (string)info.GetValue("LatLonBoundingBoxMinX", typeof(string));
            this.LatLonBoundingBoxMinY = (string)info.GetValue("LatLonBoundingBoxMinY", typeof(string));
            this.LatLonBoundingBoxMaxX = (string)info.GetValue("LatLonBoundingBoxMaxX", typeof(string));
            this.LatLonBoundingBoxMaxY = (string)info.GetValue("LatLonBoundingBoxMaxY", typeof(string));
            this.BoundingBoxMinX = (string)info.GetValue("BoundingBoxMinX", typeof(string));
            this.BoundingBoxMinY = (string)info.GetValue("BoundingBoxMinY", typeof(string));
            this.BoundingBoxMaxX = (string)info.GetValue("BoundingBoxMaxX", typeof(string));
            this.BoundingBoxMaxY = (string)info.GetValue("BoundingBoxMaxY", typeof(string));
            this.fixedWidth = (string)info.GetValue("fixedWidth", typeof(string));
            this.fixedHeight = (string)info.GetValue("fixedHeight", typeof(string));
            this.ResX = (string)info.GetValue("ResX", typeof(string));
            this.ResY = (string)info.GetValue("ResY", typeof(string));
            this.ExtentName = (string)info.GetValue("ExtentName", typeof(string));
            this.ExtentDefault = (string)info.GetValue("ExtentDefault", typeof(string));
            this.ExtentNearestValue = (string)info.GetValue("ExtentNearestValue", typeof(string));
            this.ExtentMultipleValues = (string)info.GetValue("ExtentMultipleValues", typeof(string));
            this.ExtentCurrent = (string)info.GetValue("ExtentCurrent", typeof(string));
            this.DimensionName = (string)info.GetValue("DimensionName", typeof(string));
            this.DimensionUnits = (string)info.GetValue("DimensionUnits", typeof(string));
            this.DimensionUnitSymbol = (string)info.GetValue("DimensionUnitSymbol", typeof(string));
            this.LayerLimit = (string)info.GetValue("LayerLimit", typeof(string));
            this.MaxWidth = (string)info.GetValue("MaxWidth", typeof(string));
            this.MaxHeight = (string)info.GetValue("MaxHeight", typeof(string));
            this.StyleName = (string)info.GetValue("StyleName", typeof(string));
            this.StyleTitle = (string)info.GetValue("StyleTitle", typeof(string));
            this.StyleFormat = (string)info.GetValue("StyleFormat", typeof(string));
            this.StyleAbstract = (string)info.GetValue("StyleAbstract", typeof(string));
            this.LegendURLWidth = (string)info.GetValue("LegendURLWidth", typeof(string));
            this.LegendURLHeight = (string)info.GetValue("LegendURLHeight", typeof(string));
            this.LegendURLFormat = (string)info.GetValue("LegendURLFormat", typeof(string));
            this.LegendURLOnlineResource = (string)info.GetValue("LegendURLOnlineResource", typeof(string));
            this.LegendURLOnlineResourceType = (string)info.GetValue("LegendURLOnlineResourceType", typeof(string));
            this.LegendURLOnlineResourceLink = (string)info.GetValue("LegendURLOnlineResourceLink", typeof(string));
            this.GetMapFormat = (string)info.GetValue("GetMapFormat", typeof(string));
            this.WMT_MS_CapabilitiesVersion = (string)info.GetValue("WMT_MS_CapabilitiesVersion", typeof(string));
            this.WMT_MS_CapabilitiesUpdateSequence = (string)info.GetValue("WMT_MS_CapabilitiesUpdateSequence", typeof(string));
            this.ScaleHintMin = (string)info.GetValue("ScaleHintMin", typeof(string));
            this.ScaleHintMax = (string)info.GetValue("ScaleHintMax", typeof(string));
            this.MinScaleDenominator = (string)info.GetValue("MinScaleDenominator", typeof(string));
            this.MaxScaleDenominator = (string)info.GetValue("MaxScaleDenominator", typeof(string));

            // Read with no fallback, so serialized data lacking this entry cannot be restored.
            bool hasChildrenNodes = (bool)info.GetValue("hasChildrenNodes", typeof(bool));

            if (hasChildrenNodes)
            {
                // Children are found by scanning every entry for a WmsTreeNode value rather than
                // by rebuilding the LayerID_ keys, so the keys only need to be unique. The scalar
                // entries hold strings, ints, doubles and bools and fail the type test.
                System.Runtime.Serialization.SerializationInfoEnumerator serInfoEnum = info.GetEnumerator();
                while (serInfoEnum.MoveNext())
                {
                    Object val = serInfoEnum.Value;
                    if (val is WmsTreeNode)
                    {
                        WmsTreeNode wmsTnode = (WmsTreeNode)val;
                        // Each matching value becomes a child of this node, in the order the
                        // enumerator yields the entries.
                        if (wmsTnode != null) this.Nodes.Add(wmsTnode);
                    }
                }
            }
        }
    }
    #endregion
}
