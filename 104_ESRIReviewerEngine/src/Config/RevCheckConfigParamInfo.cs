/*
 * Turns one IRevCheckConfig into a list of RevCheckParamInfo key/value entries for display, some
 * of which carry nested child lists. ReadCheckParams clears the shared m_checkParams list and adds
 * the check name and resource entries. It then serializes the config to XML with the ArcObjects
 * XMLSerializer and walks its PropertySetProperty nodes. Properties whose Value holds only text go
 * through GetConfigParamsFromValuesNoChildren, and those with child elements go through the
 * recursive GetConfigParamsFromValues. Resource entries come from GetResourceCollectionInfo and
 * GetResourceParamInfo, which add names, subtype names and SQL where clauses. The ErrorConditions
 * branch writes straight into m_checkParams during the walk, so ReadCheckParams must run before
 * CheckParams is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.Reviewer.Public.Engine;
using System.Xml;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Reviewer.Engine.Common;

namespace ESRI.Reviewer.Engine.Config
{
    /// <summary>
    /// A simple wrapper class containing convenience methods (and the
    /// actual mechanism to read the configuration checks) for checks
    /// that are useful in displaying the important checks, the name
    /// given to them by the user, and the params of each check.
    /// </summary>
    public class RevCheckConfigParamInfo : DisposableObject
    {
        /// <summary>
        /// The one list that ReadCheckParams fills and both it and CheckParams return. It is
        /// cleared and refilled on each read, so a reference kept by a caller changes on the next
        /// call.
        /// </summary>
        private List<RevCheckParamInfo> m_checkParams;

        /// <summary>
        /// The config given at construction. Besides being read, it is queried with GetParameter
        /// for embedded "Config_…" checks, and those embedded configs may have their
        /// RegisteredResources overwritten.
        /// </summary>
        private IRevCheckConfig m_checkConfig;

        public RevCheckConfigParamInfo(IRevCheckConfig revCheckConfig)
        {
            m_checkConfig = revCheckConfig;
            m_checkParams = new List<RevCheckParamInfo>();
        }

        /// <summary>
        /// Returns the live list, which stays empty until ReadCheckParams has run.
        /// </summary>
        public List<RevCheckParamInfo> CheckParams
        {
            get
            {
                return m_checkParams;
            }
        }

        /// <summary>
        /// Entries come in this order: "Check Name", then resource entries, then simple properties,
        /// then nested ones. Failures are appended as "Error" entries instead of being thrown.
        /// Entries added before a failure stay in the list.
        /// </summary>
        public List<RevCheckParamInfo> ReadCheckParams()
        {
            m_checkParams.Clear();
            m_checkParams.Add(new RevCheckParamInfo("Check Name", m_checkConfig.CheckName));
            // The name is compared ignoring case. A composite check gets an empty "Primary
            // Resource" placeholder, and its resource collection is not read.
            if (String.Compare(m_checkConfig.CheckName, "Composite Check", true) == 0)
            {
                m_checkParams.Add(new RevCheckParamInfo("Primary Resource", ""));
            }
            else
            {
                foreach (RevCheckParamInfo rpInfo in GetResourceCollectionInfo(m_checkConfig.ResourceCollection))
                {
                    m_checkParams.Add(rpInfo);
                }
            }

            XmlDocument dom = null;
            IXMLSerializer xmlSerial = null;
            String strRCXml = "";

            xmlSerial = new XMLSerializerClass();
            try
            {
                // Any exception here is caught by the outer catch. So is any exception other than
                // XmlException thrown while walking the document, such as a FormatException from
                // int.Parse. Those give the generic message instead of the XML parse message.
                strRCXml = xmlSerial.SaveToString(m_checkConfig, null, null);
                dom = new XmlDocument();
                try
                {
                    dom.LoadXml(strRCXml);
                    GetRevCheckConfigParams(dom);
                }
                catch (XmlException xmlExc)
                {
                    m_checkParams.Add(new RevCheckParamInfo("Error", "Error reading xml: " + xmlExc.Message));
                }
            }
            catch
            {
                m_checkParams.Add(new RevCheckParamInfo("Error", "Unable to retrieve check params from xml"));
            }

            return m_checkParams;
        }

        private void GetRevCheckConfigParams(XmlDocument dom)
        {
            // The meat of the RevCheckConfig params comprises all the non-nested params.
            // Loop through these values and pass to method to extract info 
            foreach (RevCheckParamInfo rpInfo in GetConfigParamsFromValuesNoChildren(dom.SelectNodes("//RevCheckConfig/ConfigProperties/PropertyArray/PropertySetProperty[not(Value/*)]"), false))
            {
                m_checkParams.Add(rpInfo);
            }

            // Next get the nested params (like a check config or error conditions)
            foreach (RevCheckParamInfo rpInfo in GetConfigParamsFromValues(dom.SelectNodes("//RevCheckConfig/ConfigProperties/PropertyArray/PropertySetProperty[Value/*]")))
            {
                m_checkParams.Add(rpInfo);
            }
        }

        /// <summary>
        /// Called for the top-level config (showName false) and for each embedded check config
        /// (showName true). Bookkeeping keys are skipped. Tolerance, unit, notes and severity
        /// values are held in locals and emitted after the loop, and every other key becomes one
        /// entry. With no nodes it returns an empty list. Otherwise "Notes" and "Severity" are
        /// always appended, even if empty.
        /// </summary>
        private List<RevCheckParamInfo> GetConfigParamsFromValuesNoChildren(XmlNodeList valueNodesNoChildren, bool showName)
        {
            // These hold integer esriUnits codes. 0 means not present, and each is emitted only
            // when greater than 0.
            int intUnits = 0;
            int intZToleranceUnits = 0;
            int intToleranceUnits = 0;

            String strTolerance = "";
            String strNotes = "";
            String strSeverity = "";

            RevCheckParamXmlHelper xmlHelper = new RevCheckParamXmlHelper();
            List<RevCheckParamInfo> paramInfos = new List<RevCheckParamInfo>();
            if (valueNodesNoChildren == null || valueNodesNoChildren.Count == 0)
            {
                return paramInfos;
            }

            foreach (XmlNode valueNode in valueNodesNoChildren)
            {
                XmlNode keyNode = valueNode.SelectSingleNode("Key");

                // NOTE: these values will not show up
                // ... Reviewer Check GUID
                // ... Reviewer Check Title, but required to display the custom name
                // ... Check Configuration Version
                // ... FullDB
                if (String.Compare(keyNode.InnerText, "Reviewer Check GUID", true) == 0 || String.Compare(keyNode.InnerText, "Reviewer Check Title", true) == 0
                    || String.Compare(keyNode.InnerText, "Check Configuration Version", true) == 0 || String.Compare(keyNode.InnerText, "FullDB", true) == 0
                    || String.Compare(keyNode.InnerText, "WhatToEvaluate") == 0)
                {
                    continue;
                }
                else if (String.Compare(keyNode.InnerText, "Reviewer Check Name", true) == 0 && !showName)
                {
                    // The check name is shown only for embedded configs, where it tells the nested
                    // checks apart.
                    continue;
                }
                else if (keyNode.InnerText.IndexOf("_") > 0)
                {
                    // Skips any key with an underscore after its first character, such as
                    // "Config_0". A key beginning with "_" is not skipped by this test.
                    continue;
                }
                // NOTE: The tolerance is scattered in three locations
                // ... Tolerance (String)
                // ... ToleranceUnits (Int)
                // ... Units (Int)
                // ... MinimumDangleLength, which will go through the else, has a separate ToleranceUnits, so this won't be affected by the following code
                else if (String.Compare(keyNode.InnerText, "Tolerance", true) == 0)
                {
                    // Kept as raw text and shown only at the end, combined with ToleranceUnits. If
                    // the key repeats, the last value wins.
                    strTolerance = valueNode.SelectSingleNode("Value").InnerText;
                }
                else if (String.Compare(keyNode.InnerText, "ToleranceUnits", true) == 0)
                {
                    // int.Parse throws on non-numeric text. That ends the whole walk and yields
                    // ReadCheckParams' generic error entry.
                    intToleranceUnits = int.Parse(valueNode.SelectSingleNode("Value").InnerText);
                }
                else if (String.Compare(keyNode.InnerText, "Units", true) == 0)
                {
                    intUnits = int.Parse(valueNode.SelectSingleNode("Value").InnerText);
                }
                else if (String.Compare(keyNode.InnerText, "ZToleranceUnits", true) == 0)
                {
                    intZToleranceUnits = int.Parse(valueNode.SelectSingleNode("Value").InnerText);
                }
                // Spatial enum is specific for NewFeatureInRelationship
                else if (String.Compare(keyNode.InnerText, "SpatialEnum", true) == 0)
                {
                    // Enum.ToString gives the member name, or the plain number if the value is not
                    // a defined member. Unlike Tolerance, this entry is added in place as it is
                    // read.
                    esriSpatialRelEnum enumType = (esriSpatialRelEnum)int.Parse(valueNode.SelectSingleNode("Value").InnerText);
                    paramInfos.Add(new RevCheckParamInfo("SpatialEnum", "" + enumType.ToString()));
                }
                // Notes and Severity have special display requirements, so cache them to use at the end
                else if (String.Compare(keyNode.InnerText, "Reviewer Check Notes", true) == 0)
                {
                    strNotes = valueNode.SelectSingleNode("Value").InnerText;
                }
                else if (String.Compare(keyNode.InnerText, "Reviewer Check Severity", true) == 0)
                {
                    strSeverity = valueNode.SelectSingleNode("Value").InnerText;
                }
                // And sweep through the remainder, making lotsa RCPIs
                else
                {
                    // Every "Reviewer " substring is removed from the key, so "Reviewer Check Foo"
                    // is shown as "Check Foo".
                    paramInfos.Add(new RevCheckParamInfo(keyNode.InnerText.Replace("Reviewer ", ""), valueNode.SelectSingleNode("Value").InnerText));
                }
            
            }

            // Now add in the querytoleranceunits
            if (strTolerance.Length > 0 && intToleranceUnits > 0)
            {
                // Both the text and a units code are needed. For example, Tolerance "0.5" with a
                // nonzero ToleranceUnits code gives "0.5 " followed by ConvertFromEsriUnits' text
                // for that code. A tolerance with no units code is dropped.
                paramInfos.Add(new RevCheckParamInfo("Tolerance", String.Format("{0} {1}", strTolerance,
                    xmlHelper.ConvertFromEsriUnits((esriUnits)intToleranceUnits))));
            }

            // Add in the ToleranceUnits and ZToleranceUnit for MinimumDangleLength
            if (intUnits > 0)
            {
                // Units and ZToleranceUnits are emitted independently of the Tolerance pair and of
                // each other.
                paramInfos.Add(new RevCheckParamInfo("Units", xmlHelper.ConvertFromEsriUnits((esriUnits)intUnits)));
            }

            if (intZToleranceUnits > 0)
            {
                paramInfos.Add(new RevCheckParamInfo("ZToleranceUnits", xmlHelper.ConvertFromEsriUnits((esriUnits)intZToleranceUnits)));
            }

            // And now cap it off with the Notes and Severity.
            paramInfos.Add(new RevCheckParamInfo("Notes", strNotes));
            // Notes and Severity are added last, so they close each group of simple properties,
            // including those of each embedded check.
            paramInfos.Add(new RevCheckParamInfo("Severity", strSeverity));
            return paramInfos;
        }

        private List<RevCheckParamInfo> GetConfigParamsFromValues(XmlNodeList valueNodes)
        {
            RevCheckParamXmlHelper xmlHelper = new RevCheckParamXmlHelper();
            List<RevCheckParamInfo> paramInfos = new List<RevCheckParamInfo>();
            if (valueNodes == null || valueNodes.Count == 0)
            {
                return paramInfos;
            }

            foreach (XmlNode valueNode in valueNodes)
            {

                XmlNode keyNode = valueNode.SelectSingleNode("Key");
                // No Key child means the node is an array element inside a Value, such as String,
                // Int or Variant.
                if (keyNode == null)
                {
                    if (valueNode.LocalName.CompareTo("String") == 0)
                    {
                        paramInfos.Add(new RevCheckParamInfo("String", valueNode.InnerText));
                    }
                    else if (valueNode.LocalName.CompareTo("Int") == 0)
                    {
                        string intType = "Int";
                        // "../../Key" goes from the element up through its Value to the enclosing
                        // property's Key. An Int under the key "TopologyRuleTypes"
                        // (case-sensitive) is labelled "Topology Rule Type".
                        XmlNode gpInterior = valueNode.SelectSingleNode("../../Key");
                        if (gpInterior != null && gpInterior.InnerText.CompareTo("TopologyRuleTypes") == 0)
                        {
                            intType = "Topology Rule Type";
                        }
                        paramInfos.Add(new RevCheckParamInfo(intType, valueNode.InnerText));
                    }
                    else if (valueNode.LocalName.CompareTo("Variant") == 0)
                    {
                        string variType = "Variant";
                        XmlNode gpInterior = valueNode.SelectSingleNode("../../Key");
                        if (gpInterior != null && gpInterior.InnerText.CompareTo("TopologyRules") == 0)
                        {
                            variType = "Topology Rule";
                        }
                        paramInfos.Add(new RevCheckParamInfo(variType, valueNode.InnerText));
                    }
                    else
                    {
                        // An element of any other name is emitted only if that grandparent Key
                        // exists; otherwise it is dropped.
                        XmlNode gpInterior = valueNode.SelectSingleNode("../../Key");
                        if (gpInterior != null)
                        {
                            paramInfos.Add(new RevCheckParamInfo(valueNode.LocalName, valueNode.InnerText));
                        }
                    }
                }
                else if (String.Compare(keyNode.InnerText, "WhatToEvaluate", true) != 0) // Don't do Featurecontainertype (table, feature class, etc; use the resource)
                {
                    List<RevCheckParamInfo> items = null;
                    // NOTE: check configs will always have a configuration key("Config_XXXX")
                    // this check config is always embeded by convention in the rcxml and the 
                    // check name is the text after the "_".  we can use this information to
                    // print the check nested under the params to provide additional info.
                    // check configs can be found in Error acquire/evaulator lists
                    if (keyNode.InnerText.IndexOf("_") > 0)
                    {
                        items = new List<RevCheckParamInfo>();
                        IRevCheckConfig vertList = m_checkConfig.GetParameter(keyNode.InnerText) as IRevCheckConfig;
                        if (vertList != null)
                        {
                            // An embedded config other than Config_0 that has no registered
                            // resources borrows Config_0's. This assignment changes the embedded
                            // config object itself, not only what is displayed.
                            if (vertList.ResourceCollection.RegisteredResources == null
                                && keyNode.InnerText.CompareTo("Config_0") != 0)
                            {
                                IRevCheckConfig config0 = m_checkConfig.GetParameter("Config_0") as IRevCheckConfig;
                                if (config0 != null)
                                {
                                    vertList.ResourceCollection.RegisteredResources = config0.ResourceCollection.RegisteredResources;
                                }
                            }
                            foreach (RevCheckParamInfo rpi in GetResourceCollectionInfo(vertList.ResourceCollection))
                            {
                                items.Add(rpi);
                            }
                        }
                        else
                        {
                            // Placeholder used when GetParameter does not return an
                            // IRevCheckConfig.
                            items.Add(new RevCheckParamInfo("Primary Resource", ""));
                        }

                        // These paths are relative to this property, so only the embedded config's
                        // own properties are read. showName true keeps its check name visible.
                        foreach (RevCheckParamInfo rpi in GetConfigParamsFromValuesNoChildren(valueNode.SelectNodes("Value/ConfigProperties/PropertyArray/PropertySetProperty[not(Value/*)]"), true))
                        {
                            items.Add(rpi);
                        }

                        foreach (RevCheckParamInfo rpi in GetConfigParamsFromValues(valueNode.SelectNodes("Value/ConfigProperties/PropertyArray/PropertySetProperty[Value/*]")))
                        {
                            items.Add(rpi);
                        }

                        if (items.Count > 0)
                        {
                            // The label is the text after the first underscore: "Config_3" gives
                            // "Check[3]", and "Config_A_B" gives "Check[A_B]".
                            RevCheckParamInfo rpiParent = new RevCheckParamInfo("Check[" + keyNode.InnerText.Substring(keyNode.InnerText.IndexOf("_") + 1) + "]", "");
                            rpiParent.AddChildren("Values", items);
                            paramInfos.Add(rpiParent);
                        }

                    }
                    // NOTE: ErrorConditions (RevRowComparison)
                    else if (String.Compare(keyNode.InnerText, "ErrorConditions", true) == 0)
                    {
                        // Each RowComparison becomes "ValueField operator SearchField", with each
                        // field formatted by PrintField.
                        XmlNodeList rowComparisons = valueNode.SelectNodes("Value/RowComparison");
                        items = new List<RevCheckParamInfo>();
                        foreach (XmlNode rowComparison in rowComparisons)
                        {
                            items.Add(new RevCheckParamInfo("Condition", String.Format("{0} {1} {2}",
                                xmlHelper.PrintField(rowComparison.SelectSingleNode("ValueField")),
                                rowComparison.SelectSingleNode("ComparisonOperator").InnerText,
                                xmlHelper.PrintField(rowComparison.SelectSingleNode("SearchField")))));
                        }
                        if (items.Count > 0)
                        {
                            // The conditions go into the top-level m_checkParams, not into
                            // paramInfos, so conditions found inside an embedded config still
                            // attach at the top level. An existing "CheckAttributes" entry, for
                            // example one from the simple-property pass that runs first, is
                            // reused.
                            RevCheckParamInfo rpInfo = m_checkParams.SingleOrDefault(
                                rpi => rpi.Key.CompareTo("CheckAttributes") == 0);
                            if (rpInfo == null)
                            {
                                rpInfo = new RevCheckParamInfo("CheckAttributes", "");
                                m_checkParams.Add(rpInfo);
                            }
                            // One condition, for example "A = B", becomes the entry's Value
                            // directly. Several are attached as children under "Values".
                            if (items.Count == 1)
                            {
                                rpInfo.Value = items[0].Value;
                            }
                            else
                            {
                                rpInfo.AddChildren("Values", items);
                            }
                        }
                    }
                    // CNTOIDs (RevCNTConfigOIDs)
                    else if (String.Compare(keyNode.InnerText, "CNTOIDs", true) == 0)
                    {
                        items = new List<RevCheckParamInfo>();
                        // CNTCount is always added first, so the "CNTOIDs" parent is always
                        // emitted.
                        items.Add(new RevCheckParamInfo("CNTCount", valueNode.SelectSingleNode("Value/CNTCount").InnerText));
                        // add in all the long lists of object ids
                        XmlNodeList oids = valueNode.SelectNodes("Value/CNTHelper/*[local-name() !='GUID']");
                        int intOID = 0;
                        foreach (XmlNode oidList in oids)
                        {
                            // One counter numbers all non-GUID children together. Children X, Y
                            // and X become "X[0]", "Y[1]" and "X[2]".
                            items.Add(new RevCheckParamInfo(String.Format("{0}[{1}]", oidList.LocalName, intOID++), oidList.InnerText));
                        }
                        if (items.Count > 0)
                        {
                            RevCheckParamInfo rpiParent = new RevCheckParamInfo("CNTOIDs", "");
                            rpiParent.AddChildren("Values", items);
                            paramInfos.Add(rpiParent);
                        }
                    }
                    // NOTE: The Range() and Pick() helpers will return two values rather than attach a RangeHelper or PickHelper
                    else if (keyNode.InnerText.Contains("EvaluatorHelper"))
                    {
                        // Matches any key containing "EvaluatorHelper" (case-sensitive). Only
                        // RangeMaximum and RangeMinimum are emitted, flat in this level's list,
                        // and other children are ignored.
                        foreach (XmlNode node in valueNode.SelectNodes("Value/*"))
                        {
                            if (node.LocalName.CompareTo("RangeMaximum") == 0
                                || node.LocalName.CompareTo("RangeMinimum") == 0)
                            {
                                paramInfos.Add(new RevCheckParamInfo(node.LocalName, node.InnerText));
                            }
                        }
                    }
                    // NOTE: MetadataSourceCollection (RevMetadataSourceCollection)
                    else if (String.Compare(keyNode.InnerText, "MetadataSourceCollection", true) == 0)
                    {
                        items = new List<RevCheckParamInfo>();
                        // Each source adds three entries: its Key, then its name with its dataset
                        // type, then its containing name with that dataset type. Each of the last
                        // two uses the name as both key and value prefix, as in "Name(TypeName)".
                        foreach (XmlNode sourceCollectionItem in valueNode.SelectNodes("Value/MetadataSourceCollectionSet/PropertyArray/PropertySetProperty/Value"))
                        {
                            items.Add(new RevCheckParamInfo("Key", sourceCollectionItem.SelectSingleNode("../Key").InnerText));
                            int sourceInt = int.Parse(sourceCollectionItem.SelectSingleNode("MetadataSourceType").InnerText);
                            string sourceName = sourceCollectionItem.SelectSingleNode("MetadataSourceName").InnerText;
                            // The cast integer is shown through Enum.ToString. An undefined code
                            // shows as a number.
                            items.Add(new RevCheckParamInfo(sourceName, String.Format("{0}({1})", sourceName, ((esriDatasetType)sourceInt).ToString())));
                            sourceInt = int.Parse(sourceCollectionItem.SelectSingleNode("MetadataSourceContainingType").InnerText);
                            sourceName = sourceCollectionItem.SelectSingleNode("MetadataSourceContainingName").InnerText;
                            items.Add(new RevCheckParamInfo(sourceName, String.Format("{0}({1})", sourceName, ((esriDatasetType)sourceInt).ToString())));
                        }
                        if (items.Count > 0)
                        {
                            RevCheckParamInfo rpiParent = new RevCheckParamInfo("MetadataSourceCollection", "");
                            rpiParent.AddChildren("Values", items);
                            paramInfos.Add(rpiParent);
                        }
                    }
                    // NOTE: XPathExpressionCollection (RevXPathExpressionCollection)
                    else if (String.Compare(keyNode.InnerText, "XPathExpressionCollection", true) == 0)
                    {
                        items = new List<RevCheckParamInfo>();
                        // Each collection item becomes a "Key" entry. Its children are the element
                        // children of its Value, listed by local name and text.
                        foreach (XmlNode xpathCollItem in valueNode.SelectNodes("Value/RevXPathCollectionSet/PropertyArray/PropertySetProperty/Value"))
                        {
                            RevCheckParamInfo rpiCollection = new RevCheckParamInfo("Key", xpathCollItem.SelectSingleNode("../Key").InnerText);
                            List<RevCheckParamInfo> components = new List<RevCheckParamInfo>();
                            foreach (XmlNode xpathNode in xpathCollItem.SelectNodes("*"))
                            {
                                components.Add(new RevCheckParamInfo(xpathNode.LocalName, xpathNode.InnerText));
                            }
                            if (components.Count > 0)
                            {
                                rpiCollection.AddChildren("XPath Components", components);
                            }
                            items.Add(rpiCollection);
                        }
                        if (items.Count > 0)
                        {
                            RevCheckParamInfo rpiParent = new RevCheckParamInfo("XPath Expression Collection", "");
                            rpiParent.AddChildren("Values", items);
                            paramInfos.Add(rpiParent);
                        }
                    }
                    // NOTE: RegularExpressions (RevRegularExpressionCollection)
                    else if (String.Compare(keyNode.InnerText, "RegularExpressions", true) == 0)
                    {
                        // Only the first constraint found by SelectSingleNode is read. The parent
                        // is always added.
                        items = new List<RevCheckParamInfo>();
                        List<RevCheckParamInfo> patterns = new List<RevCheckParamInfo>();
                        items.Add(new RevCheckParamInfo("Field", xmlHelper.PrintField(valueNode.SelectSingleNode("Value/RegularExpressionConstraint/Field"))));
                        items.Add(new RevCheckParamInfo("Pattern", valueNode.SelectSingleNode("Value/RegularExpressionConstraint/RegularExpressionPattern").InnerText));
                        RevCheckParamInfo rpiParent = new RevCheckParamInfo("RegularExpression", "");
                        rpiParent.AddChildren("Values", items);
                        paramInfos.Add(rpiParent);
                    }
                    // NOTE: by convention, these "param container" classes use a KVP array that is responsible for holding the "Value/KeyValuePair" xml tags. However, if a simple ValueObject (marked by the attribute 'RevParameter') is responsible for holding the "Value/KeyValuePair"
                    // tag, then a different structure is used (the extra nesting apparently creates display problems in VB so they go through an alternate route and skip the Value/KeyValuePair tag entirely)
                    // Tag structure 1:
                    // PropertySetProperty
                    //  - Key
                    //  - Value
                    //      - KeyValuePair (repeated)
                    //          - Key
                    //          - Value (simple - Text, Int)
                    //          OR
                    //          - Value (complex - RevParameter)
                    // Tag structure 2:
                    // PropertySetProperty
                    //  - Key
                    //  - Value
                    //      - RevParameter     
                    else if (valueNode.SelectNodes("Value/*").Count == 0)
                    {
                        // Reached mainly when recursing into KeyValuePair children whose Value is
                        // plain text. The key is kept as written.
                        paramInfos.Add(new RevCheckParamInfo(keyNode.InnerText, valueNode.SelectSingleNode("Value").InnerText));

                    }
                    else
                    {
                        // The recursion covers every child node of Value. The parent is added even
                        // when the recursion returns no entries.
                        List<RevCheckParamInfo> interiorItems = GetConfigParamsFromValues(valueNode.SelectSingleNode("Value").ChildNodes);

                        RevCheckParamInfo rpiParent = new RevCheckParamInfo(keyNode.InnerText, "");
                        rpiParent.AddChildren("Values", interiorItems);
                        paramInfos.Add(rpiParent);

                    }
                }
            }

            return paramInfos;
        }

        /// <summary>
        /// NOTE: only display secondary resources with a name
        /// </summary>
        private List<RevCheckParamInfo> GetResourceCollectionInfo(IRevResourceCollection resCol)
        {
            List<RevCheckParamInfo> resInfos = new List<RevCheckParamInfo>();
            if (resCol == null || resCol.RegisteredResources == null)
            {
                resInfos.Add(new RevCheckParamInfo("Primary Resource", ""));
                return resInfos;
            }

            IRevResource res = resCol.ResourceToValidate;
            RevCheckParamInfo rpi = GetResourceParamInfo("Primary Resource", res);
            if (rpi != null)
            {
                resInfos.Add(rpi);
            }
            IEnumBSTR secResKeys = resCol.SecondaryResourceKeys;
            if (secResKeys != null)
            {
                // Reset puts the enumerator at the first key regardless of earlier use. The loop
                // ends when Next returns null.
                secResKeys.Reset();
                string resKey = secResKeys.Next();
                while (resKey != null)
                {
                    rpi = GetResourceParamInfo("Secondary Resource", resCol.GetSecondaryResource(resKey));
                    if (rpi != null)
                    {
                        resInfos.Add(rpi);
                    }
                    resKey = secResKeys.Next();
                }
            }
            return resInfos;
        }

        /// <summary>
        /// Builds a display name from the resource's type, then looks for a SQL where clause in its
        /// current filter set. For example, a feature class with alias "Roads", subtype "Paved" and
        /// query "TYPE=1", requested with a standard label, gives key "Roads:Paved " and value "SQL
        /// Query: TYPE=1". It returns null when there is neither a label nor a query.
        /// </summary>
        private RevCheckParamInfo GetResourceParamInfo(string resName, IRevResource resource)
        {
            // Standard labels are cleared so the entry is keyed by the object's own name instead.
            // Only a custom label survives.
            if (resName.CompareTo("Primary Resource") == 0 || resName.CompareTo("Secondary Resource") == 0)
            {
                resName = "";
            }
            if (resource == null)
            {
                // A missing resource with a custom label gives a label-only entry. With a standard
                // label it gives null, and the caller skips it.
                if (resName.Length <= 0)
                {
                    return null;
                }
                return new RevCheckParamInfo(resName, "");
            }

            reviewerResourceType resType = resource.ResourceType;
            string strSubtypeName = "";
            string objectName = "";
            switch (resType)
            {
                case reviewerResourceType.reviewerResFeatureClass:
                case reviewerResourceType.reviewerResSubtypeTable:
                case reviewerResourceType.reviewerResTable:
                    IObjectClass ipObjClass = resource.Resource as IObjectClass;
                    if (ipObjClass != null)
                    {
                        // NOTE: only get the subtype info from tables
                        strSubtypeName = GetSubtypeNameForResource(resource);
                        if (strSubtypeName.Length > 0)
                        {
                            // The format leaves a trailing space, as in "Roads:Paved ".
                            objectName = String.Format("{0}:{1} ", ipObjClass.AliasName, strSubtypeName);
                        }
                        else
                        {
                            objectName = ipObjClass.AliasName;
                        }
                    }
                    else
                    {
                        objectName = String.Format("{0} (broken)", ((IRevResourceName)resource).Name);
                    }
                    break;
                case reviewerResourceType.reviewerResWorkspace:
                case reviewerResourceType.reviewerResTopology:
                case reviewerResourceType.reviewerResFeatureDataset:
                    IDataset dataset = resource.Resource as IDataset;
                    if (dataset != null)
                    {
                        objectName = dataset.Name;
                    }
                    else
                    {
                        IRevResourceName resourceName = resource as IRevResourceName;
                        // The literal text "null" is shown when neither a dataset nor a resource
                        // name is available.
                        objectName = "null";
                        if (resourceName != null)
                        {
                            objectName = String.Format("{0} (broken)", resourceName.Name);
                        }
                    }
                    break;
                case reviewerResourceType.reviewerGPValue:
                    objectName = (resource as IRevResourceName).Location;
                    break;
            }

            IRevResourceContainer container = resource as IRevResourceContainer;
            string queryInfo = "";
            // Subtype filters are skipped here because GetSubtypeNameForResource handles them.
            // Only query-set filters add text: the where clause of their first query filter. If
            // several exist, the last one wins.
            if (resType != reviewerResourceType.reviewerGPValue && container != null && container.CurrentFilterSet != null)
            {
                IRevResourceFilterSet filterSet = container.CurrentFilterSet;
                filterSet.Reset();
                IRevResourceFilter filter = filterSet.Next();
                while (filter != null)
                {
                    //if anything but a subtype filter
                    if (!(filter is IRevSubtypeFilter))
                    {
                        if (filter is IRevQuerySetFilter)
                        {
                            IQueryFilter qFilter = (filter as IRevQuerySetFilter).GetQueryFilter(0);
                            queryInfo = String.Format("SQL Query: {0}", qFilter.WhereClause);
                        }
                    }
                    //move to the next filter
                    filter = filterSet.Next();
                }
            }

            RevCheckParamInfo rpi = null;

            // No label with a query gives (object name, query). A label with a query gives (label,
            // "object, query"). A label alone gives (label, object name). Anything else gives
            // null.
            if (resName.Length == 0 && queryInfo.Length > 0)
            {
                rpi = new RevCheckParamInfo(objectName, queryInfo, true);
            }
            else if (queryInfo.Length > 0)
            {
                rpi = new RevCheckParamInfo(resName, objectName + ", " + queryInfo, true);
            }
            else if (resName.Length > 0)
            {
                rpi = new RevCheckParamInfo(resName, objectName, true);
            }

            return rpi;
        }

        /// <summary>
        /// Walks the filter set until a subtype filter yields a non-empty name, and looks up its
        /// code through the table's ISubtypes. A failed lookup, a table without ISubtypes, or no
        /// filter set all give "".
        /// </summary>
        private string GetSubtypeNameForResource(IRevResource res)
        {
            string subtypeName = "";
            IRevResourceContainer container = res as IRevResourceContainer;
            if (container != null && container.CurrentFilterSet != null)
            {
                IRevResourceFilterSet filterSet = container.CurrentFilterSet;
                filterSet.Reset();
                IRevResourceFilter filter = filterSet.Next();
                while (filter != null && subtypeName.Length == 0)
                {
                    //if a subtype filter
                    if (filter is IRevSubtypeFilter)
                    {
                        ITable table = res.Resource as ITable;
                        IRevSubtypeFilter subFilter = filter as IRevSubtypeFilter;
                        ISubtypes subtypes = table as ISubtypes;
                        if (subtypes != null)
                        {
                            int subtypeCode = subFilter.GetSubtypeCode();
                            try
                            {
                                subtypeName = subtypes.get_SubtypeName(subtypeCode);
                            }
                            catch
                            {
                                subtypeName = "";
                            }
                        }
                    }
                    //move to the next filter
                    filter = filterSet.Next();
                }
            }

            return subtypeName;
        }
    }
}
