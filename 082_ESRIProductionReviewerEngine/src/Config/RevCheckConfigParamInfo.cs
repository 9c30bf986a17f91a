/*
 * Builds a display list of label/value entries that describes a Reviewer check configuration.
 * ReadCheckParams first adds the check name and descriptions of the check's resources, then
 * serializes the configuration to XML and walks its PropertySetProperty nodes. Nodes whose Value
 * holds only text become flat entries. Nodes whose Value holds elements are sent by key to
 * handlers that build entries with "Values" children, recursing into nested values and child check
 * configurations. All results collect in one shared list, which ReadCheckParams clears at the
 * start and returns, and failures while serializing or reading the XML become an "Error" entry.
 */
namespace ESRI.Production.Reviewer.Engine.Config
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Linq;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.Production.Reviewer.Engine.Common;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.Production.Engine;

    /// <summary>
    /// Reads the Reviewer configuration XML and creates a list of key-value pairs (with children 
    /// if necessary) that represent the check parameters.
    /// </summary>
    public class RevCheckConfigParamInfo : DisposableObject
    {
        #region member variables

        /// <summary>
        /// Result list. ReadCheckParams and CheckParams return this same instance, so a caller
        /// holding it sees it cleared and refilled on every read. The error-conditions handler also
        /// writes into it directly instead of into the list it is passed.
        /// </summary>
        private List<RevCheckParamInfo> m_checkParams;
        /// <summary>
        /// Configuration being described. It is serialized once per read and also queried by key to
        /// fetch child check configurations.
        /// </summary>
        private IRevCheckConfig m_checkConfig;

        #endregion

        #region constructors

        /// <summary>
        /// Stores the configuration and creates the result list once; nothing is read until
        /// ReadCheckParams runs.
        /// </summary>
        public RevCheckConfigParamInfo(IRevCheckConfig revCheckConfig)
        {
            m_checkConfig = revCheckConfig;
            m_checkParams = new List<RevCheckParamInfo>();
        }

        #endregion

        #region public properties

        /// <summary>
        /// Returns the live list without reading; it stays empty until ReadCheckParams has been
        /// called.
        /// </summary>
        public List<RevCheckParamInfo> CheckParams
        {
            get { return m_checkParams; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Fills the list in a fixed order: the check name, then resource entries, then entries
        /// parsed from the serialized XML.
        /// </summary>
        public List<RevCheckParamInfo> ReadCheckParams()
        {
            // The list instance is reused across calls, so without this entries from earlier reads
            // would pile up.
            m_checkParams.Clear();

            m_checkParams.Add(new RevCheckParamInfo("Check Name", m_checkConfig.CheckName));

            // The comparison ignores case. A composite check gets an empty "Primary Resource"
            // placeholder instead of a description of its resource collection.
            if(0 == string.Compare(m_checkConfig.CheckName, "Composite Check", true))
            {
                m_checkParams.Add(new RevCheckParamInfo("Primary Resource", ""));
            }
            else
            {
                var rciParams = GetResourceCollectionInfo(m_checkConfig.ResourceCollection);
                foreach (var param in rciParams) { m_checkParams.Add(param); }
            }

            var serializer = new XMLSerializerClass();
            string xml;

            try
            {
                // If serialization throws, the list keeps the name and resource entries plus one
                // Error entry and is returned early.
                xml = serializer.SaveToString(m_checkConfig, null, null);
            }
            catch
            {
                m_checkParams.Add(new RevCheckParamInfo("Error",
                                                        "Unable to retrieve check params from xml"));
                return m_checkParams;
            }

            try
            {
                var dom = new XmlDocument();
                dom.LoadXml(xml);

                // Anything thrown while walking the document lands in the general catch below.
                // Examples are a FormatException from int.Parse on a non-numeric code, or an
                // InvalidOperationException from the CheckAttributes lookup. Entries already added
                // stay in the list ahead of the Error entry.
                GetRevCheckConfigParams(dom);
            }
            catch(XmlException expXml)
            {
                // Only XML parse failures carry the parser's message in the Error value.
                m_checkParams.Add(new RevCheckParamInfo("Error",
                                                        "Error reading xml: " + expXml.Message
                             ));
            }
            catch (Exception)
            {
                m_checkParams.Add(new RevCheckParamInfo("Error",
                                                        "Unable to retrieve check params from xml"
                             ));
            }

            return m_checkParams;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Flat properties are added before nested ones; both XPath queries start anywhere in the
        /// document.
        /// </summary>
        private void GetRevCheckConfigParams(XmlDocument dom)
        {
            // showName is false at the top level, so "Reviewer Check Name" is dropped, because the
            // name is already the first entry.
            var rcpiFromValuesNoChildren = GetConfigParamsFromValuesNoChildren(
                dom.SelectNodes("//RevCheckConfig/ConfigProperties/PropertyArray/PropertySetProperty[not(Value/*)]"),
                false);
            foreach (var param in rcpiFromValuesNoChildren) { m_checkParams.Add(param); }

            // Nested entries follow the flat ones. The error-conditions handler writes into the
            // shared list while this call runs, so its CheckAttributes entry lands between the two
            // groups. If a flat CheckAttributes entry already exists, that entry is changed in
            // place instead.
            var rcpiListFromValues = GetConfigParamsFromValues(
                dom.SelectNodes("//RevCheckConfig/ConfigProperties/PropertyArray/PropertySetProperty[Value/*]"));
            foreach (var param in rcpiListFromValues) { m_checkParams.Add(param); }
        }

        /// <summary>
        /// Turns text-only properties into entries. Unit codes, tolerance text, notes and severity
        /// are held in locals during the loop and emitted after it, so their position in the XML
        /// does not affect their position in the result.
        /// </summary>
        private List<RevCheckParamInfo> GetConfigParamsFromValuesNoChildren(XmlNodeList valueNodesNoChildren, bool showName)
        {
            //if there are no children of "Value", that's why we are calling it "no children"
            int tolerance = 0;
            int zTolerance = 0;
            int units = 0;
            string toleranceString = "";
            string notes = "";
            string severity = "";
            RevCheckParamXmlHelper rpxh = new RevCheckParamXmlHelper();
            List<RevCheckParamInfo> rcpiList = new List<RevCheckParamInfo>();

            if (null == valueNodesNoChildren || 0 == valueNodesNoChildren.Count)
            {
                return rcpiList;
            }

            foreach (XmlNode node in valueNodesNoChildren)
            {
                XmlNode keyNode = node.SelectSingleNode("Key");

                // Identity and bookkeeping keys are never shown.
                if (0 == string.Compare(keyNode.InnerText, "Reviewer Check GUID", true) ||
                    0 == string.Compare(keyNode.InnerText, "Reviewer Check Title", true) ||
                    0 == string.Compare(keyNode.InnerText, "Check Configuration Version", true) ||
                    0 == string.Compare(keyNode.InnerText, "FullDB", true) ||
                    0 == string.Compare(keyNode.InnerText, "WhatToEvaluate")
                    )
                {
                    continue;
                }
                // Child checks pass showName as true so their names appear; the top level passes
                // false.
                if (0 == string.Compare(keyNode.InnerText, "Reviewer Check Name", true) && !showName)
                {
                    continue;
                }
                // A key with an underscore after its first character names a child check, which
                // GetConfigParamsFromValues handles. A leading underscore is at index 0 and does
                // not count.
                if (keyNode.InnerText.IndexOf("_") > 0)
                {
                    continue; //found another "Value"
                }

                if (0 == string.Compare(keyNode.InnerText, "Tolerance", true))
                {
                    // The tolerance text is held until the loop ends so it can be joined with its
                    // unit code.
                    toleranceString = node.SelectSingleNode("Value").InnerText;
                    continue;
                }
                else if (0 == string.Compare(keyNode.InnerText, "ToleranceUnits", true))
                {
                    // The ToleranceUnits code is stored in tolerance and later names the unit of
                    // the Tolerance text. int.Parse throws on non-numeric text.
                    tolerance = int.Parse(node.SelectSingleNode("Value").InnerText);
                    continue;
                }
                else if (0 == string.Compare(keyNode.InnerText, "Units", true))
                {
                    units = int.Parse(node.SelectSingleNode("Value").InnerText);
                    continue;
                }
                else if (0 == string.Compare(keyNode.InnerText, "ZToleranceUnits", true))
                {
                    zTolerance = int.Parse(node.SelectSingleNode("Value").InnerText);
                    continue;
                }
                else if (0 == string.Compare(keyNode.InnerText, "SpatialEnum", true))
                {
                    int spatialEnum = int.Parse(node.SelectSingleNode("Value").InnerText);
                    // Any integer can be cast. An undefined value's ToString gives the number
                    // itself.
                    esriSpatialRelEnum spatialRelEnum = (esriSpatialRelEnum)spatialEnum;
                    rcpiList.Add(new RevCheckParamInfo("SpatialEnum", String.Format("{0}", spatialRelEnum.ToString())));
                    continue;
                }
                else if (0 == string.Compare(keyNode.InnerText, "Reviewer Check Notes", true))
                {
                    // Notes and severity are held here and always appended last.
                    notes = node.SelectSingleNode("Value").InnerText;
                    continue;
                }
                else if (0 == string.Compare(keyNode.InnerText, "Reviewer Check Severity", true))
                {
                    severity = node.SelectSingleNode("Value").InnerText;
                    continue;
                }
                else
                {
                    // Every occurrence of "Reviewer " is removed, so "Reviewer Check Foo" becomes
                    // "Check Foo".
                    rcpiList.Add(new RevCheckParamInfo(
                        keyNode.InnerText.Replace("Reviewer ", ""),
                        node.SelectSingleNode("Value").InnerText));
                }
            }

            // A Tolerance entry needs both parts. For example, text "0.5" with unit code 9 gives
            // "0.5 " followed by the helper's text for code 9. A code of 0 or an empty text drops
            // the entry.
            if (toleranceString.Length > 0 && tolerance > 0)
            {
                rcpiList.Add(new RevCheckParamInfo(
                    "Tolerance", string.Format("{0} {1}", toleranceString, rpxh.ConvertFromEsriUnits((esriUnits)tolerance))));
            }
            // A zero unit code means no Units entry is written.
            if (units > 0)
            {
                rcpiList.Add(new RevCheckParamInfo("Units", rpxh.ConvertFromEsriUnits((esriUnits)units)));
            }
            if (zTolerance > 0)
            {
                rcpiList.Add(new RevCheckParamInfo(
                    "ZToleranceUnits", rpxh.ConvertFromEsriUnits((esriUnits)zTolerance)));
            }

            //Since all reviewer checks have Notes and Severity here, add them back in, 
            //even if they are empty strings
            rcpiList.Add(new RevCheckParamInfo("Notes", notes));
            // Notes and Severity are always the final two entries, even when empty, so every check
            // shows them.
            rcpiList.Add(new RevCheckParamInfo("Severity", severity));

            return rcpiList;
        }

        /// <summary>
        /// Turns properties whose Value holds elements into entries, dispatching on the key. It
        /// recurses through Value children and child configurations. Most branches append to the
        /// given list, but the error-conditions branch writes to the shared result list instead.
        /// </summary>
        private List<RevCheckParamInfo> GetConfigParamsFromValues(XmlNodeList valueNodes)
        {
            List<RevCheckParamInfo> rcpiList = new List<RevCheckParamInfo>();
            RevCheckParamXmlHelper rpxh = new RevCheckParamXmlHelper();

            if (null == valueNodes || 0 == valueNodes.Count)
            {
                return rcpiList;
            }

            foreach (XmlNode node in valueNodes)
            {
                XmlNode keyNode = node.SelectSingleNode("Key");

                //If we don't have a key, we've been invoked while processing a list of 
                //strings, not a node, so we handle things differently.
                if (null == keyNode)
                {
                    // Nodes without a Key are the bare children of a Value reached by recursion,
                    // such as String, Int or Variant items.
                    DoProcessingWithoutKey(node, rcpiList);
                    continue;
                }

                if (0 == string.Compare(keyNode.InnerText, "WhatToEvaluate", true))
                {
                    continue;
                }

                List<RevCheckParamInfo> rciList = null;
                // Underscore keys are child check configurations; their entries are wrapped in a
                // "Check[...]" entry below.
                if (keyNode.InnerText.IndexOf("_") > 0)
                {
                    rciList = DoProcessingOfFoundAnotherValueNodeWithChildren(node, keyNode, rpxh);
                }
                else if (0 == string.Compare(keyNode.InnerText, "ErrorConditions", true))
                {
                    // Adds nothing to this list and leaves rciList null, so no wrapper is built
                    // for this key.
                    DoProcessingOfErrorConditionsNode(node, rpxh);
                }
                else if (0 == string.Compare(keyNode.InnerText, "CNTOIDs", true))
                {
                    DoProcessingOfCNTOIDsNode(node, rcpiList);
                }
                else if (keyNode.InnerText.Contains("EvaluatorHelper"))
                {
                    // This is a case-sensitive substring test, so any key containing the text
                    // matches.
                    DoProcessingOfEvalHelperNode(node, rcpiList);
                }
                else if (0 == string.Compare(keyNode.InnerText, "MetadataSourceCollection", true))
                {
                    DoProcessingOfMDSCollNode(node, rcpiList);
                }
                else if (0 == string.Compare(keyNode.InnerText, "XPathExpressionCollection", true))
                {
                    DoProcessingOfXpathCollNode(node, rcpiList);
                }
                else if (0 == string.Compare(keyNode.InnerText, "RegularExpressions", true))
                {
                    DoProcessingOfRegularExpressionNode(node, rcpiList, rpxh);
                }
                else if (0 == node.SelectNodes("Value/*").Count)
                {
                    rcpiList.Add(new RevCheckParamInfo(keyNode.InnerText, node.SelectSingleNode("Value").InnerText));
                    continue;
                }
                else
                {
                    // ChildNodes returns every child node, not just elements. Children without a
                    // Key are handled by DoProcessingWithoutKey.
                    rciList = GetConfigParamsFromValues(node.SelectSingleNode("Value").ChildNodes);
                    var rcpi = new RevCheckParamInfo(keyNode.InnerText, "");
                    rcpi.AddChildren("Values", rciList);
                    rcpiList.Add(rcpi);
                    continue;
                }

                if(null != rciList && 0 < rciList.Count)
                { 
                    // The label is the text after the first underscore, so "Config_3" becomes
                    // "Check[3]". The wrapper is only added when the child yielded entries.
                    var rcpi = new RevCheckParamInfo("Check[" + 
                        keyNode.InnerText.Substring(keyNode.InnerText.IndexOf("_") + 1) + "]", 
                        "");
                    rcpi.AddChildren("Values", rciList);
                    rcpiList.Add(rcpi);
                }
            }
            return rcpiList;
        }

        /// <summary>
        /// Describes one child check configuration the same way the top level is described: its
        /// resources, then its flat properties, then its nested properties. All of these go into
        /// one list for the caller to wrap.
        /// </summary>
        private List<RevCheckParamInfo> DoProcessingOfFoundAnotherValueNodeWithChildren(XmlNode node, XmlNode keyNode, RevCheckParamXmlHelper rpxh)
        {
            List<RevCheckParamInfo> rciList;
            rciList = new List<RevCheckParamInfo>();
            IRevCheckConfig childConfig;

            // The parameter is looked up on the top-level configuration by the full key, such as
            // "Config_1".
            var param = m_checkConfig.GetParameter(keyNode.InnerText);
            childConfig = param as IRevCheckConfig;
            if (null != childConfig)
            {
                // A child with no registered resources borrows them from the "Config_0" child so
                // its resources can still be described. "Config_0" itself is never patched this
                // way.
                if ((null == childConfig.ResourceCollection.RegisteredResources) &&
                    0 != keyNode.InnerText.CompareTo("Config_0"))
                {
                    var parent = m_checkConfig.GetParameter("Config_0") as IRevCheckConfig;
                    if (parent != null)
                    {
                        childConfig.ResourceCollection.RegisteredResources = parent.ResourceCollection.RegisteredResources;
                    }
                }

                List<RevCheckParamInfo> rcpiList = GetResourceCollectionInfo(childConfig.ResourceCollection);
                foreach (var param2 in rcpiList)
                {
                    rciList.Add(param2);
                }
            }
            else
            {
                // Parameters that are not check configurations get an empty resource placeholder.
                rciList.Add(new RevCheckParamInfo("Primary Resource", ""));
            }

            // The paths are relative to this node, so only this child's own properties are read.
            // showName is true here so the child's check name is kept.
            var rcpiFromValuesNoChildren =
                GetConfigParamsFromValuesNoChildren(node.SelectNodes("Value/" +
                    "ConfigProperties/PropertyArray/PropertySetProperty" +
                    "[not(Value/*)]"), true);
            foreach (var param2 in rcpiFromValuesNoChildren) { rciList.Add(param2); }

            var rcpiListFromValues = GetConfigParamsFromValues(node.SelectNodes("Value/" +
                "ConfigProperties/PropertyArray/PropertySetProperty" +
                "[Value/*]"));
            foreach (var param2 in rcpiListFromValues) { rciList.Add(param2); }
            return rciList;
        }

        /// <summary>
        /// For each metadata source, three entries go into one flat list: its key, the source, and
        /// its containing dataset. A source named "Roads" is shown as "Roads(" followed by the
        /// esriDatasetType name of its type code and ")". int.Parse throws on a missing or
        /// non-numeric type.
        /// </summary>
        private void DoProcessingOfMDSCollNode(XmlNode node, List<RevCheckParamInfo> rcpiList)
        {
            var rciList = new List<RevCheckParamInfo>();
            var prefix = "Value/MetadataSourceCollectionSet/PropertyArray/PropertySetProperty/Value";
            var rslts = node.SelectNodes(prefix);

            foreach (XmlNode rslt in rslts)
            {
                // "../Key" reads the Key that sits beside this Value in the same
                // PropertySetProperty.
                rciList.Add(new RevCheckParamInfo("Key", rslt.SelectSingleNode("../Key").InnerText));

                var typeInt = int.Parse(rslt.SelectSingleNode("MetadataSourceType").InnerText);
                var name = rslt.SelectSingleNode("MetadataSourceName").InnerText;
                rciList.Add(new RevCheckParamInfo(name,
                    String.Format("{0}({1})", name, ((esriDatasetType)typeInt).ToString())));

                typeInt = int.Parse(rslt.SelectSingleNode("MetadataSourceContainingType").InnerText);
                name = rslt.SelectSingleNode("MetadataSourceContainingName").InnerText;
                rciList.Add(new RevCheckParamInfo(name,
                    String.Format("{0}({1})", name, ((esriDatasetType)typeInt).ToString())));
            }
            if (0 < rciList.Count)
            {
                var rcpi = new RevCheckParamInfo("MetadataSourceCollection", "");
                rcpi.AddChildren("Values", rciList);
                rcpiList.Add(rcpi);
            }
        }

        /// <summary>
        /// Each XPath expression becomes a "Key" entry. Its element children become "XPath
        /// Components" children named by element name.
        /// </summary>
        private void DoProcessingOfXpathCollNode(XmlNode node, List<RevCheckParamInfo> rcpiList)
        {
            var rciList = new List<RevCheckParamInfo>();
            List<RevCheckParamInfo> rciList2;

            XmlNodeList rslts = node.SelectNodes("Value/RevXPathCollectionSet/PropertyArray/PropertySetProperty/Value");
            foreach (XmlNode rslt in rslts)
            {
                RevCheckParamInfo rcpi;
                rcpi = new RevCheckParamInfo("Key",
                    rslt.SelectSingleNode("../Key").InnerText);

                rciList2 = new List<RevCheckParamInfo>();
                // "*" selects element children only, so text and comments are ignored.
                XmlNodeList triggersNodes = rslt.SelectNodes("*");
                foreach (XmlNode trigger in triggersNodes)
                {
                    rciList2.Add(new RevCheckParamInfo(trigger.LocalName, trigger.InnerText));
                }
                // An expression with no element children still gets its Key entry, just without
                // children.
                if (rciList2.Count > 0)
                {
                    rcpi.AddChildren("XPath Components", rciList2);
                }
                rciList.Add(rcpi);
            }
            if (0 < rciList.Count)
            {
                var rcpi = new RevCheckParamInfo("XPath Expression Collection", "");
                rcpi.AddChildren("Values", rciList);
                rcpiList.Add(rcpi);
            }
        }

        /// <summary>
        /// A regular-expression constraint is shown as Field and Pattern under one
        /// "RegularExpression" entry. A missing pattern node throws, and ReadCheckParams' general
        /// catch handles it.
        /// </summary>
        private void DoProcessingOfRegularExpressionNode(XmlNode node, List<RevCheckParamInfo> rcpiList, RevCheckParamXmlHelper rpxh)
        {
            var rciList = new List<RevCheckParamInfo>();

            rciList.Add(new RevCheckParamInfo(
                "Field", 
                rpxh.PrintField(node.SelectSingleNode("Value/RegularExpressionConstraint/Field"))));

            rciList.Add(
                new RevCheckParamInfo("Pattern",
                    node.SelectSingleNode("Value/RegularExpressionConstraint/RegularExpressionPattern").InnerText));
            var rcpi = new RevCheckParamInfo("RegularExpression", "");
            rcpi.AddChildren("Values", rciList);
            rcpiList.Add(rcpi);
        }

        /// <summary>
        /// Labels a bare Value child by its element name. String items are copied as is; Int and
        /// Variant items can get topology labels from their enclosing key.
        /// </summary>
        private void DoProcessingWithoutKey(XmlNode node, List<RevCheckParamInfo> rcpiList)
        {
            if (node.LocalName.CompareTo("String") == 0)
            {
                rcpiList.Add(new RevCheckParamInfo("String", node.InnerText));
                return;
            }
            if (node.LocalName.CompareTo("Int") == 0)
            {
                DoProcessingOfIntNodeWithoutKey(node, rcpiList);
                return;
            }

            if (node.LocalName.CompareTo("Variant") == 0)
            {
                DoProcessingOfVariantNodeWithoutKey(node, rcpiList);
                return;
            }
            // Any other element is kept only when its grandparent has a Key, meaning it sits
            // directly inside a PropertySetProperty's Value.
            var unknownNode = node.SelectSingleNode("../../Key");
            if (unknownNode != null)
            {
                rcpiList.Add(new RevCheckParamInfo(node.LocalName, node.InnerText));
            }
        }

        /// <summary>
        /// Uses the "Topology Rule" label when the enclosing key is exactly "TopologyRules";
        /// otherwise the label is "Variant".
        /// </summary>
        private void DoProcessingOfVariantNodeWithoutKey(XmlNode node, List<RevCheckParamInfo> rcpiList)
        {
            var parent = "";
            string type = "Variant";
            var parentNode = node.SelectSingleNode("../../Key");
            if (null != parentNode)
            {
                parent = parentNode.InnerText;
                if (0 == parent.CompareTo("TopologyRules"))
                {
                    type = "Topology Rule";
                }
            }
            rcpiList.Add(new RevCheckParamInfo(type, node.InnerText));
        }

        /// <summary>
        /// Uses the "Topology Rule Type" label when the enclosing key is exactly
        /// "TopologyRuleTypes"; otherwise the label is "Int".
        /// </summary>
        private void DoProcessingOfIntNodeWithoutKey(XmlNode node, List<RevCheckParamInfo> rcpiList)
        {
            var parent = "";
            string type = "Int";
            var parentNode = node.SelectSingleNode("../../Key");
            if (null != parentNode)
            {
                parent = parentNode.InnerText;
                if (0 == parent.CompareTo("TopologyRuleTypes"))
                {
                    type = "Topology Rule Type";
                }
            }
            rcpiList.Add(new RevCheckParamInfo(type, node.InnerText));
        }

        /// <summary>
        /// Only RangeMaximum and RangeMinimum are kept. They are added directly, not wrapped, and
        /// other evaluator-helper children are ignored.
        /// </summary>
        private void DoProcessingOfEvalHelperNode(XmlNode node, List<RevCheckParamInfo> rcpiList)
        {
            var rslts = node.SelectNodes("Value/*");
            foreach (XmlNode rslt in rslts)
            {
                if (0 == rslt.LocalName.CompareTo("RangeMaximum") ||
                    0 == rslt.LocalName.CompareTo("RangeMinimum"))
                {
                    rcpiList.Add(new RevCheckParamInfo(rslt.LocalName, rslt.InnerText));
                }
            }
        }

        /// <summary>
        /// CNTCount comes first. A missing CNTCount node throws, and ReadCheckParams' general catch
        /// handles it.
        /// </summary>
        private void DoProcessingOfCNTOIDsNode(XmlNode node, List<RevCheckParamInfo> rcpiList)
        {
            var rciList = new List<RevCheckParamInfo>();
            var cntCount = node.SelectSingleNode("Value/CNTCount");
            rciList.Add(new RevCheckParamInfo("CNTCount", cntCount.InnerText));
            // Every CNTHelper element child except GUID is listed.
            var rslts = node.SelectNodes("Value/CNTHelper/*[local-name() !='GUID']");
            var cntOrder = 0;
            foreach (XmlNode rslt in rslts)
            {
                var type = rslt.LocalName;
                rciList.Add(new RevCheckParamInfo(
                    String.Format("{0}[{1}]", type, cntOrder++), 
                    rslt.InnerText));
            }
            if (0 < rciList.Count)
            {
                var rcpi = new RevCheckParamInfo("CNTOIDs", "");
                rcpi.AddChildren("Values", rciList);
                rcpiList.Add(rcpi);
            }
        }

        /// <summary>
        /// Each RowComparison becomes "ValueField operator SearchField". The conditions are merged
        /// into a single top-level "CheckAttributes" entry in the shared result list, even when
        /// they come from a child check.
        /// </summary>
        private void DoProcessingOfErrorConditionsNode(XmlNode node, RevCheckParamXmlHelper rpxh)
        {
            var rslts = node.SelectNodes("Value/RowComparison");
            var rciList = new List<RevCheckParamInfo>();
            foreach (XmlNode rslt in rslts)
            {
                rciList.Add(new RevCheckParamInfo(
                    "Condition",
                    String.Format("{0} {1} {2}",
                                  rpxh.PrintField(rslt.SelectSingleNode("ValueField")),
                                  rslt.SelectSingleNode("ComparisonOperator").InnerText,
                                  rpxh.PrintField(rslt.SelectSingleNode("SearchField")))));
            }
            if (0 < rciList.Count)
            {
                // SingleOrDefault throws if more than one entry already has this key. If none
                // exists, a new entry is appended.
                var rcpi = m_checkParams.Where(rpi => 0 == rpi.Key.CompareTo("CheckAttributes")).SingleOrDefault();
                if (null == rcpi)
                {
                    rcpi = new RevCheckParamInfo("CheckAttributes", "");
                    m_checkParams.Add(rcpi);
                }
                // A single condition becomes the entry's value. Several conditions become "Values"
                // children of the entry.
                if (1 == rciList.Count)
                {
                    rcpi.Value = rciList[0].Value;
                }
                else
                {
                    rcpi.AddChildren("Values", rciList);
                }
            }
        }

        /// <summary>
        /// Without a collection or registered resources, the result is a single empty "Primary
        /// Resource" entry. Otherwise it holds the primary resource and then each secondary
        /// resource, skipping any that yield no entry.
        /// </summary>
        private List<RevCheckParamInfo> GetResourceCollectionInfo(IRevResourceCollection resCol)
        {
            var rciList = new List<RevCheckParamInfo>();
            if (null == resCol || null == resCol.RegisteredResources)
            {
                rciList.Add(new RevCheckParamInfo("Primary Resource", ""));
                return rciList;
            }
            var primaryRes = resCol.ResourceToValidate;
            var rci = GetResourceParamInfo("Primary Resource", primaryRes);
            if (null != rci)
            {
                rciList.Add(rci);
            }
            var secondaryKeys = resCol.SecondaryResourceKeys;
            if (null != secondaryKeys)
            {
                // The key enumerator is rewound before reading, and Next returns null at the end.
                secondaryKeys.Reset();
                var secondaryRes = secondaryKeys.Next();
                while (null != secondaryRes)
                {
                    rci = GetResourceParamInfo("Secondary Resource",
                                               resCol.GetSecondaryResource(secondaryRes));
                    if (null != rci)
                    {
                        rciList.Add(rci);
                    }
                    secondaryRes = secondaryKeys.Next();
                }
            }
            return rciList;
        }

        /// <summary>
        /// Builds one entry for a resource from its display path and any SQL query filter. It
        /// returns null when there is nothing to label the entry with.
        /// </summary>
        private RevCheckParamInfo GetResourceParamInfo(string resName, IRevResource resource)
        {
            if (0 == resName.CompareTo("Primary Resource") ||
                0 == resName.CompareTo("Secondary Resource"))
            {
                // Both labels used in this file are cleared here. So a resource produces an entry
                // only when it has a query filter, and a null resource yields null.
                resName = "";
            }
            if (null == resource)
            {
                if (0 < resName.Length)
                {
                    return new RevCheckParamInfo(resName, "");
                }
                return null;
            }

            // The display path depends on the resource type; types not listed below leave the path
            // empty.
            var resType = resource.ResourceType;

            var subtypeName = "";
            var path = "";
            if ((resType == reviewerResourceType.reviewerControllerMembershipResource) ||
                (resType == reviewerResourceType.reviewerTableResource) ||
                (resType == reviewerResourceType.reviewerLayerResource))
            {
                var objClass = resource.Resource as IObjectClass;
                if (null != objClass)
                {
                    subtypeName = GetSubtypeNameForResource(resource);
                    if (0 < subtypeName.Length)
                    {
                        // The subtype form is "Alias:Subtype" with a trailing space.
                        path = String.Format("{0}:{1} ", 
                                             objClass.AliasName, subtypeName);
                    }
                    else
                    {
                        path = objClass.AliasName;
                    }
                }
                else
                {
                    // When the object class cannot be obtained, the stored resource name is shown
                    // marked "(broken)".
                    path = String.Format("{0} (broken)", 
                                         (resource as IRevResourceName).Name);
                }
            }
            else if ((resType == reviewerResourceType.reviewerFdoResource) ||
                (resType == reviewerResourceType.reviewerFeatureClassResource) ||
                (resType == reviewerResourceType.reviewerTopologyResource)
                )
            {
                var datasetName = resource.Resource as IDataset;
                if (null != datasetName)
                {
                    path = datasetName.Name;
                }
                else if (null == (resource as IRevResourceName))
                {
                    // When the resource is neither a dataset nor a named resource, the literal
                    // text "null" is shown.
                    path = "null";
                }
                else
                {
                    path = String.Format("{0} (broken)", 
                                         (resource as IRevResourceName).Name.ToString());
                }
            }
            else if (resType == reviewerResourceType.reviewerXMLResource)
            {
                // XML resources show their location and skip the filter scan below.
                path = (resource as IRevResourceName).Location;
            }

            var cntr = resource as IRevResourceContainer;
            var sql = "";
            if (resType != reviewerResourceType.reviewerXMLResource)
            {
                if (null != cntr && null != cntr.CurrentFilterSet)
                {
                    var fs = cntr.CurrentFilterSet;
                    fs.Reset();
                    var filter = fs.Next();
                    while (null != filter)
                    {
                        // Subtype filters were already read by GetSubtypeNameForResource.
                        if (filter is IRevSubtypeFilter)
                        {
                            ;//we don't need to do anything; we already got the name
                        }
                        else if (filter is IRevQuerySetFilter)
                        {
                            // Only the first query filter of a query set is used. If there are
                            // several query set filters, the last one wins.
                            var qf = ((IRevQuerySetFilter)filter).GetQueryFilter(0);
                            sql = String.Format("SQL Query: {0}", qf.WhereClause);
                        }
                        filter = fs.Next();
                    }
                }
            }
            RevCheckParamInfo rpi = null;
            // With an empty label and SQL, the path is the key. For example, a "Roads" layer with
            // where clause "TYPE = 1" gives key "Roads" and value "SQL Query: TYPE = 1". With a
            // label, the path and SQL are joined by ", ".
            if (0 == resName.Length && 0 < sql.Length)
            {
                rpi = new RevCheckParamInfo(path, sql, true);
            }
            else if(0 < sql.Length)
            {
                rpi = new RevCheckParamInfo(resName, path + ", " + sql, true);
            }
            else if(0 < resName.Length)
            {
                rpi = new RevCheckParamInfo(resName, path, true);
            }
            return rpi;
        }

        /// <summary>
        /// Returns the name of the first subtype filter's subtype, or an empty string if there is
        /// none.
        /// </summary>
        private string GetSubtypeNameForResource(IRevResource res)
        {
            var subtypeName = "";
            var cntr = res as IRevResourceContainer;
            if (null != cntr && null != cntr.CurrentFilterSet)
            {
                var fs = cntr.CurrentFilterSet;
                fs.Reset();
                var filter = fs.Next();
                // The scan stops at the first non-empty name; a filter that yields no name lets
                // the scan continue.
                while (null != filter && 0 == subtypeName.Length)
                {
                    if (filter is IRevSubtypeFilter)
                    {
                        var readerTable = res.Resource as ITable;
                        var rsf = filter as IRevSubtypeFilter;
                        var subtypes = readerTable as ISubtypes;
                        if (null != subtypes)
                        {
                            var subtypeCode = rsf.GetSubtypeCode();
                            // A lookup failure gives an empty name, so the caller falls back to
                            // the alias alone.
                            try { subtypeName = subtypes.get_SubtypeName(subtypeCode); }
                            catch { subtypeName = ""; }
                        }
                    }
                    filter = fs.Next();
                }
            }
            return subtypeName;
        }
        #endregion
    }
}
