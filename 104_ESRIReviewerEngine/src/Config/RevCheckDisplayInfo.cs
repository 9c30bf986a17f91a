/*
 * Builds Infragistics tree nodes that show a Reviewer check's configuration parameters as "Key :
 * value" lines. ParamInfoForDisplay reads the check name from the config, clears the pending area
 * pair, and passes each RevCheckParamInfo to MakeParamInfoNode. That method picks a formatting
 * rule by parameter key and check name, and otherwise falls back to MakeTreeNodeFromParamDefault,
 * which recurses into child parameters. Labels pass through a static lookup table, and the
 * instance fields carry state from one parameter to the next within a call. As a result, Area and
 * AreaUnit must both appear in the same list to produce their combined node.
 */
using ESRI.Reviewer.Engine.Common;
using ESRI.Reviewer.Public.Engine;

using Infragistics.Win.UltraWinTree;

using System;
using System.Collections.Generic;


namespace ESRI.Reviewer.Engine.Config
{
    public class RevCheckDisplayInfo : DisposableObject
    {
        /// <summary>
        /// Refreshed on every ParamInfoForDisplay call. _area and _units each hold one half of the
        /// Area/AreaUnit pair until the other half arrives.
        /// </summary>
        private string _checkName = "";
        private string _area = "";
        private string _units = "";

        /// <summary>
        /// Keys are trimmed lowercase labels, because TranslateNodeName lowercases and trims its
        /// input before looking it up.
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
        /// Returns the same parent it was given, with nodes appended. Any exception stops the
        /// remaining parameters, leaves the nodes already added in place, and appends one node that
        /// holds the exception text.
        /// </summary>
        public UltraTreeNode ParamInfoForDisplay(IRevCheckConfig config, List<RevCheckParamInfo> paramInfo, UltraTreeNode parent)
        {
            _checkName = config.GetParameter("Reviewer Check Name") as string;
            // Clearing these keeps a half pair left over from an earlier call from combining with
            // this call's parameters.
            _area = "";
            _units = "";

            UltraTreeNode subNode = null;
            try
            {

                // Go through all of the parameters and create nodes with text = "Key: value"
                foreach (RevCheckParamInfo pi in paramInfo)
                {
                    // For ReviewerCheckType keys, MakeParamInfoNode has already added Type and
                    // Dimension nodes to parent, so they end up above their Operation node.
                    subNode = MakeParamInfoNode(pi, config, parent);
                    if (subNode != null)
                    {
                        parent.Nodes.Add(subNode);
                    }
                }
            }
            catch (System.Exception ex)
            {
                string mex = ex.ToString();
                parent.Nodes.Add(new UltraTreeNode("", mex));
            }

            return parent;
        }

        /// <summary>
        /// Branch order decides the result. SpatialEnum wins for every check, and under "Sampling
        /// Check" the Area, AcceptableThin and LengthUnits keys reach the sampling default rather
        /// than their own rules. Returns null when nothing should be shown yet.
        /// </summary>
        private UltraTreeNode MakeParamInfoNode(RevCheckParamInfo pi, IRevCheckConfig config, UltraTreeNode parent)
        {
            RevCheckParamXmlHelper hlpr = new RevCheckParamXmlHelper();
            UltraTreeNode subNode = null;

            if (pi.Key.CompareTo("SpatialEnum") == 0)
            {
                subNode = new UltraTreeNode("", string.Format("Spatial Relation: {0}", hlpr.ConvertFromEsriSpatialRel(pi.Value)));
            }
            else if (_checkName.CompareTo("Sampling Check") == 0)
            {
                // A substring test, so any key containing this text takes the default rule.
                if (pi.Key.Contains("Sampling Check Parameter"))
                {
                    subNode = MakeTreeNodeFromParamDefault(pi);
                }
                else if (pi.Key.CompareTo("SamplingMethod") == 0)
                {
                    subNode = new UltraTreeNode("", string.Format("{0} : {1}", pi.FormatKey, hlpr.ConvertFromReviewerSamplingMethod(pi.Value)));
                }
                else if (pi.Key.CompareTo("ConfidenceLevel") == 0 ||
                    pi.Key.CompareTo("MarginOfError") == 0 ||
                    pi.Key.CompareTo("AcceptableError") == 0 ||
                    pi.Key.CompareTo("PercentToSample") == 0)
                {
                    subNode = new UltraTreeNode("", string.Format("{0} : {1}", pi.FormatKey, hlpr.ConvertValueToPercentage(pi.Value)));
                }
                else if (pi.Key.CompareTo("GridResource") == 0)
                {
                    string displayVal = pi.Value;
                    // Reads the live config object rather than the stored string. The alias name
                    // is shown only when the resource is an IObjectClass, otherwise the raw value
                    // is kept.
                    object val = config.GetParameter("GridResource");
                    if (val != null && val is IRevResource)
                    {
                        IRevResource resVal = val as IRevResource;
                        ESRI.ArcGIS.Geodatabase.IObjectClass resCls = resVal.Resource as ESRI.ArcGIS.Geodatabase.IObjectClass;
                        if (resCls != null)
                        {
                            displayVal = resCls.AliasName;
                        }
                    }

                    subNode = new UltraTreeNode("", string.Format("{0} : {1}", pi.FormatKey, displayVal));
                }
                else
                {
                    subNode = MakeTreeNodeFromParamDefault(pi);
                }
            }
            else if (pi.Key.CompareTo("Area") == 0 || pi.Key.CompareTo("AreaUnit") == 0)
            {
                // Take care of the Area/AreaUnit coupling
                if (pi.Key.CompareTo("Area") == 0)
                {
                    _area = pi.Value;
                }
                else
                {
                    // Int32.Parse throws on a non-numeric value, and the catch in
                    // ParamInfoForDisplay then ends the loop.
                    _units = hlpr.ConvertFromEsriUnits((ESRI.ArcGIS.esriSystem.esriUnits)Int32.Parse(pi.Value));
                }

                if (_area.Length > 0 && _units.Length > 0)
                {
                    subNode = new UltraTreeNode("",
                        string.Format(ReviewerEngineDotNet.MaxPolyAreaString, _area, _units));

                    // reset
                    _units = "";
                    _area = "";
                }
            }
            else if (pi.Key.CompareTo("AcceptableThin") == 0)
            {
                // Example: "2.25" rounds with AwayFromZero to 2.3, and the ratio suffix is
                // appended to it.
                double num = double.Parse(pi.Value);
                subNode = new UltraTreeNode("", pi.FormatText(TranslateNodeName(pi.FormatKey), Math.Round(num, 1, MidpointRounding.AwayFromZero).ToString() + ReviewerEngineDotNet.ThinToThickRatioString));
            }
            else if (pi.Key.CompareTo("LengthUnits") == 0)
            {
                subNode = new UltraTreeNode("", pi.FormatText(TranslateNodeName(pi.FormatKey), hlpr.ConvertFromEsriUnits((ESRI.ArcGIS.esriSystem.esriUnits)Int32.Parse(pi.Value))));
            }
            else if (_checkName.CompareTo("Topology Rules Check") == 0)
            {
                if (pi.Key.CompareTo("ImportMethod") == 0)
                {
                    subNode = new UltraTreeNode("", pi.FormatText(TranslateNodeName(pi.FormatKey), hlpr.ConvertTopoRulesImportMethod(pi.Value)));
                }
                else
                {
                    subNode = MakeTreeNodeFromParamDefault(pi);
                }
            }
            else if (pi.Key.Contains("ReviewerCheckType"))
            {
                string tp = "";
                string dim = "";
                string key = "Operation";
                // The tests are ordinal and case-sensitive, and the X test runs first. A key
                // containing an uppercase X is labelled "X Operation" even if it also contains Y.
                if (pi.Key.Contains("X"))
                {
                    key = "X " + key;
                }
                else if (pi.Key.Contains("Y"))
                {
                    key = "Y " + key;
                }

                // The helper returns the operation text and fills tp and dim through out
                // parameters. An empty tp or dim produces no extra node.
                subNode = new UltraTreeNode("", pi.FormatText(key, hlpr.ConvertReviewerCheckType(pi.Value, out tp, out dim)));
                if (tp.Length > 0)
                {
                    parent.Nodes.Add(new UltraTreeNode("", pi.FormatText("Type", tp)));
                }

                if (dim.Length > 0)
                {
                    parent.Nodes.Add(new UltraTreeNode("", pi.FormatText("Dimension", dim)));
                }
            }
            else if (pi.Key.CompareTo("MetadataResourceType") == 0)
            {
                Int32 typeValue = Int32.Parse(pi.Value);
                string resName = "";
                // Only 0 and 11 get names, and any other number is shown as the raw value.
                switch (typeValue)
                {
                    case 0:
                        resName = "Workspace";
                        break;
                    case 11:
                        resName = "Folder";
                        break;
                    default:
                        resName = pi.Value;
                        break;
                }

                subNode = new UltraTreeNode("", pi.FormatText(TranslateNodeName(pi.FormatKey), resName));
            }
            else
            {
                // default
                subNode = MakeTreeNodeFromParamDefault(pi);
            }

            return subNode;
        }

        /// <summary>
        /// ApplyCorrection is hidden at every depth because this returns null for it. Children from
        /// all named lists are appended directly under the node in dictionary order, without the
        /// list keys. Children use only this default rule, never the key-specific rules of
        /// MakeParamInfoNode.
        /// </summary>
        private UltraTreeNode MakeTreeNodeFromParamDefault(RevCheckParamInfo pi)
        {
            if (pi.Key.CompareTo("ApplyCorrection") == 0)
            {
                return null;
            }

            UltraTreeNode subNode = new UltraTreeNode("", pi.FormatText(TranslateNodeName(pi.FormatKey), pi.Value));

            if (pi.HasChildren)
            {
                foreach (KeyValuePair<string, List<RevCheckParamInfo>> ch in pi.ChildParams)
                {
                    UltraTreeNode chSub = null;
                    foreach (RevCheckParamInfo ci in ch.Value)
                    {
                        chSub = MakeTreeNodeFromParamDefault(ci);
                        if (chSub != null)
                        {
                            subNode.Nodes.Add(chSub);
                        }
                    }
                }
            }

            return subNode;
        }

        private string TranslateNodeName(string name)
        {
            string saneName = name.Trim().ToLower();
            if (translateKeys.ContainsKey(saneName))
            {
                return translateKeys[saneName];
            }
            else
            {
                // On a miss, the name is returned untouched, not trimmed or lowercased.
                return name;
            }
        }
    }

    /// <summary>
    /// Holds one parameter's key and value, an optional set of named child parameter lists, and a
    /// flag that turns off key formatting.
    /// </summary>
    public class RevCheckParamInfo
    {
        private bool _noFormatKey;
        private Dictionary<string, List<RevCheckParamInfo>> mChildParams = new Dictionary<string, List<RevCheckParamInfo>>();
        private RevCheckParamXmlHelper _hlpr = new RevCheckParamXmlHelper();

        public RevCheckParamInfo()
        {
        }

        /// <summary>
        /// Both arguments must be non-null because Length is read on them. Replace changes every
        /// "ReViewer" in the key, not only the prefix, so "ReViewerCheckType" becomes
        /// "ReviewerCheckType" and then matches the Contains test in MakeParamInfoNode.
        /// </summary>
        public RevCheckParamInfo(string key, string value)
        {
            if (key.Length > 0)
            {
                key = key.Trim();
            }

            if (value.Length > 0)
            {
                value = value.Trim();
            }

            // Special case for the legacy spelling
            if (key.StartsWith("ReViewer"))
            {
                Key = key.Replace("ReViewer", "Reviewer");
            }
            else
            {
                Key = key;
            }

            Value = value;
        }

        public RevCheckParamInfo(string key, string value, bool NoFormatKey)
            : this(key, value)
        {
            // Set after the chained constructor has finished, so trimming and spelling fixes still
            // apply.
            _noFormatKey = NoFormatKey;
        }

        public string Key
        {
            get;
            set;
        }

        /// <summary>
        /// Computed on every read from the current Key, so changing Key or NoFormatKey changes the
        /// label.
        /// </summary>
        public string FormatKey
        {
            get
            {
                if (!NoFormatKey)
                {
                    return _hlpr.SplitCamelCase(Key);
                }
                else
                {
                    return Key;
                }
            }
        }

        public Boolean NoFormatKey
        {
            get
            {
                return _noFormatKey;
            }
            set
            {
                _noFormatKey = value;
            }
        }

        public string Value
        {
            get;
            set;
        }

        public string Text
        {
            get
            {
                return FormatText(FormatKey, Value);
            }
        }

        public string FormatText(string keyVal, string val)
        {
            // "{1,-5}" left-aligns a single space in a five-character field, giving five spaces
            // before the colon. For example, FormatText("Type", "Line") yields "Type     : Line".
            return string.Format("{0}{1,-5}: {2}", keyVal, " ", val);
        }

        public Dictionary<string, List<RevCheckParamInfo>> ChildParams
        {
            get
            {
                // The live dictionary is returned, so callers can modify it directly.
                return mChildParams;
            }
        }

        public Boolean HasChildren
        {
            get
            {
                return ChildParams.Count > 0;
            }
        }

        /// <summary>
        /// Unlike the constructor, this does no trimming or spelling fix and leaves the children in
        /// place.
        /// </summary>
        public void Set(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public void AddChildren(string key, List<RevCheckParamInfo> values)
        {
            // Dictionary.Add throws on a duplicate key. The list is stored as given, so later
            // changes to it show up here.
            mChildParams.Add(key, values);
        }

        /// <summary>
        /// Clears the key, value and children, but leaves NoFormatKey unchanged.
        /// </summary>
        public void Reset()
        {
            Key = "";
            Value = "";
            mChildParams.Clear();
        }
    }
}
