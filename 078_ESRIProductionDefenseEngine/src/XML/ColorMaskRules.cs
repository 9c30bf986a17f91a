/*
 * Loads an XML color-mask rule file into memory and serves it to COM clients through
 * IColorMaskRules. Initialize must run first; it clears and refills a dictionary that maps each
 * DataFrame Name to the list of rules parsed under it. The three getters only read that dictionary
 * and throw until initialization has finished. Parsing walks the document with a single
 * XPathNavigator. The Mask, Source, Target and TargetExclusions values of each RuleGroup become
 * defaults that every Rule beneath it may override attribute by attribute.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using System.Xml;
using ESRI.Production.Defense.Engine.Interop;
namespace ESRI.Production.Defense.Engine.XML
{
    /// <summary>
    /// Exposed to COM under a fixed GUID; ClassInterfaceType.None means COM clients reach the class
    /// only through IColorMaskRules and not through a generated class interface.
    /// </summary>
    [Guid("514DB196-E168-4057-B640-88CEB235EEE5"),
     ComVisible(true),
     ClassInterface(ClassInterfaceType.None)]
    public class ColorMaskRules : IColorMaskRules
    {
        /// <summary>
        /// Rules keyed by the DataFrame Name attribute, using the default case-sensitive string
        /// comparer. Several DataFrame elements with the same name share one list, so their rules
        /// are appended together in document order.
        /// </summary>
        private IDictionary<string, IList<IColorMaskRule>> m_dicRules;
        /// <summary>
        /// Set only after a parse started by Initialize returns normally; every public getter
        /// checks it first.
        /// </summary>
        private bool m_bInitialized;
        /// <summary>
        /// Element and attribute names used while walking the file; "Name" serves as the attribute
        /// for both DataFrame and Rule.
        /// </summary>
        private const string ROOT_NODE = "ColorRules";
        private const string COLOR_ATTRIBUTE = "Color";
        private const string MASKFEATCLASS_NODE = "MaskFeatureClass";
        private const string DATAFRAME_ATTRIBUTE = "Name";
        private const string DATAFRAME_NODE = "DataFrame";
        private const string RULEGROUP_NODE = "RuleGroup";
        private const string RULES_NODE = "Rules";
        private const string RULE_NODE = "Rule";
        private const string SOURCE_NODE = "Source";
        private const string TARGETS_NODE = "Targets";
        private const string TARGET_NODE = "Target";
        private const string TARGET_EXCLUSION_NODE = "TargetExclusions";
        private const string RULENAME_ATTRIBUTE = "Name";
        private const string MASK_NODE = "Mask";
        private const string MASKSIZE_ATTRIBUTE = "Size";
        private const string MASKUNITS_ATTRIBUTE = "Units";
        private const string MASK_TYPE_ATTRIBUTE = "Type";
        private const string SYMBOLPART_ATTRIBUTE = "SymbolPart";
        private const string LAYERTYPE_ATTRIBUTE = "LayerType";

        /// <summary>
        /// Starts with an empty dictionary; nothing is readable until Initialize succeeds.
        /// </summary>
        public ColorMaskRules()
        {
            m_dicRules = new Dictionary<string, IList<IColorMaskRule>>();
        }

        #region IColorMaskRules Members

        /// <summary>
        /// Validates the path, then rebuilds all rules from the file; calling it again replaces the
        /// rules of any earlier call.
        /// </summary>
        public void Initialize(string strRuleFile)
        {
            // An empty string is also reported as ArgumentNullException, not as a missing file.
            if (string.IsNullOrEmpty(strRuleFile))
                throw new ArgumentNullException("strRuleFile");
            if (!File.Exists(strRuleFile))
                throw new FileNotFoundException();

            // Any parsing error surfaces here as an exception and skips the flag assignment below.
            InitializeRules(strRuleFile);

            m_bInitialized = true;
        }

        /// <summary>
        /// Returns one entry per distinct DataFrame name, including an empty name when a DataFrame
        /// element has no Name attribute.
        /// </summary>
        public IStringArray GetDataFrames()
        {
            if (!m_bInitialized)
                throw new Exception("IColorMaskRules object not initialized.");

            IStringArray strArray = new StrArrayClass();
            // The order follows dictionary enumeration, which is not guaranteed to match the order
            // in the file.
            foreach (string strDataFrame in m_dicRules.Keys)
            {
                strArray.Add(strDataFrame);
            }

            return strArray;
        }

        /// <summary>
        /// Copies the rules of one data frame into a new IArray, so callers cannot change the
        /// stored list through it.
        /// </summary>
        public IArray GetRules(string strDataFrame)
        {
            if (!m_bInitialized)
                throw new Exception("IColorMaskRules object not initialized.");

            IArray array = new ESRI.ArcGIS.esriSystem.ArrayClass();

            // An unknown frame name yields an empty array instead of an error, but a null name
            // makes the dictionary lookup throw.
            if (!m_dicRules.ContainsKey(strDataFrame))
                return array;

            foreach (IColorMaskRule rule in m_dicRules[strDataFrame])
            {
                array.Add(rule);
            }
            return array;
        }

        /// <summary>
        /// Collects the masking feature class of every rule across all data frames into a flat
        /// list.
        /// </summary>
        public IStringArray GetMaskingFeatureClasses()
        {
            if (!m_bInitialized)
                throw new Exception("IColorMaskRules object not initialized.");

            IStringArray strAry = new StrArrayClass();
            foreach (KeyValuePair<string, IList<IColorMaskRule>> kvp in m_dicRules)
            {
                IList<IColorMaskRule> aRuleGroup = kvp.Value;
                foreach (IColorMaskRule theRule in aRuleGroup)
                {
                    // There is no de-duplication: two rules naming the same feature class produce
                    // two entries, and a rule without a MaskFeatureClass element adds an empty
                    // string.
                    strAry.Add(theRule.MaskFeatureClass);
                }
            }
            return strAry;
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Navigation relies on one cursor and one shared hasChild flag for every nesting level.
        /// Each inner loop ends by moving back to its parent element, so the enclosing loop's
        /// MoveToNext steps to the correct sibling. Changing the order of these MoveToChild,
        /// MoveToNext and MoveToParent calls breaks the position of every outer loop.
        /// </summary>
        private void InitializeRules(string strRuleFile)
        {
            // Clears earlier results first so a repeated Initialize does not keep rules from a
            // previous file.
            m_dicRules.Clear();

            // Loads the whole file into a read-only XPathDocument; the reader is disposed once
            // parsing ends or throws.
            using (XmlReader reader = XmlReader.Create(strRuleFile))
            {
                XPathDocument xDoc = new XPathDocument(reader);
                XPathNavigator nav = xDoc.CreateNavigator();

                // MoveToFollowing searches in document order and is case-sensitive. If no
                // ColorRules element exists, the cursor stays on the document root, whose empty
                // LocalName fails the check below.
                nav.MoveToFollowing(ROOT_NODE, String.Empty);
                // check whether the root node is ColorRules
                if (!string.Equals(nav.LocalName, ROOT_NODE, StringComparison.OrdinalIgnoreCase))
                    throw new Exception(string.Format("Parsing error: Expected {0} as the root node in document. Current node {1}.", ROOT_NODE, nav.LocalName));

                // get the dataframe node child nodes
                bool hasChild = nav.MoveToFollowing(DATAFRAME_NODE, String.Empty);
                // If no DataFrame follows, the cursor remains on ColorRules and this check throws,
                // so a file without data frames is rejected.
                if (!string.Equals(nav.LocalName, DATAFRAME_NODE, StringComparison.OrdinalIgnoreCase))
                    throw new Exception(string.Format("Parsing error: Expected {0} node. Current node {1}.", DATAFRAME_NODE, nav.LocalName));

                // Each pass handles one DataFrame. The pass ends by climbing back to the DataFrame
                // and moving to its next sibling element, and that sibling is read as another
                // DataFrame.
                while (hasChild)
                {
                    // dataframe is extracted from the DataFrame node
                    string strDataframe = nav.GetAttribute(DATAFRAME_ATTRIBUTE, String.Empty);
                    // GetAttribute returns an empty string for a missing Name, so unnamed data
                    // frames are grouped under the empty key.
                    IList<IColorMaskRule> list;

                    // A repeated DataFrame name reuses the existing list instead of failing on a
                    // duplicate key.
                    if (!m_dicRules.ContainsKey(strDataframe))
                    {
                        list = new List<IColorMaskRule>();
                        m_dicRules.Add(strDataframe, list);
                    }
                    else
                        list = m_dicRules[strDataframe];

                    // get the child nodes of the  Data Frame node.
                    hasChild = nav.MoveToFollowing(RULEGROUP_NODE, String.Empty);
                    // Each DataFrame must be followed by a RuleGroup; otherwise parsing stops with
                    // an error.
                    if (!string.Equals(nav.LocalName, RULEGROUP_NODE, StringComparison.OrdinalIgnoreCase))
                        throw new Exception(string.Format("Parsing error: Expected {0} node. Current node {1}.", RULEGROUP_NODE, nav.LocalName));

                    // Each pass handles one RuleGroup and then moves on to the next sibling
                    // element. Group-level defaults are reset at the start of each pass, so they
                    // never carry over from one RuleGroup to the next.
                    while (hasChild)
                    {
                        // the following nodes are defined as children of RuleGroup
                        // Mask, Source, Target, TargetExclusion. These nodes need not
                        // appear under the rule node, but are common for all the rules
                        // defined underneath this node.
                        string strMaskSize = string.Empty;
                        // Default group values are empty strings, so an attribute that never
                        // appears leaves an empty value in both the group and its rules.
                        string strMaskUnits = string.Empty;
                        string strMaskType = string.Empty;

                        string strSourceColor = string.Empty;
                        string strSourcePart = string.Empty;
                        string strSourceLayerType = string.Empty;

                        string strTargetColor = string.Empty;
                        string strTargetPart = string.Empty;
                        string strTargetLayerType = string.Empty;

                        string strTargetExclusion = string.Empty;

                        // Every MaskingColor created below receives this model; nothing in the
                        // file can change it.
                        string strColorModel = "CMYK";  // default will always be cmyk.

                        // RULES node must be the last node in a rule group
                        bool bRulesNodeContinue = true;

                        // Steps into the first element child of the RuleGroup. If there is none,
                        // hasChild is false and the loop below is skipped.
                        hasChild = nav.MoveToChild(XPathNodeType.Element);
                        while (hasChild)
                        {
                            // Once Rules has been processed, any further sibling element is an
                            // error, which keeps Rules as the last child of a RuleGroup.
                            if (!bRulesNodeContinue)
                                throw new Exception(string.Format("Parsing error: All child elements in RuleGroup node must be defined before the Rules child element. Current node {0}.", nav.LocalName));

                            // Matches on Name, the qualified name, with case-sensitive comparison,
                            // while the structural checks elsewhere use LocalName ignoring case.
                            switch (nav.Name)
                            {
                                // A later element of the same kind overwrites all three values,
                                // including with empty strings for attributes it omits.
                                case MASK_NODE:
                                    strMaskSize = nav.GetAttribute(MASKSIZE_ATTRIBUTE, String.Empty);
                                    strMaskUnits = nav.GetAttribute(MASKUNITS_ATTRIBUTE, String.Empty);
                                    strMaskType = nav.GetAttribute(MASK_TYPE_ATTRIBUTE, String.Empty);
                                    break;
                                case SOURCE_NODE:
                                    strSourceColor = nav.GetAttribute(COLOR_ATTRIBUTE, String.Empty);
                                    strSourcePart = nav.GetAttribute(SYMBOLPART_ATTRIBUTE, String.Empty);
                                    strSourceLayerType = nav.GetAttribute(LAYERTYPE_ATTRIBUTE, String.Empty);
                                    break;
                                // Group-level Target values only serve as fallbacks; masking
                                // colors come solely from Target elements inside a rule's Targets
                                // element.
                                case TARGET_NODE:
                                    strTargetColor = nav.GetAttribute(COLOR_ATTRIBUTE, String.Empty);
                                    strTargetPart = nav.GetAttribute(SYMBOLPART_ATTRIBUTE, String.Empty);
                                    strTargetLayerType = nav.GetAttribute(LAYERTYPE_ATTRIBUTE, String.Empty);
                                    break;
                                case TARGET_EXCLUSION_NODE:
                                    // Value is the concatenated text of the element and all its
                                    // descendants.
                                    strTargetExclusion = nav.Value;
                                    break;
                                // The group object is built only when Rules is reached, from
                                // whatever group elements came before it; a RuleGroup with no
                                // Rules element yields no rules.
                                case RULES_NODE:
                                    bRulesNodeContinue = false;

                                    #region Rules

                                    // create RuleGroup object
                                    ColorMaskRuleGroup grp = new ColorMaskRuleGroup(strMaskSize, strMaskUnits, strMaskType,
                                        strSourceColor, strSourcePart, strSourceLayerType,
                                        strTargetColor, strTargetPart, strTargetLayerType, strTargetExclusion);

                                    // Steps into the first Rule; each child must be a Rule element
                                    // or parsing fails.
                                    hasChild = nav.MoveToChild(XPathNodeType.Element);
                                    while (hasChild)
                                    {
                                        // every child of the RULES node must be a RULE node
                                        if (!string.Equals(nav.LocalName, RULE_NODE, StringComparison.OrdinalIgnoreCase))
                                            throw new Exception(string.Format("Parsing error: Expected {0} node. Current node {1}.", RULE_NODE, nav.LocalName));

                                        // Each Rule starts from the group's values, so overrides
                                        // in one rule never leak into the next rule.
                                        strMaskSize = grp.MaskSize.HasValue ? grp.MaskSize.ToString() : string.Empty;
                                        strMaskUnits = !string.IsNullOrEmpty(grp.MaskSizeUnits) ? grp.MaskSizeUnits : string.Empty;
                                        strMaskType = !string.IsNullOrEmpty(grp.MaskType) ? grp.MaskType : string.Empty;

                                        strSourceColor = !string.IsNullOrEmpty(grp.SourceColor) ? grp.SourceColor : string.Empty;
                                        strSourcePart = !string.IsNullOrEmpty(grp.SourceSymbolPart) ? grp.SourceSymbolPart : string.Empty;
                                        strSourceLayerType = !string.IsNullOrEmpty(grp.SourceLayerType) ? grp.SourceLayerType : string.Empty;

                                        strTargetColor = !string.IsNullOrEmpty(grp.TargetColor) ? grp.TargetColor : string.Empty;
                                        strTargetPart = !string.IsNullOrEmpty(grp.TargetSymbolPart) ? grp.TargetSymbolPart : string.Empty;
                                        strTargetLayerType = !string.IsNullOrEmpty(grp.TargetLayerType) ? grp.TargetLayerType : string.Empty;

                                        // The exclusion is not inherited from the group; a rule
                                        // keeps an empty exclusion unless it has its own
                                        // TargetExclusions element.
                                        strTargetExclusion = string.Empty;

                                        // A missing Name attribute gives an empty rule name; the
                                        // name is also used in the invalid-node error message.
                                        string strRuleName = nav.GetAttribute(RULENAME_ATTRIBUTE, String.Empty);
                                        string strMasking = string.Empty;

                                        // A new list for each rule; a rule without a Targets
                                        // element ends up with no masking colors.
                                        List<IMaskingColor> lstMaskingColors = new List<IMaskingColor>();

                                        // The result is kept so the cursor climbs back out of the
                                        // Rule only if it actually moved into a child.
                                        bool bRuleHasChild = nav.MoveToChild(XPathNodeType.Element);
                                        hasChild = bRuleHasChild;
                                        while (hasChild)
                                        {
                                            // Rule children are matched case-sensitively by
                                            // qualified name; any element not listed here, Target
                                            // included, stops parsing through the default case.
                                            switch (nav.Name)
                                            {
                                                // Only the last MaskFeatureClass element in a rule
                                                // takes effect.
                                                case MASKFEATCLASS_NODE:
                                                    strMasking = nav.Value;
                                                    break;
                                                case SOURCE_NODE:
                                                    #region Source node
                                                    // Each Source attribute overrides the group value
                                                    // separately; an empty or missing attribute falls
                                                    // back to the group value.
                                                    strSourceColor = nav.GetAttribute(COLOR_ATTRIBUTE, String.Empty);
                                                    if (string.IsNullOrEmpty(strSourceColor))
                                                        strSourceColor = grp.SourceColor;
                                                    strSourcePart = nav.GetAttribute(SYMBOLPART_ATTRIBUTE, String.Empty);
                                                    if (string.IsNullOrEmpty(strSourcePart))
                                                        strSourcePart = grp.SourceSymbolPart;
                                                    strSourceLayerType = nav.GetAttribute(LAYERTYPE_ATTRIBUTE, String.Empty);
                                                    if (string.IsNullOrEmpty(strSourceLayerType))
                                                        strSourceLayerType = grp.SourceLayerType;
                                                    #endregion
                                                    break;
                                                case TARGETS_NODE:
                                                    #region Targets node
                                                    // Targets-level SymbolPart and LayerType sit between
                                                    // the individual Target and the group in the
                                                    // fallback chain.
                                                    string strGrpTargetPart = nav.GetAttribute(SYMBOLPART_ATTRIBUTE, String.Empty);
                                                    string strGrpTargetLayerType = nav.GetAttribute(LAYERTYPE_ATTRIBUTE, String.Empty);
                                                    // Remembered so the cursor returns to Targets only
                                                    // when it descended into it.
                                                    bool bTargetsHasChild = nav.MoveToChild(XPathNodeType.Element);
                                                    hasChild = bTargetsHasChild;

                                                    while (hasChild)
                                                    {
                                                        // every child of the Targets node must be a Target node
                                                        if (!string.Equals(nav.LocalName, TARGET_NODE, StringComparison.OrdinalIgnoreCase))
                                                            throw new Exception(string.Format("Parsing error: Expected {0} node. Current node {1}.", TARGET_NODE, nav.LocalName));

                                                        // An empty Target color falls back to the group
                                                        // Target color only; Targets has no Color level.
                                                        strTargetColor = nav.GetAttribute(COLOR_ATTRIBUTE, String.Empty);
                                                        if (string.IsNullOrEmpty(strTargetColor))
                                                            strTargetColor = grp.TargetColor;
                                                        // Fallback order is Target, then Targets, then
                                                        // group. For example, with Targets
                                                        // SymbolPart="Outline" and a Target without
                                                        // SymbolPart, the part becomes "Outline"; if Targets
                                                        // also lacks it, the group Target's part is used.
                                                        strTargetPart = nav.GetAttribute(SYMBOLPART_ATTRIBUTE, String.Empty);
                                                        if (string.IsNullOrEmpty(strTargetPart))
                                                        {
                                                            if (!string.IsNullOrEmpty(strGrpTargetPart))
                                                                strTargetPart = strGrpTargetPart;
                                                            else
                                                                strTargetPart = grp.TargetSymbolPart;
                                                        }
                                                        strTargetLayerType = nav.GetAttribute(LAYERTYPE_ATTRIBUTE, String.Empty);
                                                        if (string.IsNullOrEmpty(strTargetLayerType))
                                                        {
                                                            if (!string.IsNullOrEmpty(strGrpTargetLayerType))
                                                                strTargetLayerType = strGrpTargetLayerType;
                                                            else
                                                                strTargetLayerType = grp.TargetLayerType;
                                                        }

                                                        // Adds one masking color for each Target element,
                                                        // tagged with the Target element name to set it
                                                        // apart from the source color.
                                                        lstMaskingColors.Add(new MaskingColor(strTargetColor, strTargetLayerType, strTargetPart,
                                                                                                strColorModel, TARGET_NODE));

                                                        // When no sibling remains, hasChild becomes false
                                                        // and the cursor stays on the last Target.
                                                        hasChild = nav.MoveToNext(XPathNodeType.Element);
                                                    }
                                                    // Returns to Targets so the MoveToNext after the
                                                    // switch continues among the Rule's children and not
                                                    // among the Target elements.
                                                    if (bTargetsHasChild)
                                                        hasChild = nav.MoveToParent();
                                                    #endregion
                                                    break;
                                                case MASK_NODE:
                                                    #region Mask node
                                                    // size
                                                    strMaskSize = nav.GetAttribute(MASKSIZE_ATTRIBUTE, String.Empty);
                                                    // An empty size falls back to the group size
                                                    // converted back to text, or to an empty string when
                                                    // the group size has no value.
                                                    if (string.IsNullOrEmpty(strMaskSize))
                                                        strMaskSize = grp.MaskSize.HasValue ? grp.MaskSize.ToString() : string.Empty;
                                                    // units
                                                    strMaskUnits = nav.GetAttribute(MASKUNITS_ATTRIBUTE, String.Empty);
                                                    if (string.IsNullOrEmpty(strMaskUnits))
                                                        strMaskUnits = grp.MaskSizeUnits;
                                                    // type
                                                    strMaskType = nav.GetAttribute(MASK_TYPE_ATTRIBUTE, String.Empty);
                                                    if (string.IsNullOrEmpty(strMaskType))
                                                        strMaskType = grp.MaskType;
                                                    #endregion
                                                    break;
                                                case TARGET_EXCLUSION_NODE:
                                                    // As at group level, the whole text content of the
                                                    // element is taken.
                                                    strTargetExclusion = nav.Value;
                                                    break;
                                                // An unknown element aborts the whole parse; the
                                                // rules already added stay in the
                                                // cleared-and-partly-filled dictionary.
                                                default:
                                                    throw new Exception(string.Format("Parsing error: Invalid node {0} in rule {1}.", nav.LocalName, strRuleName));
                                            }
                                            // Moves to the next child of the Rule, or ends the
                                            // loop with the cursor on the last child.
                                            hasChild = nav.MoveToNext(XPathNodeType.Element);
                                        }

                                        // Climbs back to the Rule only if the loop above descended
                                        // into it, so the next MoveToNext finds the following
                                        // Rule.
                                        if (bRuleHasChild)
                                            hasChild = nav.MoveToParent();

                                        // The source color always exists, even when neither the
                                        // rule nor its group has a Source element; its fields are
                                        // then empty strings.
                                        IMaskingColor source = new MaskingColor(strSourceColor, strSourceLayerType, strSourcePart, strColorModel, SOURCE_NODE);

                                        // The rule keeps a reference to its group object as well
                                        // as its resolved values, so every rule of one group
                                        // shares the same group instance.
                                        IColorMaskRule theRule = new ColorMaskRule(strRuleName, grp, source, lstMaskingColors, strMasking,
                                                                                    strMaskSize, strMaskUnits, strMaskType, strTargetExclusion);

                                        // add to list
                                        list.Add(theRule);

                                        // Moves to the next Rule sibling; a false result ends the
                                        // Rules loop with the cursor on the last Rule.
                                        hasChild = nav.MoveToNext(XPathNodeType.Element);
                                    }

                                    // move back to the Rules node
                                    hasChild = nav.MoveToParent();
                                    #endregion
                                    // The MoveToParent above leaves the cursor on Rules, so the
                                    // MoveToNext below looks for a sibling after Rules, and any
                                    // sibling found there fails the ordering check.
                                    break;
                                default:
                                    throw new Exception(string.Format("Parsing error: Invalid child node {0} in {1} node.", nav.LocalName, RULEGROUP_NODE));
                            }
                            // When no sibling remains, hasChild becomes false; the code after this
                            // loop then resets it with MoveToParent back to the RuleGroup and uses
                            // MoveToNext for the next group. The same climb-then-advance pattern
                            // moves from the last RuleGroup back to its DataFrame and on to the
                            // next DataFrame.
                            hasChild = nav.MoveToNext(XPathNodeType.Element);
                        }
                        //go back to the parent
                        hasChild = nav.MoveToParent();

                        // go to the next RULEGROUP node
                        hasChild = nav.MoveToNext(XPathNodeType.Element);
                    }
                    // go back to parent
                    hasChild = nav.MoveToParent();

                    // go to the next DataFrame node and read in the attributes
                    hasChild = nav.MoveToNext(XPathNodeType.Element);
                }
            }
        }
        #endregion
    }
}
