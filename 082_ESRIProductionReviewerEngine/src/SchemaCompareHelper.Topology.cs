/*
 * Compares the topology definitions in two XML schema documents, base and test, and returns the
 * differences as XElements, or null when either document is null, nothing differs or the run is
 * cancelled. A first pass walks nine topology properties, matches topologies by name, and reports
 * missing, additional and mismatched topologies. It then joins the topologies found in both
 * documents by name and looks up the weight and ranks of their member feature classes, keyed by
 * DSID. From these it reports feature classes that are missing or added and changes in weight or
 * rank. Last, each topology rule becomes a text key built from feature class names and subtypes,
 * and the keys of each matched topology are compared both ways. Every loop polls the cancel
 * tracker when one is given, and a cancel throws away all results gathered so far.
 */
using System;
using System.Xml.Linq;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Reviewer.Engine
{
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {

        /// <summary>
        /// Method to compare topology between Source and Target
        /// </summary>
        /// <param name="ipInputBaseDoc">Source schema</param>
        /// <param name="ipInputTestDoc">Target schema</param>
        /// <returns>XML containing difference in topology</returns>
        private XElement[] AnalyzeDETopology(ref XDocument ipInputBaseDoc, ref XDocument ipInputTestDoc, bool blnFindAdditionalOnly, ITrackCancel ipTrackCancel)
        {

            // A null document ends the comparison with null. That is the same value returned when
            // nothing differs or the run is cancelled, so callers can't tell these cases apart by
            // the result alone.
            if ((ipInputBaseDoc == null) || (ipInputTestDoc == null))
                return null;

            // The xsi:type attributes live in the XML Schema instance namespace. Every type filter
            // below joins this namespace with "type" to tell topology elements ("esri:DETopology")
            // from feature class elements ("esri:DEFeatureClass").
            XNamespace ns1 = (XNamespace)"http://www.w3.org/2001/XMLSchema-instance";

            // Gathers the XElements from both halves of the method. Topology-level differences are
            // added first and feature class and rule differences after them, so the returned array
            // keeps that order.
            List<XElement> XelementListDiffs = new List<XElement>();

            // True only while the first property, "Name", is processed. Missing and additional
            // topologies are reported in that pass alone, so each one appears once rather than
            // once for every property.
            bool blnFirstTime = true;
            // "Name" must stay first because blnFirstTime is cleared after its pass. On the Name
            // pass both dictionaries map each name to itself, so that pass can only yield missing
            // and additional topologies, never a mismatch.
            string[] arrDeTopologyProperties = { "Name", "DatasetType", "Versioned", "CanVersion", "TopologyID", "MaxGeneratedErrorCount", "ZClusterTolerance", "ClusterTolerance", "CatalogPath" };
            // Holds raw Difference XML strings for the topology-level pass. They are converted to
            // XElements in a single CreateDiffXElement call once all properties are done.
            ArrayList listDiffUnitAdded = new ArrayList();

            foreach (string strDeTopologyProperty in arrDeTopologyProperties)
            {
                // A cancel here, or at any later check, returns null and drops every difference
                // found so far.
                if( ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                // Each string joins the topology's Name value and the current property's value
                // with a comma, e.g. "Transport,0.001" on the ClusterTolerance pass. The split
                // below takes field 0 as the key and field 1 as the value.
                var BasecolTopologyProperty = from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                              where (string)a.Attribute(ns1 + "type") == "esri:DETopology"
                                              select a.Value("Name") + "," + a.Value(strDeTopologyProperty);

                string[] baseTopoProperty = BasecolTopologyProperty.ToArray();

                var TestcolTopologyProperty = from b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                              where (string)b.Attribute(ns1 + "type") == "esri:DETopology"
                                              select b.Value("Name") + "," + b.Value(strDeTopologyProperty);

                string[] testTopoProperty = TestcolTopologyProperty.ToArray();

                // Maps topology name to the current property value. Assigning through the indexer
                // means a name that repeats in one document keeps its last value instead of
                // throwing.
                Dictionary<string, string> baseTopoDict = new Dictionary<string, string>();

                foreach (string topoProperty in baseTopoProperty)
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;
                    string[] strSplitArr = topoProperty.Split(',');
                    baseTopoDict[strSplitArr[0]] = strSplitArr[1];
                }

                // Built the same way from the test document, so both sides are looked up by
                // topology name.
                Dictionary<string, string> testTopoDict = new Dictionary<string, string>();
                foreach (string topoProperty in testTopoProperty)
                {

                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    string[] strSplitArr = topoProperty.Split(',');
                    testTopoDict[strSplitArr[0]] = strSplitArr[1];
                }

                // Walks the base topologies. Those absent from test become Missing differences,
                // and those present are compared on the current property.
                foreach (string baseFeatureDataset in baseTopoDict.Keys)
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    // The value of the current property for this topology. The key of the
                    // dictionary is the topology name.
                    string basePropertyValue = baseTopoDict[baseFeatureDataset];


                    if (!testTopoDict.ContainsKey(baseFeatureDataset))
                    {
                        // A missing topology is reported only on the Name pass. On every later
                        // pass the same topology is skipped silently by the continue below.
                        if (blnFirstTime)
                        {
                            // With blnFindAdditionalOnly set, the Missing difference is
                            // suppressed, yet the additional topologies found after this loop are
                            // still reported.
                            if (!blnFindAdditionalOnly)
                                listDiffUnitAdded.Add("<Difference><Type>Missing FeatureClass</Type><Category>Topology</Category><Message>Missing Topology " +
                                    "</Message><CatalogPath>" + baseFeatureDataset + "</CatalogPath><Topology>" + baseFeatureDataset + "</Topology><FeatureDataset>" + baseFeatureDataset + "</FeatureDataset></Difference>");

                        }

                        // There is no test value to compare against, so the property check is
                        // skipped.
                        continue;
                    }

                    string testPropertyValue = testTopoDict[baseFeatureDataset];

                    // Values are compared as exact strings. Every property except the two
                    // tolerances reports the raw text from each side.
                    if (testPropertyValue != basePropertyValue)
                    {
                        if (strDeTopologyProperty == "ClusterTolerance" || strDeTopologyProperty == "ZClusterTolerance")
                        {
                            // ClusterTolerance and ZClusterTolerance differ as strings but are
                            // reported through decimal parsing, so the Base and Test values are
                            // normalized numbers. A value that isn't a number, such as an empty
                            // one, is reported as it is.
                            decimal baseClust, testClust;
                            // Parsing uses the invariant culture with NumberStyles.Float, which
                            // accepts an exponent, so a stored "1E-3" is shown as the decimal
                            // 0.001. Text that fails to parse is shown unchanged.
                            string baseShown = decimal.TryParse(basePropertyValue, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out baseClust) ? baseClust.ToString() : basePropertyValue;
                            string testShown = decimal.TryParse(testPropertyValue, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out testClust) ? testClust.ToString() : testPropertyValue;
                            // The topology name fills CatalogPath, FeatureDataset and Topology
                            // alike, because this pass keys everything by that name alone.
                            listDiffUnitAdded.Add("<Difference><Type>Mismatch Property FeatureClass</Type><Category>Topology</Category><Message>Topology has mismatch with " + strDeTopologyProperty +
                            " Property</Message><CatalogPath>" + baseFeatureDataset + "</CatalogPath><FeatureDataset>" + baseFeatureDataset + "</FeatureDataset><Topology>" + baseFeatureDataset +
                            "</Topology><DifferentValues><DifferenceType>" + strDeTopologyProperty + "</DifferenceType><Base>" + baseShown + "</Base><Test>" + testShown + "</Test></DifferentValues></Difference>");
                        }
                        else
                            listDiffUnitAdded.Add("<Difference><Type>Mismatch Property FeatureClass</Type><Category>Topology</Category><Message>Topology has mismatch with " + strDeTopologyProperty +
                            " Property</Message><CatalogPath>" + baseFeatureDataset + "</CatalogPath><FeatureDataset>" + baseFeatureDataset + "</FeatureDataset><Topology>" + baseFeatureDataset +
                            "</Topology><DifferentValues><DifferenceType>" + strDeTopologyProperty + "</DifferenceType><Base>" + basePropertyValue + "</Base><Test>" + testPropertyValue + "</Test></DifferentValues></Difference>");
                    }

                }

                // Runs once, right after the Name pass, to report topologies that exist only in
                // the test document.
                if (blnFirstTime)
                {
                    foreach (string testFeatureDataset in testTopoDict.Keys)
                    {
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return null;

                        if (!baseTopoDict.ContainsKey(testFeatureDataset))
                        {
                            // On the Name pass each value equals its key, so this is the topology
                            // name again. CatalogPath, Topology and FeatureDataset all carry the
                            // same text, e.g. "Transport".
                            string testTopologyName = testTopoDict[testFeatureDataset];
                            listDiffUnitAdded.Add("<Difference><Type>Additional FeatureClass</Type><Category>Topology</Category><Message>Additional Topology " +
                                "</Message><CatalogPath>" + testTopologyName + "</CatalogPath><Topology>" + testTopologyName + "</Topology><FeatureDataset>" + testFeatureDataset + "</FeatureDataset></Difference>");
                        }
                    }

                    blnFirstTime = false;
                }

            }

            // The list holds only strings, so the typed ToArray cast succeeds. An empty list skips
            // CreateDiffXElement entirely.
            string[] value = (string[])listDiffUnitAdded.ToArray(typeof(string));
            if (value.Length > 0)
            {
                XelementListDiffs.AddRange(CreateDiffXElement(ref value));
            }


            // Retrieving Topology childdren
            XElement nmChildrenResult = new XElement("ChildrenResult",
               from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
               join b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
               on a.Value("Name") equals b.Value("Name")
               where (string)a.Attribute(ns1 + "type") == "esri:DETopology" && (string)b.Attribute(ns1 + "type") == "esri:DETopology"
                     && (a.Element("FeatureClassNames") != null && b.Element("FeatureClassNames") != null)
               select new XElement("ChildResult",
               new XElement("TopoName", a.Value("Name")),
               new XElement("FeatureClassNamesA", a.Element("FeatureClassNames").Elements("Name")),
               new XElement("FeatureClassNamesB", b.Element("FeatureClassNames").Elements("Name"))
                   ));

            // The ChildrenResult built above pairs each topology name that is a DETopology in both
            // documents and has FeatureClassNames on both sides. Topologies found in only one
            // document take no further part. This dictionary maps a base feature class DSID to
            // "featureClass,topology,weight,xyRank,zRank", e.g. "12" → "Roads,Transport,5,1,1". It
            // is shared across all topologies and reused later to turn rule class IDs into names.
            Dictionary<string, string> dictTopoFeatureClass_WtRk_A = new Dictionary<string, string>();
            // Same layout as the base dictionary, filled from the test document.
            Dictionary<string, string> dictTopoFeatureClass_WtRk_B = new Dictionary<string, string>();

            foreach (XElement xeChildRes in nmChildrenResult.Descendants("ChildResult"))
            {
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                // The joined topology name, stored as field 1 of every entry made for this
                // topology.
                string topoName = xeChildRes.Element("TopoName").Value;

                // Computing the topo+fc+Wt + co-ordinate rank in base doc
                foreach (XElement xeTopoFC in xeChildRes.Elements("FeatureClassNamesA").Descendants())
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    // The member name is passed through GetUnqualifiedName and must then equal a
                    // feature class element's Name exactly for the query below to find it.
                    string strTopoName = GetUnqualifiedName(xeTopoFC.Value);
                    // Reads Weight, XYRank and ZRank from the first ControllerMembership of each
                    // matching feature class. A feature class without a DSID element gets an ID
                    // element with empty content, which the length check below drops.
                    var xeWtRank = new XElement("WtRank",
                   from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                   where (string)a.Attribute(ns1 + "type") == "esri:DEFeatureClass" && a.Value("Name") == strTopoName
                   select new XElement("TopoInfo",
                        new XElement("ID", (string)a.Element("DSID")),
                   new XElement("_Weight", a.Element("ControllerMemberships").Element("ControllerMembership").Element("Weight")),
                   new XElement("_XYRank", a.Element("ControllerMemberships").Element("ControllerMembership").Element("XYRank")),
                   new XElement("_ZRank", a.Element("ControllerMemberships").Element("ControllerMembership").Element("ZRank"))));

                    foreach (XElement topoInfo in xeWtRank.Descendants("TopoInfo"))
                    {
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return null;

                        string strID = topoInfo.Element("ID").Value;
                        string strWt = topoInfo.Element("_Weight").Value;
                        string strXYRk = topoInfo.Element("_XYRank").Value;
                        string strZRk = topoInfo.Element("_ZRank").Value;

                        // Entries with an empty ID are skipped. For any DSID the first entry wins,
                        // so a feature class listed under several topologies is recorded only with
                        // the first topology processed.
                        if (strID.Length > 0)
                        {
                            if (!dictTopoFeatureClass_WtRk_A.ContainsKey(strID))
                                dictTopoFeatureClass_WtRk_A.Add(strID, (strTopoName + "," + topoName + "," + strWt + "," + strXYRk + "," + strZRk));
                        }
                    }

                }


                // Computing the topo+fc+Wt + co-ordinate rank in test doc
                foreach (XElement xeTopoFC in xeChildRes.Elements("FeatureClassNamesB").Descendants())
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    // Same lookup as for the base side, run against the test document and filling
                    // dictTopoFeatureClass_WtRk_B.
                    string strTopoName = GetUnqualifiedName(xeTopoFC.Value);
                    var xeWtRank = new XElement("WtRank",
                   from a in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                   where (string)a.Attribute(ns1 + "type") == "esri:DEFeatureClass" && a.Value("Name") == strTopoName
                   select new XElement("TopoInfo",
                   new XElement("ID", (string)a.Element("DSID")),
                   new XElement("_Weight", a.Element("ControllerMemberships").Element("ControllerMembership").Element("Weight")),
                   new XElement("_XYRank", a.Element("ControllerMemberships").Element("ControllerMembership").Element("XYRank")),
                   new XElement("_ZRank", a.Element("ControllerMemberships").Element("ControllerMembership").Element("ZRank"))));

                    foreach (XElement topoInfo in xeWtRank.Descendants("TopoInfo"))
                    {
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return null;

                        string strID = topoInfo.Element("ID").Value;
                        string strWt = topoInfo.Element("_Weight").Value;
                        string strXYRk = topoInfo.Element("_XYRank").Value;
                        string strZRk = topoInfo.Element("_ZRank").Value;

                        if (strID.Length > 0)
                        {
                            if (!dictTopoFeatureClass_WtRk_B.ContainsKey(strID))
                                dictTopoFeatureClass_WtRk_B.Add(strID, (strTopoName + "," + topoName + "," + strWt + "," + strXYRk + "," + strZRk));
                        }
                    }

                }
            }

            // Holds the feature class and rule difference strings. They are converted to XElements
            // together at the end.
            ArrayList listDiffs = new ArrayList();

            // Dictionaries for Topo-featureclass-weight
            Dictionary<string, string> dictTopoWt_A = new Dictionary<string, string>();
            // Both dictionaries map "featureClass,topology" to "weight,xyRank,zRank", e.g.
            // "Roads,Transport" → "5,1,1", so the same class in the same topology can be compared
            // across documents.
            Dictionary<string, string> dictTopoWt_B = new Dictionary<string, string>();

            // lists to maintain the featureclasses in Topo
            ArrayList userTopoFC_A = new ArrayList();
            // Collects the distinct feature class names from every matched base topology. The list
            // is not split by topology.
            foreach (string strTopoFCs in dictTopoFeatureClass_WtRk_A.Values)
            {
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                string[] strSplitTopo = strTopoFCs.Split(',');
                if (!userTopoFC_A.Contains(strSplitTopo[0]))
                    userTopoFC_A.Add(strSplitTopo[0]);
            }

            // Same distinct-name list for the test side, used by the Missing check below.
            ArrayList userTopoFC_B = new ArrayList();
            foreach (string strTopoFCs in dictTopoFeatureClass_WtRk_B.Values)
            {
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                string[] strSplitTopo = strTopoFCs.Split(',');
                if (!userTopoFC_B.Contains(strSplitTopo[0]))
                    userTopoFC_B.Add(strSplitTopo[0]);
            }

            // A base feature class is reported missing only when no matched test topology lists
            // that name at all. Because the lookup spans all topologies, a class that sits under a
            // different topology in test is not reported here.
            foreach (string isNameID in dictTopoFeatureClass_WtRk_A.Values)
            {
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;
                string[] nmSplit = isNameID.Split(',');
                if (!userTopoFC_B.Contains(nmSplit[0]))
                {
                    listDiffs.Add("<Difference><Type>Missing_FCName_Topology</Type><Category>Topology</Category><Message>Missing FeatureClass " + nmSplit[0] +
                        " in Topology " + nmSplit[1] + "</Message><Topology>" + nmSplit[1] + "</Topology></Difference>");
                }

                // Keeps the first weight and rank string for each feature class and topology pair.
                if (!dictTopoWt_A.ContainsKey(nmSplit[0] + "," + nmSplit[1]))
                    dictTopoWt_A.Add((nmSplit[0] + "," + nmSplit[1]), (nmSplit[2] + "," + nmSplit[3] + "," + nmSplit[4]));
            }
            // Mirror of the loop above. Test feature classes whose name no matched base topology
            // lists become Additional differences.
            foreach (string isNameID in dictTopoFeatureClass_WtRk_B.Values)
            {
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                string[] nmSplit = isNameID.Split(',');
                if (!userTopoFC_A.Contains(nmSplit[0]))
                {
                    listDiffs.Add("<Difference><Type>Additional_FCName_Topology</Type><Category>Topology</Category><Message>Additional FeatureClass " + nmSplit[0] +
                        " in Topology " + nmSplit[1] + "</Message><Topology>" + nmSplit[1] + "</Topology></Difference>");
                }
                if (!dictTopoWt_B.ContainsKey(nmSplit[0] + "," + nmSplit[1]))
                    dictTopoWt_B.Add((nmSplit[0] + "," + nmSplit[1]), (nmSplit[2] + "," + nmSplit[3] + "," + nmSplit[4]));
            }

            // Only pairs present on both sides are compared, so a class found on just one side
            // produces no weight or rank difference here.
            foreach (string topoFcPair in dictTopoWt_A.Keys)
            {
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;
                if (dictTopoWt_B.ContainsKey(topoFcPair))
                {
                    string wtRt_A = dictTopoWt_A[topoFcPair];
                    string wtRt_B = dictTopoWt_B[topoFcPair];
                    // The full "weight,xy,z" strings are compared first. Only when they differ are
                    // the three fields split and checked one by one, each mismatch giving its own
                    // Difference. Example: "5,1,1" against "5,2,1" yields one XY Rank difference
                    // with Base 1 and Test 2.
                    if (wtRt_A != wtRt_B)
                    {
                        // The key was built as feature class, comma, topology, so the text before
                        // the first comma is the feature class and the rest is the topology name.
                        int indxComma = topoFcPair.IndexOf(',');
                        string topo = topoFcPair.Substring(indxComma + 1);
                        string fc = topoFcPair.Substring(0, indxComma);

                        // Weight breaks it into individual property

                        string[] wtRtProps_A = wtRt_A.Split(',');
                        string[] wtRtProps_B = wtRt_B.Split(',');

                        if (wtRtProps_A[0] != wtRtProps_B[0])
                        {
                            listDiffs.Add("<Difference><Type>Topology property mismatch</Type><Category>Topology</Category><Message>Weight property mismatch in featureClass " + fc +
                            "</Message><Topology>" + topo + "</Topology><DifferentValues><DifferenceType>Weight</DifferenceType><Base>" + wtRtProps_A[0] + "</Base><Test>" + wtRtProps_B[0] +
                            "</Test></DifferentValues></Difference>");
                        }

                        if (wtRtProps_A[1] != wtRtProps_B[1])
                        {
                            listDiffs.Add("<Difference><Type>Topology property mismatch</Type><Category>Topology</Category><Message>Rank property mismatch in featureClass " + fc +
                            "</Message><Topology>" + topo + "</Topology><DifferentValues><DifferenceType>XY Rank</DifferenceType><Base>" + wtRtProps_A[1] + "</Base><Test>" + wtRtProps_B[1] +
                            "</Test></DifferentValues></Difference>");
                        }

                        if (wtRtProps_A[2] != wtRtProps_B[2])
                        {
                            listDiffs.Add("<Difference><Type>Topology property mismatch</Type><Category>Topology</Category><Message>Z Rank property mismatch in featureClass " + fc +
                            "</Message><Topology>" + topo + "</Topology><DifferentValues><DifferenceType>Z Rank</DifferenceType><Base>" + wtRtProps_A[2] + "</Base><Test>" + wtRtProps_B[2] +
                            "</Test></DifferentValues></Difference>");
                        }
                    }
                }
            }

            // Retrieving Topology childdren
            XElement xElementChildRes = new XElement("ChildrenResult",
               from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
               join b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
               on a.Value("Name") equals b.Value("Name")
               where (string)a.Attribute(ns1 + "type") == "esri:DETopology" && (string)b.Attribute(ns1 + "type") == "esri:DETopology"
                     && (a.Element("TopologyRules") != null && b.Element("TopologyRules") != null)
               select new XElement("ChildResult",
               new XElement("TopoName", a.Value("Name")),
               new XElement("TopoRulesA", a.Element("TopologyRules").Elements("TopologyRule")),
               new XElement("TopoRulesB", b.Element("TopologyRules").Elements("TopologyRule"))
               ));

            // The second join above pairs topologies that have TopologyRules in both documents.
            // These two lists hold one topology's rule keys at a time and are cleared at the end
            // of each iteration.
            List<string> topoRulesListA = new List<string>();
            List<string> topoRulesListB = new List<string>();

            foreach (XElement xeChildRes in xElementChildRes.Descendants("ChildResult"))
            {
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                string strTopoName = xeChildRes.Element("TopoName").Value;

                // Getting Topology rules from base doc
                foreach (XElement xeTopoRules in xeChildRes.Element("TopoRulesA").Elements("TopologyRule"))
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    // A key looks like "<ruleType>,O_FC,Roads,O_ST,2,D_FC,Rivers,D_ST,0", and each
                    // part appears only when its element exists. Class IDs are replaced by feature
                    // class names from the DSID dictionary, so a rule matches across documents
                    // even when the two sides use different IDs.
                    StringBuilder xeKey = new StringBuilder();
                    if (xeTopoRules.Element("TopologyRuleType") != null)
                    {
                        xeKey.Append(xeTopoRules.Element("TopologyRuleType").Value);
                    }
                    // The origin class ID is looked up among the DSID keys. An ID with no entry
                    // leaves the O_FC part out of the key rather than failing.
                    if ((xeTopoRules.Element("OriginClassID") != null) && (dictTopoFeatureClass_WtRk_A.ContainsKey(xeTopoRules.Element("OriginClassID").Value)))
                    {
                        // Field 0 of the stored value is the feature class name.
                        string[] originName = dictTopoFeatureClass_WtRk_A[xeTopoRules.Element("OriginClassID").Value].Split(',');
                        xeKey.Append(",O_FC," + originName[0]);
                    }
                    if (xeTopoRules.Element("OriginSubtype") != null)
                    {
                        xeKey.Append(",O_ST," + xeTopoRules.Element("OriginSubtype").Value);
                    }
                    // The destination class ID is resolved through the same DSID dictionary,
                    // adding a D_FC part only when it is found.
                    if ((xeTopoRules.Element("DestinationClassID") != null) && (dictTopoFeatureClass_WtRk_A.ContainsKey(xeTopoRules.Element("DestinationClassID").Value)))
                    {
                        string[] originName = dictTopoFeatureClass_WtRk_A[xeTopoRules.Element("DestinationClassID").Value].Split(',');
                        xeKey.Append(",D_FC," + originName[0]);
                    }
                    if (xeTopoRules.Element("DestinationSubtype") != null)
                    {
                        xeKey.Append(",D_ST," + xeTopoRules.Element("DestinationSubtype").Value);
                    }
                    // Identical keys within one topology are stored once, so two equal rules count
                    // as a single rule.
                    if (!topoRulesListA.Contains(xeKey.ToString()))
                    {
                        topoRulesListA.Add(xeKey.ToString());
                    }

                }

                // Getting Topology rules from test doc
                foreach (XElement xeTopoRules in xeChildRes.Element("TopoRulesB").Elements("TopologyRule"))
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    // Builds the test-side keys the same way, resolving class IDs through
                    // dictTopoFeatureClass_WtRk_B.
                    StringBuilder xeKey = new StringBuilder();
                    if (xeTopoRules.Element("TopologyRuleType") != null)
                    {
                        xeKey.Append(xeTopoRules.Element("TopologyRuleType").Value);
                    }
                    if ((xeTopoRules.Element("OriginClassID") != null) && (dictTopoFeatureClass_WtRk_B.ContainsKey(xeTopoRules.Element("OriginClassID").Value)))
                    {
                        string[] originName = dictTopoFeatureClass_WtRk_B[xeTopoRules.Element("OriginClassID").Value].Split(',');
                        xeKey.Append(",O_FC," + originName[0]);
                    }
                    if (xeTopoRules.Element("OriginSubtype") != null)
                    {
                        xeKey.Append(",O_ST," + xeTopoRules.Element("OriginSubtype").Value);
                    }
                    if ((xeTopoRules.Element("DestinationClassID") != null) && (dictTopoFeatureClass_WtRk_B.ContainsKey(xeTopoRules.Element("DestinationClassID").Value)))
                    {
                        string[] originName = dictTopoFeatureClass_WtRk_B[xeTopoRules.Element("DestinationClassID").Value].Split(',');
                        xeKey.Append(",D_FC," + originName[0]);
                    }
                    if (xeTopoRules.Element("DestinationSubtype") != null)
                    {
                        xeKey.Append(",D_ST," + xeTopoRules.Element("DestinationSubtype").Value);
                    }
                    if (!topoRulesListB.Contains(xeKey.ToString()))
                    {
                        topoRulesListB.Add(xeKey.ToString());
                    }

                }

                // Compare list A and B for identifying Topology rules missing in Test
                foreach (string testTopoRule in topoRulesListA)
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    // This rule key exists in the base topology but not in the test topology of
                    // the same name.
                    if (!topoRulesListB.Contains(testTopoRule))
                    {
                        string[] nmTestRule = testTopoRule.Split(',');
                        StringBuilder strBldMssingRule = new StringBuilder();
                        // The "esriTRT" prefix is removed from the rule type in the message. For
                        // example, key "esriTRTAbc,O_FC,Roads,O_ST,2" reads 'Missing Abc topology
                        // rule, having Origin Feature Class "Roads" with Subtype code "2" '.
                        strBldMssingRule.Append("<Difference><Category>Topology</Category><Type>Missing_Topology_Rule</Type><Message>Missing " + nmTestRule[0].Replace("esriTRT", "") + " topology rule, ");
                        int indxTestRule = 1;
                        // Tokens after the rule type come in tag and value pairs. Each case moves
                        // the index past both its tag and its value.
                        while (indxTestRule < nmTestRule.Length)
                        {
                            if (ipTrackCancel != null && !ipTrackCancel.Continue())
                                return null;

                            switch (nmTestRule[indxTestRule])
                            {
                                case "O_FC":
                                    indxTestRule++;
                                    strBldMssingRule.Append("having Origin Feature Class \"" + nmTestRule[indxTestRule++] + "\" ");
                                    break;

                                case "O_ST":
                                    indxTestRule++;
                                    strBldMssingRule.Append("with Subtype code \"" + nmTestRule[indxTestRule++] + "\" ");
                                    break;

                                case "D_FC":
                                    indxTestRule++;
                                    strBldMssingRule.Append("and destination featureclass \"" + nmTestRule[indxTestRule++] + "\" ");
                                    break;

                                case "D_ST":
                                    indxTestRule++;
                                    strBldMssingRule.Append("with subtype code \"" + nmTestRule[indxTestRule++] + "\"");
                                    break;
                            }
                        }
                        // The topology name from the join tells which matched topology lacks the
                        // rule.
                        strBldMssingRule.Append("</Message><Topology>" + strTopoName + "</Topology></Difference>");
                        listDiffs.Add(strBldMssingRule.ToString());
                    }
                }

                // Compare list B to A for identifying additional Topology rules in Test
                foreach (string baseTopoRule in topoRulesListB)
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    // Mirror of the loop above. Rule keys found only in the test topology are
                    // reported as Additional, with the message built the same way.
                    if (!topoRulesListA.Contains(baseTopoRule))
                    {
                        string[] nmBasehRule = baseTopoRule.Split(',');
                        StringBuilder strBldMssingRule = new StringBuilder();
                        strBldMssingRule.Append("<Difference><Category>Topology</Category><Type>Additional_Topology_Rule</Type><Message>Additional " + nmBasehRule[0].Replace("esriTRT", "") + " topology rule, ");
                        int indxTestRule = 1;
                        while (indxTestRule < nmBasehRule.Length)
                        {
                            if (ipTrackCancel != null && !ipTrackCancel.Continue())
                                return null;

                            switch (nmBasehRule[indxTestRule])
                            {
                                case "O_FC":
                                    indxTestRule++;
                                    strBldMssingRule.Append("having Origin Feature Class \"" + nmBasehRule[indxTestRule++] + "\" ");
                                    break;

                                case "O_ST":
                                    indxTestRule++;
                                    strBldMssingRule.Append("with Subtype code \"" + nmBasehRule[indxTestRule++] + "\" ");
                                    break;

                                case "D_FC":
                                    indxTestRule++;
                                    strBldMssingRule.Append("and destination featureclass \"" + nmBasehRule[indxTestRule++] + "\" ");
                                    break;

                                case "D_ST":
                                    indxTestRule++;
                                    strBldMssingRule.Append("with subtype code \"" + nmBasehRule[indxTestRule++] + "\" ");
                                    break;
                            }
                        }
                        strBldMssingRule.Append("</Message><Topology>" + strTopoName + "</Topology></Difference>");
                        listDiffs.Add(strBldMssingRule.ToString());
                    }
                }
                // Clearing keeps each topology's rules separate. Without it, rules from earlier
                // topologies would be compared against later ones.
                topoRulesListA.Clear();
                topoRulesListB.Clear();
            }
            // All feature class, weight, rank and rule differences are converted in one call and
            // appended after the topology-level ones.
            string[] diffStrings = (string[])listDiffs.ToArray(typeof(string));
            if (diffStrings.Length > 0)
            {
                XelementListDiffs.AddRange(CreateDiffXElement(ref diffStrings));
            }

            // When no difference was found at all, the method returns null rather than an empty
            // array.
            if (XelementListDiffs.Count <= 0)
                return null;

            return XelementListDiffs.ToArray();
        }
    }
}
