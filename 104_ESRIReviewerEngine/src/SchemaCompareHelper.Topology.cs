/*
 * Compares the topology definitions of a base and a test XML schema document and returns the
 * differences as an array of XElement records. It works in three stages. First, each listed
 * topology property is compared between DETopology elements matched by name, and the first pass
 * also reports topologies found on only one side. Second, for topologies present in both
 * documents, the member feature classes are collected with their DSID, weight, XY rank and Z rank,
 * which yields missing and additional member classes and weight or rank mismatches. Third, each
 * topology rule is turned into a signature string, with class IDs resolved to names through the
 * DSID dictionaries, and signatures on only one side are reported. Difference records are built as
 * XML strings and handed to CreateDiffXElement. Cancellation through ITrackCancel returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Collections;
using System.Text;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {
        /// <summary>
        /// Both documents are passed by ref but only read here. blnFindAdditionalOnly suppresses
        /// only the "Missing FeatureClass" records for whole topologies in stage one. Missing
        /// member classes, missing rules and property mismatches are still reported. The result is
        /// null for null input, for cancellation and for finding no differences, so a caller cannot
        /// tell these cases apart from the return value alone.
        /// </summary>
        private XElement[] AnalyzeDETopology(ref XDocument ipInputBaseDoc, ref XDocument ipInputTestDoc, bool blnFindAdditionalOnly, ITrackCancel ipTrackCancel)
        {
            // With either document absent there is nothing to pair, so the method returns null
            // before doing any work.
            if (ipInputBaseDoc == null || ipInputTestDoc == null)
                return null;

            // DataElement kinds are told apart by their xsi:type attribute in this namespace. The
            // attribute text is compared literally, for example against "esri:DETopology", so the
            // prefix has to appear exactly as written in the document.
            XNamespace xs = "http://www.w3.org/2001/XMLSchema-instance";
            // Collects the XElements produced from both string lists: the stage one list first,
            // then the stage two and three list, in that order.
            List<XElement> xDifferences = new List<XElement>();

            // Missing and additional topologies are reported only while the first property,
            // "Name", is processed, so each one is reported once rather than once per property.
            // This relies on "Name" staying first in the array below.
            bool blnFirstPass = true;
            // check properties first
            string[] arrTopologyProperties = {"Name", "DatasetType", "Versioned",
                      "CanVersion", "TopologyID", "MaxGeneratedErrorCount",
                      "ZClusterTolerance", "ClusterTolerance", "CatalogPath"};

            // Holds stage one difference records as raw XML strings, which are converted in one
            // call after the property loop.
            ArrayList arrDiffs = new ArrayList();
            // Both documents are queried again for every property, so each property gives its own
            // pair of name-to-value maps built from the same DETopology elements.
            foreach (string strDeTopologyProperty in arrTopologyProperties)
            {
                // Every loop in the method checks Continue this way. When it returns false, the
                // method returns null at once and drops any differences already collected.
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                // Each base DETopology becomes a "name,value" string for the current property. For
                // example, a topology "T1" with ClusterTolerance 0.001 gives "T1,0.001".
                string[] input_base = (from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                       where (string)a.Attribute(xs + "type") == "esri:DETopology"
                                       select a.Value("Name") + "," + a.Value(strDeTopologyProperty)).ToArray();
                // The test document is read the same way, so the two maps below line up by
                // topology name.
                string[] input_test = (from b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                       where (string)b.Attribute(xs + "type") == "esri:DETopology"
                                       select b.Value("Name") + "," + b.Value(strDeTopologyProperty)).ToArray();

                Dictionary<string, string> dictBaseFC = new Dictionary<string, string>();
                foreach (string strFCName in input_base)
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    string[] arrFCNames = strFCName.Split(',');
                    // The string is split on commas, and the first two parts become key and value.
                    // The indexer assignment means a topology name that appears twice keeps its
                    // last value instead of throwing as Add would.
                    dictBaseFC[arrFCNames[0]] = arrFCNames[1];
                }
                Dictionary<string, string> dictTestFC = new Dictionary<string, string>();
                foreach (string strFCName in input_test)
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    string[] arrFCNames = strFCName.Split(',');
                    // Same keying as the base map; a topology's name is the only link between the
                    // two documents in this stage.
                    dictTestFC[arrFCNames[0]] = arrFCNames[1];
                }

                // Walks the base topologies. A name absent from the test map is a missing
                // topology, and a name present with a different value is a property mismatch.
                foreach (string strBaseFCName in dictBaseFC.Keys)
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    string strBaseFCValue = dictBaseFC[strBaseFCName];
                    if (!dictTestFC.ContainsKey(strBaseFCName))
                    {
                        // The missing record is emitted only on the "Name" pass, and only when the
                        // caller has not asked for additional items only.
                        if (blnFirstPass && !blnFindAdditionalOnly)
                        {
                            // The topology name is written into CatalogPath, Topology and
                            // FeatureDataset alike, because stage one knows nothing about the
                            // topology beyond its name.
                            arrDiffs.Add("<Difference><Type>Missing FeatureClass</Type><Category>Topology</Category><Message>Missing Topology </Message>" +
                              "<CatalogPath>" + strBaseFCName + "</CatalogPath><Topology>" + strBaseFCName + "</Topology><FeatureDataset>" + strBaseFCName + "</FeatureDataset>" + 
                              "</Difference>");
                        }
                    }
                    else
                    {
                        string strTestFCValue = dictTestFC[strBaseFCName];
                        // This is an ordinal string comparison. "0.001" and "0.0010" count as
                        // different here even though they are numerically equal, and the tolerance
                        // branch then shows both as the same decimal.
                        if (strBaseFCValue != strTestFCValue)
                        {
                            // The tolerances are parsed as decimals with the Float style, so
                            // exponent forms are accepted and the reported values are in plain
                            // form. For example, "1E-05" is shown as 0.00001; a value that is not
                            // a number, such as an empty one, is shown as it is. The test for
                            // whether they differ is still the string comparison above.
                            if (strDeTopologyProperty == "ClusterTolerance" || strDeTopologyProperty == "ZClusterTolerance")
                            {
                                decimal decBaseFCValue, decTestFCValue;
                                // decimal.ToString without a format provider formats with the
                                // current thread culture, so the decimal separator in the shown
                                // value follows the machine's culture, even though parsing used
                                // the invariant culture.
                                string strBaseShown = decimal.TryParse(strBaseFCValue, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out decBaseFCValue) ? decBaseFCValue.ToString() : strBaseFCValue;
                                string strTestShown = decimal.TryParse(strTestFCValue, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out decTestFCValue) ? decTestFCValue.ToString() : strTestFCValue;

                                // The record layout matches the non-tolerance branch except that
                                // Base and Test hold the reformatted values.
                                arrDiffs.Add("<Difference><Type>Mismatch Property FeatureClass</Type><Category>Topology</Category>" +
                                  "<Message>Topology has mismatch with " + strDeTopologyProperty +
                                  " Property" + "</Message><CatalogPath>" + strBaseFCName + "</CatalogPath>" + 
                                  "<FeatureDataset>" + strBaseFCName + "</FeatureDataset>" +
                                  "<Topology>" + strBaseFCName + "</Topology><DifferentValues><DifferenceType>" +
                                  strDeTopologyProperty + "</DifferenceType><Base>" +
                                  strBaseShown + "</Base><Test>" +
                                  strTestShown + "</Test></DifferentValues></Difference>");
                            }
                            else
                            {
                                // For all properties other than the two tolerances, the raw
                                // strings read from the documents are reported unchanged.
                                arrDiffs.Add("<Difference><Type>Mismatch Property FeatureClass</Type><Category>Topology</Category>" +
                                  "<Message>Topology has mismatch with " + strDeTopologyProperty +
                                  " Property" + "</Message><CatalogPath>" + strBaseFCName + "</CatalogPath>" + 
                                  "<FeatureDataset>" + strBaseFCName + "</FeatureDataset>" +
                                  "<Topology>" + strBaseFCName + "</Topology><DifferentValues><DifferenceType>" +
                                  strDeTopologyProperty + "</DifferenceType><Base>" +
                                  strBaseFCValue + "</Base><Test>" +
                                  strTestFCValue + "</Test></DifferentValues></Difference>");
                            }
                        }
                    }
                } // end of foreach

                // after the first pass, we need to find additional and add to TestingDoc
                if (blnFirstPass)
                {
                    // Test topologies with no base entry are reported as additional on the first
                    // pass, whatever the value of blnFindAdditionalOnly. On that pass the property
                    // is "Name", so strTestFCValue equals the name and all three path elements
                    // carry the topology name.
                    foreach (string strTestFCName in dictTestFC.Keys)
                    {
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return null;

                        if (!dictBaseFC.ContainsKey(strTestFCName))
                        {
                            string strTestFCValue = dictTestFC[strTestFCName];

                            // we don't need a separate case in after the blnFirstPass  
                            arrDiffs.Add("<Difference><Type>Additional FeatureClass</Type><Category>Topology</Category>" +
                              "<Message>Additional Topology </Message>" +
                              "<CatalogPath>" + strTestFCValue + "</CatalogPath><Topology>" + strTestFCValue + "</Topology><FeatureDataset>" + strTestFCName + "</FeatureDataset>" + "</Difference>");
                        }
                    }
                    // Clearing the flag after the first property keeps later passes to mismatch
                    // checks only.
                    blnFirstPass = false;
                }
            } // end of foreach (string strDeTopologyProperty in arrTopologyProperties)

            // ArrayList.ToArray with typeof(string) produces a string[] for the ref parameter of
            // CreateDiffXElement, which is called only when there is at least one record.
            string[] strDiffTopologyProps = (string[])arrDiffs.ToArray(typeof(string));
            if (strDiffTopologyProps.Length != 0)
            {
                xDifferences.AddRange(CreateDiffXElement(ref strDiffTopologyProps));
            }

            // we need to add more rules to make sure all (sub)fields are the same
            // check all topologies Name in Test then. 
            // if there is additional topology on Test file, 
            var xChildrenDiffTopos = new XElement("ChildrenResult",
                                                  from ipProValue in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                                  join ipRefValue in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                                      on ipProValue.Value("Name") equals ipRefValue.Value("Name")
                                                  where
                                                  (string)ipProValue.Attribute(xs + "type") == "esri:DETopology" &&
                                                  (string)ipRefValue.Attribute(xs + "type") == "esri:DETopology" &&
                                                  ipProValue.Element("FeatureClassNames") != null && ipRefValue.Element("FeatureClassNames") != null
                                                  select new XElement("ChildResult",
                                                                      new XElement("TopoName", ipProValue.Value("Name")),
                                                                      new XElement("FeatureClassNamesA",
                                                                                   ipProValue.Element(
                                                                                       "FeatureClassNames").Elements(
                                                                                           "Name")),
                                                                      new XElement("FeatureClassNamesB",
                                                                                   ipRefValue.Element(
                                                                                       "FeatureClassNames").Elements(
                                                                                           "Name"))));

            // dictionary will store file and ID 
            Dictionary<string, string> dictFCNameFileA = new Dictionary<string, string>();
            // The two dictionaries are keyed by DSID, and each value holds
            // "unqualifiedName,topologyName,weight,xyRank,zRank". They span all paired topologies.
            // If a DSID appears under more than one topology, the first one processed wins.
            Dictionary<string, string> dictFCNameFileB = new Dictionary<string, string>();
            // xChildrenDiffTopos pairs base and test DataElements by equal name, keeping only
            // pairs where both sides are DETopology with a FeatureClassNames element. Topologies
            // found on only one side are skipped, since stage one already reported them.
            foreach (XElement childResultLoop in xChildrenDiffTopos.Descendants("ChildResult"))
            {
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                string strTopoName = childResultLoop.Element("TopoName").Value;
                // The member class names are the descendants of the FeatureClassNamesA wrapper,
                // which are the copied Name elements. Their text may be qualified.
                foreach (XElement fileALoop in childResultLoop.Elements("FeatureClassNamesA").Descendants())
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    // The name goes through GetUnqualifiedName before it is matched against
                    // DEFeatureClass Name values, which are compared as stored.
                    string strTopoNameUnQ = GetUnqualifiedName(fileALoop.Value);
                    // Finds the base DEFeatureClass elements with that name and records their DSID
                    // together with Weight, XYRank and ZRank from the first ControllerMembership.
                    // The _Weight, _XYRank and _ZRank wrappers contain the original elements, so
                    // reading Value later returns their text.
                    XElement topoInfo = new XElement("WtRank",
                                                     (from ipProValue in
                                                          ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                                      where
                                                      (string)ipProValue.Attribute(xs + "type") == "esri:DEFeatureClass" &&
                                                      ipProValue.Value("Name") == strTopoNameUnQ
                                                      select
                                                          new XElement("TopoInfo",
                                                              new XElement("ID",
                                                                           (string)ipProValue.Element("DSID")),
                                                              new XElement("_Weight",
                                                                           ipProValue.Element(
                                                                               "ControllerMemberships").
                                                                               Element("ControllerMembership").
                                                                               Element("Weight")),
                                                              new XElement("_XYRank",
                                                                           ipProValue.Element(
                                                                               "ControllerMemberships").
                                                                               Element("ControllerMembership").
                                                                               Element("XYRank")),
                                                              new XElement("_ZRank",
                                                                           ipProValue.Element(
                                                                               "ControllerMemberships").
                                                                               Element("ControllerMembership").
                                                                               Element("ZRank")))));

                    // More than one TopoInfo appears when several base feature classes share the
                    // unqualified name; each one is considered in turn.
                    foreach (XElement featClassLoop in topoInfo.Descendants("TopoInfo"))
                    {
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return null;

                        // A missing DSID produces an ID element with no content, so strTopoID is
                        // an empty string and the entry is skipped below.
                        string strTopoID = featClassLoop.Element("ID").Value;
                        string strTopoWeight = featClassLoop.Element("_Weight").Value;
                        string strTopoXY = featClassLoop.Element("_XYRank").Value;
                        string strTopoZ = featClassLoop.Element("_ZRank").Value;
                        // Empty IDs are dropped, and the first entry per DSID is kept. For
                        // example, DSID "5" for class "Parcels" in topology "T1" with weight 5 and
                        // ranks 1 and 1 stores "Parcels,T1,5,1,1".
                        if (strTopoID.Length != 0 && !dictFCNameFileA.ContainsKey(strTopoID))
                        {
                            dictFCNameFileA.Add(strTopoID, strTopoNameUnQ + "," + strTopoName + "," +
                                                           strTopoWeight + "," + strTopoXY + "," + strTopoZ);
                        }
                    }
                }

                // This repeats the base-side collection for the test document, filling
                // dictFCNameFileB from test DEFeatureClass elements.
                foreach (XElement fileBLoop in childResultLoop.Elements("FeatureClassNamesB").Descendants())
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    string strTopoNameUnQ = GetUnqualifiedName(fileBLoop.Value);
                    // Same query as the base side, but run against the test document, so DSIDs
                    // here are test-side IDs and are not compared with base IDs directly.
                    XElement topoInfo = new XElement("WtRank",
                                                     (from ipRefValue in
                                                          ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                                      where
                                                      (string)ipRefValue.Attribute(xs + "type") == "esri:DEFeatureClass" &&
                                                      ipRefValue.Value("Name") == strTopoNameUnQ
                                                      select
                                                          new XElement("TopoInfo",
                                                              new XElement("ID",
                                                                           (string)ipRefValue.Element("DSID")),
                                                              new XElement("_Weight",
                                                                           ipRefValue.Element(
                                                                               "ControllerMemberships").
                                                                               Element("ControllerMembership").
                                                                               Element("Weight")),
                                                              new XElement("_XYRank",
                                                                           ipRefValue.Element(
                                                                               "ControllerMemberships").
                                                                               Element("ControllerMembership").
                                                                               Element("XYRank")),
                                                              new XElement("_ZRank",
                                                                           ipRefValue.Element(
                                                                               "ControllerMemberships").
                                                                               Element("ControllerMembership").
                                                                               Element("ZRank")))));

                    foreach (XElement featClassLoop in topoInfo.Descendants("TopoInfo"))
                    {
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return null;

                        string strTopoID = featClassLoop.Element("ID").Value;
                        string strTopoWeight = featClassLoop.Element("_Weight").Value;
                        string strTopoXY = featClassLoop.Element("_XYRank").Value;
                        string strTopoZ = featClassLoop.Element("_ZRank").Value;
                        // As on the base side, entries with an empty DSID are skipped and the
                        // first entry per DSID is kept.
                        if (strTopoID.Length != 0 && !dictFCNameFileB.ContainsKey(strTopoID))
                        {
                            dictFCNameFileB.Add(strTopoID, strTopoNameUnQ + "," + strTopoName + "," +
                                                           strTopoWeight + "," + strTopoXY + "," + strTopoZ);
                        }
                    }
                }
            }

            // Collects the stage two and stage three difference records, which are converted
            // together after the rule comparison.
            ArrayList arrDiffDETopology = new ArrayList();

            Dictionary<string, string> dictFCTopologyNameFileA = new Dictionary<string, string>();
            Dictionary<string, string> dictFCTopologyNameFileB = new Dictionary<string, string>();
            // These maps are keyed by "featureClass,topology" and hold "weight,xyRank,zRank".
            // Keying by both names lets the weight check compare the same class within the same
            // topology.
            Dictionary<string, string> dictTopoInfoFileA = new Dictionary<string, string>();
            Dictionary<string, string> dictTopoInfoFileB = new Dictionary<string, string>();

            // This list holds the distinct feature class names (field 0) of the base document,
            // so membership below is tested by name.
            ArrayList arrTopoFCNamesFileA = new ArrayList();
            // Reduces the DSID-keyed values to distinct feature class names, so that later checks
            // ignore DSIDs, which can differ between the two documents.
            foreach (string strFCNamesFileA in dictFCNameFileA.Values)
            {
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                string[] arrNames = strFCNamesFileA.Split(',');
                if (!arrTopoFCNamesFileA.Contains(arrNames[0]))
                    arrTopoFCNamesFileA.Add(arrNames[0]);
            }

            // Same reduction for the test side; the lists below are searched linearly with
            // ArrayList.Contains.
            ArrayList arrTopoFCNamesFileB = new ArrayList();
            foreach (string strFCNamesFileB in dictFCNameFileB.Values)
            {
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                string[] arrNames = strFCNamesFileB.Split(',');
                if (!arrTopoFCNamesFileB.Contains(arrNames[0]))
                    arrTopoFCNamesFileB.Add(arrNames[0]);
            }

            // now compare missingFC in TopoName file A
            foreach (string strFCNamesFileA in dictFCNameFileA.Values)
            {
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                string[] arrNames = strFCNamesFileA.Split(',');
                // The test is by class name across all paired topologies, not per topology. A
                // class that is a member of topology "T1" in the base and of "T2" in the test is
                // therefore not reported as missing.
                if (!arrTopoFCNamesFileB.Contains(arrNames[0]))
                {
                    // add difference which is Missing FC
                    arrDiffDETopology.Add("<Difference><Type>Missing_FCName_Topology</Type>" +
                        "<Category>Topology</Category><Message>Missing FeatureClass " + arrNames[0] +
                        " in Topology " + arrNames[1] + "</Message>" + "<Topology>" + arrNames[1] +
                        "</Topology></Difference>");
                }

                // we store Topology Name, then store Ranking
                if (!dictTopoInfoFileA.ContainsKey(arrNames[0] + "," + arrNames[1]))
                    dictTopoInfoFileA.Add(arrNames[0] + "," + arrNames[1], arrNames[2] + "," + arrNames[3] + "," + arrNames[4]);
            }

            // now compare missingFC in TopoName file B against file A
            foreach (string strFCNamesFileB in dictFCNameFileB.Values)
            {
                // Mirror of the previous loop. Base names that the test lacks were reported above;
                // here test names that the base lacks are reported as additional, and the test
                // weight and rank map is filled.
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                string[] arrNames = strFCNamesFileB.Split(',');
                // The record uses the test-side topology name taken from field 1 of the stored
                // value.
                if (!arrTopoFCNamesFileA.Contains(arrNames[0]))
                {
                    // add difference which is Additional FC
                    arrDiffDETopology.Add("<Difference><Type>Additional_FCName_Topology</Type>" +
                        "<Category>Topology</Category><Message>Additional FeatureClass " + arrNames[0] +
                        " in Topology " + arrNames[1] + "</Message>" + "<Topology>" + arrNames[1] +
                        "</Topology></Difference>");
                }

                // we store Topology Name, then store Ranking
                if (!dictTopoInfoFileB.ContainsKey(arrNames[0] + "," + arrNames[1]))
                    dictTopoInfoFileB.Add(arrNames[0] + "," + arrNames[1], arrNames[2] + "," + arrNames[3] + "," + arrNames[4]);
            }

            // lastly, we need to compare Weight/Rank Value on both side
            foreach (string strTopoNameFileA in dictTopoInfoFileA.Keys)
            {
                // Only classes whose "featureClass,topology" key exists on both sides are
                // compared; one-sided keys were already reported as missing or additional above.
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                if (dictTopoInfoFileB.ContainsKey(strTopoNameFileA))
                {
                    string strValueFileA = dictTopoInfoFileA[strTopoNameFileA];
                    string strValueFileB = dictTopoInfoFileB[strTopoNameFileA];
                    // The whole "weight,xy,z" string is compared first, and the three fields are
                    // checked one by one only when something differs.
                    if (strValueFileA != strValueFileB)
                    {
                        // The key is split at its first comma: "Parcels,T1" gives intPos 7,
                        // feature class "Parcels" and topology "T1".
                        int intPos = strTopoNameFileA.IndexOf(',');
                        string strTopologyNameSplit = strTopoNameFileA.Substring(intPos + 1);
                        string strFeatureClassSplit = strTopoNameFileA.Substring(0, intPos);

                        // Field 0 is the weight, field 1 is the XY rank and field 2 is the Z rank.
                        // Each mismatched field gets its own difference record.
                        string[] arrValueFileA = strValueFileA.Split(',');
                        string[] arrValueFileB = strValueFileB.Split(',');
                        // Weight Value, Rank, Z Value
                        if (arrValueFileA[0] != arrValueFileB[0])
                        {
                            arrDiffDETopology.Add("<Difference><Type>Topology property mismatch</Type><Category>Topology</Category><Message>" +
                                "Weight property mismatch in featureClass " + strFeatureClassSplit + 
                                "</Message><Topology>" + strTopologyNameSplit + "</Topology>" +
                                "<DifferentValues><DifferenceType>Weight</DifferenceType><Base>" + arrValueFileA[0] + 
                                "</Base><Test>" + arrValueFileB[0] + "</Test></DifferentValues></Difference>");
                        }
                        if (arrValueFileA[1] != arrValueFileB[1])
                        {
                            arrDiffDETopology.Add("<Difference><Type>Topology property mismatch</Type><Category>Topology</Category><Message>" +
                                "Rank property mismatch in featureClass " + strFeatureClassSplit + 
                                "</Message><Topology>" + strTopologyNameSplit + "</Topology>" +
                                "<DifferentValues><DifferenceType>XY Rank</DifferenceType><Base>" + arrValueFileA[1] + 
                                "</Base><Test>" + arrValueFileB[1] + "</Test></DifferentValues></Difference>");
                        }
                        if (arrValueFileA[2] != arrValueFileB[2])
                        {
                            arrDiffDETopology.Add("<Difference><Type>Topology property mismatch</Type><Category>Topology</Category><Message>" +
                                "Z Rank property mismatch in featureClass " + strFeatureClassSplit + 
                                "</Message><Topology>" + strTopologyNameSplit + "</Topology>" +
                                "<DifferentValues><DifferenceType>Z Rank</DifferenceType><Base>" + arrValueFileA[2] + 
                                "</Base><Test>" + arrValueFileB[2] + "</Test></DifferentValues></Difference>");
                        }
                    }
                }
            }

            // Pairs topologies by name the same way as before, but requires TopologyRules on both
            // sides and copies the TopologyRule elements of each document.
            var xChildrenDiffTopoRules = new XElement("ChildrenResult",
                                                      from ipProValue in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                                      join ipRefValue in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                                          on ipProValue.Value("Name") equals ipRefValue.Value("Name")
                                                      where
                                                      (string)ipProValue.Attribute(xs + "type") == "esri:DETopology" &&
                                                      (string)ipRefValue.Attribute(xs + "type") == "esri:DETopology" &&
                                                      ipProValue.Element("TopologyRules") != null && ipRefValue.Element("TopologyRules") != null
                                                      select new XElement("ChildResult",
                                                                          new XElement("TopoName", ipProValue.Value("Name")),
                                                                          new XElement("TopoRulesA",
                                                                                       ipProValue.Element(
                                                                                           "TopologyRules").Elements(
                                                                                               "TopologyRule")),
                                                                          new XElement("TopoRulesB",
                                                                                       ipRefValue.Element(
                                                                                           "TopologyRules").Elements(
                                                                                               "TopologyRule"))));

            // These lists hold the rule signatures of one paired topology at a time and are
            // cleared at the end of each iteration.
            List<string> arrTopoRulesFileA = new List<string>();
            List<string> arrTopoRulesFileB = new List<string>();

            // we need to investigate both missing and additional topology rule
            foreach (XElement childResultLoop in xChildrenDiffTopoRules.Descendants("ChildResult"))
            {
                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                    return null;

                string strTopoName = childResultLoop.Element("TopoName").Value;
                foreach (XElement fileALoop in childResultLoop.Element("TopoRulesA").Elements("TopologyRule"))
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    // The signature has the form "type,O_FC,name,O_ST,code,D_FC,name,D_ST,code",
                    // with absent parts left out. For example:
                    // "esriTRTAreaNoOverlap,O_FC,Parcels,O_ST,1".
                    StringBuilder sbRuleString = new StringBuilder(); // we will modify with ClassID and SubType.

                    // first, we get topology rule
                    if (fileALoop.Element("TopologyRuleType") != null)
                        sbRuleString.Append(fileALoop.Element("TopologyRuleType").Value);

                    // then we process with ClassID/SubType
                    if (fileALoop.Element("OriginClassID") != null &&
                        dictFCNameFileA.ContainsKey(fileALoop.Element("OriginClassID").Value))
                    {
                        // The class ID is resolved through the base DSID map to a class name, so
                        // rules compare by name rather than by document-specific IDs. An ID with
                        // no entry in the map adds no O_FC part.
                        String strFC = dictFCNameFileA[fileALoop.Element("OriginClassID").Value].Split(',')[0];
                        sbRuleString.Append(",O_FC," + strFC);
                    }
                    // Subtype codes are appended whenever the element exists, whether or not the
                    // class ID was resolved.
                    if (fileALoop.Element("OriginSubtype") != null)
                        sbRuleString.Append(",O_ST," + fileALoop.Element("OriginSubtype").Value);
                    if (fileALoop.Element("DestinationClassID") != null &&
                        dictFCNameFileA.ContainsKey(fileALoop.Element("DestinationClassID").Value))
                    {
                        String strFC = dictFCNameFileA[fileALoop.Element("DestinationClassID").Value].Split(',')[0];
                        // Destination parts follow origin parts in a fixed order, so the same rule
                        // produces the same string on both sides.
                        sbRuleString.Append(",D_FC," + strFC);
                    }
                    if (fileALoop.Element("DestinationSubtype") != null)
                        sbRuleString.Append(",D_ST," + fileALoop.Element("DestinationSubtype").Value);

                    // Duplicate signatures within a topology are stored once, so a repeated rule
                    // cannot produce repeated differences.
                    if (!arrTopoRulesFileA.Contains(sbRuleString.ToString()))
                        arrTopoRulesFileA.Add(sbRuleString.ToString());
                }

                foreach (XElement fileBLoop in childResultLoop.Element("TopoRulesB").Elements("TopologyRule"))
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    StringBuilder sbRuleString = new StringBuilder(); // we will modify with ClassID and SubType.

                    // first, we get topology rule
                    if (fileBLoop.Element("TopologyRuleType") != null)
                        sbRuleString.Append(fileBLoop.Element("TopologyRuleType").Value);

                    // then we process with ClassID/SubType
                    if (fileBLoop.Element("OriginClassID") != null &&
                        dictFCNameFileB.ContainsKey(fileBLoop.Element("OriginClassID").Value))
                    {
                        // The test side resolves class IDs through the test DSID map, so a rule
                        // matches only when both IDs map to the same class name.
                        String strFC = dictFCNameFileB[fileBLoop.Element("OriginClassID").Value].Split(',')[0];
                        sbRuleString.Append(",O_FC," + strFC);
                    }
                    if (fileBLoop.Element("OriginSubtype") != null)
                        sbRuleString.Append(",O_ST," + fileBLoop.Element("OriginSubtype").Value);
                    if (fileBLoop.Element("DestinationClassID") != null &&
                        dictFCNameFileB.ContainsKey(fileBLoop.Element("DestinationClassID").Value))
                    {
                        String strFC = dictFCNameFileB[fileBLoop.Element("DestinationClassID").Value].Split(',')[0];
                        sbRuleString.Append(",D_FC," + strFC);
                    }
                    if (fileBLoop.Element("DestinationSubtype") != null)
                        sbRuleString.Append(",D_ST," + fileBLoop.Element("DestinationSubtype").Value);

                    // Same de-duplication on the test side before the two lists are compared.
                    if (!arrTopoRulesFileB.Contains(sbRuleString.ToString()))
                        arrTopoRulesFileB.Add(sbRuleString.ToString());
                }

                // A base signature absent from the test list is a missing rule. The match is on
                // the exact string, so any difference in type, class name or subtype makes the
                // rule count as missing on one side and additional on the other.
                foreach (string strMissingTopoRule in arrTopoRulesFileA)
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    if (!arrTopoRulesFileB.Contains(strMissingTopoRule))
                    {
                        // Splitting the signature again recovers its tokens: the rule type at
                        // index 0, followed by tag and value pairs.
                        string[] arrMissingRuleFlag = strMissingTopoRule.Split(',');
                        // j starts at 1 to skip the rule type, which is already written in the
                        // message head.
                        int j = 1;

                        StringBuilder sbDiffString = new StringBuilder();
                        // The "esriTRT" prefix is removed from the type for display, so
                        // "esriTRTAreaNoOverlap" is shown as "AreaNoOverlap".
                        sbDiffString.Append("<Difference><Category>Topology</Category><Type>Missing_Topology_Rule</Type>" +
                        "<Message>Missing " + arrMissingRuleFlag[0].Replace("esriTRT","") + " topology rule, ");
                        while (j < arrMissingRuleFlag.Length)
                        {
                            if (ipTrackCancel != null && !ipTrackCancel.Continue())
                                return null;

                            // Each case moves past the tag and then reads its value with a
                            // post-increment, consuming two tokens. "O_FC,Parcels,O_ST,1" becomes:
                            // having Origin Feature Class "Parcels" with Subtype code "1".
                            switch (arrMissingRuleFlag[j])
                            {
                                case "O_FC":
                                    j++;
                                    sbDiffString.Append("having Origin Feature Class \"" + arrMissingRuleFlag[j++] + "\" ");
                                    break;
                                case "O_ST":
                                    j++;
                                    sbDiffString.Append("with Subtype code \"" + arrMissingRuleFlag[j++] + "\" ");
                                    break;
                                case "D_FC":
                                    j++;
                                    sbDiffString.Append("and destination featureclass \"" + arrMissingRuleFlag[j++] +
                                                        "\" ");
                                    break;
                                case "D_ST":
                                    j++;
                                    sbDiffString.Append("with subtype code \"" + arrMissingRuleFlag[j++] + "\"");
                                    break;
                            }
                        }

                        // closing statment
                        sbDiffString.Append("</Message>" + "<Topology>" + strTopoName +
                                            "</Topology></Difference>");

                        // The record names the paired topology from TopoName; the rule parts
                        // appear only inside the message text.
                        arrDiffDETopology.Add(sbDiffString.ToString());
                    }
                }

                // additional topology rules
                foreach (string strAdditionalTopoRule in arrTopoRulesFileB)
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    // A test signature absent from the base list is an additional rule, built with
                    // the same token walk as the missing case.
                    if (!arrTopoRulesFileA.Contains(strAdditionalTopoRule))
                    {
                        string[] arrAdditionalRuleFlag = strAdditionalTopoRule.Split(',');

                        int j = 1;

                        StringBuilder sbDiffString = new StringBuilder();
                        sbDiffString.Append("<Difference><Category>Topology</Category><Type>Additional_Topology_Rule</Type>" +
                        "<Message>Additional " + arrAdditionalRuleFlag[0].Replace("esriTRT","") + " topology rule, ");
                        while (j < arrAdditionalRuleFlag.Length)
                        {
                            if (ipTrackCancel != null && !ipTrackCancel.Continue())
                                return null;

                            // Same tag and value walk as for missing rules. Tags not written by
                            // the signature builder are not expected here.
                            switch (arrAdditionalRuleFlag[j])
                            {
                                case "O_FC":
                                    j++;
                                    sbDiffString.Append("having Origin Feature Class \"" + arrAdditionalRuleFlag[j++] +
                                                        "\" ");
                                    break;
                                case "O_ST":
                                    j++;
                                    sbDiffString.Append("with Subtype code \"" + arrAdditionalRuleFlag[j++] + "\" ");
                                    break;
                                case "D_FC":
                                    j++;
                                    sbDiffString.Append("and destination featureclass \"" + arrAdditionalRuleFlag[j++] +
                                                        "\" ");
                                    break;
                                case "D_ST":
                                    j++;
                                    sbDiffString.Append("with subtype code \"" + arrAdditionalRuleFlag[j++] + "\" ");
                                    break;
                            }
                        }

                        // closing statment
                        sbDiffString.Append("</Message>" + "<Topology>" + strTopoName +
                                            "</Topology></Difference>");

                        // Additional rule records are appended after that topology's missing ones
                        // in the shared list.
                        arrDiffDETopology.Add(sbDiffString.ToString());
                    }
                }
                
                // clear the arrays
                arrTopoRulesFileA.Clear();
                // Clearing both lists after each topology keeps the comparison within one paired
                // topology. Without it, a rule from one topology could hide the same rule missing
                // from another.
                arrTopoRulesFileB.Clear();

            } // end of xChildrenDiffTopoRules.Descendants

            // put all stuff in place
            string[] strDETopologyDiffs = (string[])arrDiffDETopology.ToArray(typeof(string));
            // Stage two and three records are converted only when at least one exists, and they
            // are appended after the stage one elements.
            if (strDETopologyDiffs.Length != 0)
            {
                xDifferences.AddRange(CreateDiffXElement(ref strDETopologyDiffs));
            }

            // An empty result is returned as null rather than as an empty array, matching the null
            // returned for missing input and cancellation.
            return xDifferences.Count > 0 ? xDifferences.ToArray() : null;
        }
    }
}
