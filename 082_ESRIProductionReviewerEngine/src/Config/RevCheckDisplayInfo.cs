/*
 * Builds Infragistics tree nodes that show a Reviewer check's parameters as readable "name :
 * value" lines. RevCheckDisplayInfo walks a list of RevCheckParamInfo items and picks a formatting
 * rule for each one, based on its key or on the check's name. It then appends the resulting nodes
 * under a parent node that the caller supplies. RevCheckParamInfo holds a trimmed key and value
 * plus nested child parameter lists. The Area and AreaUnit parameters are paired through instance
 * fields, so both must arrive in the same ParamInfoForDisplay call on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using Infragistics.Win.UltraWinTree;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Engine.Common;

namespace ESRI.Production.Reviewer.Engine.Config
{
    /// <summary>
    /// Converts check parameters into display nodes; keeps per-call state in the fields below, so
    /// one instance should build one tree at a time.
    /// </summary>
    public class RevCheckDisplayInfo : DisposableObject
    {
        private string _checkName = "";
        /// <summary>
        /// Holds half of an Area/AreaUnit pair until the other half arrives; either order works.
        /// </summary>
        private string _area = "";
        private string _units = "";
        /// <summary>
        /// Maps trimmed, lowercased formatted key names to display labels; it is static, so it is
        /// filled once and shared by all instances.
        /// </summary>
        private static Dictionary<string, string> translateKeys;

        static RevCheckDisplayInfo()
        {
            translateKeys = new Dictionary<string, string>();
            translateKeys.Add("check orphan null origin", "Check Orphan/Null Origin");
            translateKeys.Add("check orphan null destination", "Check Orphan/Null Destination");
            translateKeys.Add("spatial enum", "Spatial Relation");
            translateKeys.Add("acceptable thin", "Acceptable Thinness");
            translateKeys.Add("s q l query", "SQL Query");
            translateKeys.Add("degrees", "Minimum Angle");
            translateKeys.Add("range maximum", "Maximum");
            translateKeys.Add("range minimum", "Minimum");
            translateKeys.Add("validate using d t d", "Validate Using DTD");
            translateKeys.Add("validate metadta content", "Validate Metadata Content");
        }

 
        public RevCheckDisplayInfo()
        {
        }

        /// <summary>
        /// Adds a node to parent for each parameter, then returns parent itself rather than a new
        /// node.
        /// </summary>
        public UltraTreeNode ParamInfoForDisplay(IRevCheckConfig config, List<RevCheckParamInfo> paramInfo, UltraTreeNode parent)
        {
            _checkName = config.GetParameter("Reviewer Check Name").ToString();
            // Clears pairing state so a half pair left over from an earlier call is not joined
            // with this call's values.
            _area = "";
            _units = "";
            UltraTreeNode node = null;
            try
            {
                foreach (RevCheckParamInfo pi in paramInfo)
                {
                    node = MakeParamInfoNode(pi, config, parent);

                    // A null node means the parameter is hidden or is the first half of an Area
                    // pair.
                    if (node != null)
                        parent.Nodes.Add(node);
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as an Int32.Parse failure on a non-numeric value, stops the
                // remaining parameters and adds a node holding the exception text; nodes already
                // added stay.
                string ierr = ex.ToString();
                parent.Nodes.Add(new UltraTreeNode("", ierr));
            }

            return parent;

        }
        /// <summary>
        /// Branch order matters: SpatialEnum wins for every check, and for "Sampling Check" all
        /// other keys are handled inside that branch. Area, AcceptableThin and LengthUnits are
        /// tested before the topology branch, so they keep their special format in a "Topology
        /// Rules Check".
        /// </summary>
        private UltraTreeNode MakeParamInfoNode(RevCheckParamInfo pi, IRevCheckConfig config, UltraTreeNode parent)
        {
            RevCheckParamXmlHelper hlpr = new RevCheckParamXmlHelper();

            UltraTreeNode node = null;

            if (pi.Key.CompareTo("SpatialEnum") == 0)
            {
                node = new UltraTreeNode("", string.Format("{0}{1}",
                    "Spatial Relation: ", hlpr.ConvertFromEsriSpatialRel(pi.Value)));
            }
            else if (_checkName.CompareTo("Sampling Check") == 0)
            {
                if (pi.Key.Contains("Sampling Check Parameter"))
                {
                    node = MakeTreeNodeFromParamDefault(pi);
                }
                else if (pi.Key.CompareTo("SamplingMethod") == 0)
                {
                    // Sampling nodes use "{0} : {1}" directly, so their spacing differs from
                    // FormatText's padded layout.
                    node = new UltraTreeNode("", string.Format("{0} : {1}",
                        pi.FormatKey, hlpr.ConvertFromReviewerSamplingMethod(pi.Value)));
                }
                else if (pi.Key.CompareTo("ConfidenceLevel") == 0 ||
                    pi.Key.CompareTo("MarginOfError") == 0 ||
                    pi.Key.CompareTo("AcceptableError") == 0 ||
                    pi.Key.CompareTo("PercentToSample") == 0)
                {
                    node = new UltraTreeNode("",
                        string.Format("{0} : {1}",
                        pi.FormatKey, hlpr.ConvertValueToPercentage(pi.Value)));
                }
                else if (pi.Key.CompareTo("GridResource") == 0)
                {
                    string gridName = pi.Value;
                    // Shows the object class alias when the config's GridResource is an
                    // IRevResource wrapping an IObjectClass; otherwise the raw parameter value is
                    // kept.
                    object gridObj = config.GetParameter("GridResource");
                    if (gridObj != null && gridObj is IRevResource)
                    {
                        IRevResource rr = gridObj as IRevResource;
                        IObjectClass ocls = rr.Resource as IObjectClass;
                        if (ocls != null)
                            gridName = ocls.AliasName;
                    }

                    node = new UltraTreeNode("", string.Format("{0} : {1}",
                        pi.FormatKey, gridName));
                }
                else
                {
                    node = MakeTreeNodeFromParamDefault(pi);
                }
            }
            else if (pi.Key.CompareTo("Area") == 0 || pi.Key.CompareTo("AreaUnit") == 0)
            {
                if (pi.Key.CompareTo("Area") == 0)
                {
                    _area = pi.Value;
                }
                else
                {
                    _units = hlpr.ConvertFromEsriUnits((esriUnits)Int32.Parse(pi.Value));
                }

                // Example: Area "500" sets _area and returns null; AreaUnit then sets _units, so
                // one node is built from MaxPolyAreaString and both fields reset for the next
                // pair.
                if (_area.Length > 0 && _units.Length > 0)
                {
                    node = new UltraTreeNode("", string.Format(
                             ReviewerEngineDotNet.MaxPolyAreaString, _area, _units));
                    _units = "";
                    _area = "";
                }


            }
            else if (pi.Key.CompareTo("AcceptableThin") == 0)
            {
                double acceptThin = Double.Parse(pi.Value);
                // Rounds to one decimal, with halves going away from zero, e.g. 0.25 becomes "0.3"
                // followed by ThinToThickRatioString; Double.Parse uses the current culture.
                node = new UltraTreeNode("", pi.FormatText(TranslateNodeName(pi.FormatKey), Math.Round(acceptThin, 1, MidpointRounding.AwayFromZero).ToString() + ReviewerEngineDotNet.ThinToThickRatioString));
            }
            else if (pi.Key.CompareTo("LengthUnits") == 0)
            {
                node = new UltraTreeNode("", pi.FormatText(TranslateNodeName(pi.FormatKey), hlpr.ConvertFromEsriUnits((esriUnits)Int32.Parse(pi.Value))));
            }
            else if (_checkName.CompareTo("Topology Rules Check") == 0)
            {
                if (pi.Key.CompareTo("ImportMethod") == 0)
                {
                    node = new UltraTreeNode("", pi.FormatText(TranslateNodeName(pi.FormatKey), hlpr.ConvertTopoRulesImportMethod(pi.Value)));
                }
                else
                {
                    node = MakeTreeNodeFromParamDefault(pi);
                }
            }
            else if (pi.Key.Contains("ReviewerCheckType"))
            {
                string val1 = "";
                string val2 = "";
                string operationKey = "Operation";
                // Contains is case-sensitive, so only an uppercase X or Y in the key changes the
                // label, and X is tested first.
                if (pi.Key.Contains("X"))
                    operationKey = "X " + operationKey;
                else if (pi.Key.Contains("Y"))
                    operationKey = "Y " + operationKey;

                node = new UltraTreeNode("", pi.FormatText(operationKey, hlpr.ConvertReviewerCheckType(pi.Value, out val1, out val2)));
                // Type and Dimension nodes are added straight to parent before the operation node
                // is returned and added, so they appear above it in the tree.
                if (val1.Length > 0)
                {
                    UltraTreeNode typeNode = new UltraTreeNode("", pi.FormatText("Type", val1));
                    parent.Nodes.Add(typeNode);
                }
                if (val2.Length > 0)
                {
                    UltraTreeNode dimNode = new UltraTreeNode("", pi.FormatText("Dimension", val2));
                    parent.Nodes.Add(dimNode);
                }

            }
            else if (pi.Key.CompareTo("MetadataResourceType") == 0)
            {
                int code = Int32.Parse(pi.Value);
                string mdes = "";
                // Code 0 shows "Workspace", 11 shows "Folder", and any other code is shown as its
                // raw text.
                if (code == 0)
                    mdes = "Workspace";
                else if (code == 11)
                    mdes = "Folder";
                else
                    mdes = pi.Value;


                node = new UltraTreeNode("", pi.FormatText(TranslateNodeName(pi.FormatKey), mdes));

            }
            else
            {
                node = MakeTreeNodeFromParamDefault(pi);
            }

            return node;

        }
        /// <summary>
        /// Builds a node from the translated formatted key and the raw value, and recurses through
        /// every child group; group names are not shown. ApplyCorrection is hidden at every depth.
        /// </summary>
        private UltraTreeNode MakeTreeNodeFromParamDefault(RevCheckParamInfo pi)
        {
            if (pi.Key.CompareTo("ApplyCorrection") == 0)
                return null;

            UltraTreeNode pnode = new UltraTreeNode("", pi.FormatText(TranslateNodeName(pi.FormatKey), pi.Value));
            if (pi.HasChildren)
            {
                UltraTreeNode cnode;
                foreach (KeyValuePair<string, List<RevCheckParamInfo>> de in pi.ChildParams)
                {
                    cnode = null;
                    foreach (RevCheckParamInfo cpi in de.Value)
                    {
                        cnode = MakeTreeNodeFromParamDefault(cpi);
                        if (cnode != null)
                            pnode.Nodes.Add(cnode);
                    }
                }
            }

            return pnode;
        }

      
        /// <summary>
        /// The lookup is case-insensitive and ignores surrounding spaces; unmatched names come back
        /// unchanged, not trimmed.
        /// </summary>
        private string TranslateNodeName(string name)
        {
            string lkey = name.Trim().ToLower();
            if (translateKeys.ContainsKey(lkey))
                return translateKeys[lkey];

            return name;
        }
    }

    /// <summary>
    /// One parameter's key and value, its formatting option, and its child parameter lists grouped
    /// by key.
    /// </summary>
    public class RevCheckParamInfo
    {
        private bool _noFormatKey = false;
        private Dictionary<string, List<RevCheckParamInfo>> mChildParams = new Dictionary<string, List<RevCheckParamInfo>>();
        private RevCheckParamXmlHelper _hlpr = new RevCheckParamXmlHelper();

        public RevCheckParamInfo()
        {
        }
        /// <summary>
        /// Trims both strings; Replace changes every "ReViewer" in a key that starts with it, not
        /// only the prefix.
        /// </summary>
        public RevCheckParamInfo(string key, string value)
        {
            if (key.Length > 0)
                key = key.Trim();

            if (value.Length > 0)
                value = value.Trim();

            if (key.StartsWith("ReViewer"))
                Key = key.Replace("ReViewer", "Reviewer");
            else
                Key = key;

            Value = value;
        }

        public RevCheckParamInfo(string key, string value, bool NoFormatKey)
            : this(key, value)
        {
            _noFormatKey = NoFormatKey;
        }

        public string Key { get; set; }
        /// <summary>
        /// Splits the camel-case key for display unless NoFormatKey is set.
        /// </summary>
        public string FormatKey
        {
            get
            {
                if (!NoFormatKey)
                    return _hlpr.SplitCamelCase(Key);
                return Key;
            }
        }
        public bool NoFormatKey { get { return _noFormatKey; } set { _noFormatKey = value; } }
        public string Value { get; set; }
        public string Text { get { return FormatText(FormatKey, Value); } }
        public string FormatText(string keyVal, string val)
        {
            // {1,-5} pads the single space to five characters, so FormatText("Type", "Line") gives
            // "Type     : Line".
            return string.Format("{0}{1,-5}: {2}", keyVal, " ", val);
        }
        public Dictionary<string, List<RevCheckParamInfo>> ChildParams { get { return mChildParams; } }
        public bool HasChildren { get { return ChildParams.Count > 0; } }

        /// <summary>
        /// Unlike the constructor, this does no trimming and no "ReViewer" normalization.
        /// </summary>
        public void Set(string key, string value)
        {
            Key = key;
            Value = value;
        }
        /// <summary>
        /// Uses Dictionary.Add, so adding a group key that already exists throws ArgumentException.
        /// </summary>
        public void AddChildren(string key, List<RevCheckParamInfo> values)
        {
            mChildParams.Add(key, values);
        }
        /// <summary>
        /// Clears the key, value and children but leaves NoFormatKey as it was.
        /// </summary>
        public void Reset()
        {
            Key = "";
            Value = "";
            mChildParams.Clear();
        }
    }
}
