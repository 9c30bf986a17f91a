/*
 * Compares the feature dataset definitions of a base and a test schema XML document and returns an
 * XML element for each property that differs. Each query joins base and test DataElement entries
 * under DatasetDefinitions by their Name text, keeps pairs where both sides have xsi:type
 * esri:DEFeatureDataset, and builds a Difference string for each pair whose property text differs.
 * The first pass loops over simple properties, and a second query compares SpatialReference. Both
 * sets of strings go through CreateDiffXElement into one list. The shared field
 * m_blnHasSameWorkspaceType shapes the property list, and errors go to m_ipTempMessages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using System.Collections;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Carto;
using System.Windows.Forms;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {
        /// <summary>
        /// Returns null, not an empty array, in four cases: either document is null, the operation
        /// is cancelled, no difference is found, or an exception is thrown.
        /// </summary>
        private XElement[] AnalyzeDEFeatureDatasets(ref XDocument ipInputBaseDoc, ref XDocument ipInputTestDoc,
                              bool blnFindAdditionalOnly, ITrackCancel ipTrackCancel)
        {
            try
            {
                if (ipInputBaseDoc == null || ipInputTestDoc == null)
                {
                    return null;
                }
                // The type attribute is read as xsi:type, so it needs this namespace. Its value is
                // compared as raw text, so a prefix other than "esri" will not match.
                XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
                List<XElement> ipFeatureDatasetDiffElementList = new List<XElement>();

                // CanVersion is compared only when both workspaces are of the same type. For
                // example, with different workspace types the loop checks only Name, DatasetType
                // and Versioned.
                string[] arrFeatureDatasetProperties = new string[] { "Name", "DatasetType", "Versioned", "CanVersion" };
                string[] arrItemToRemove = { "CanVersion" };
                if (m_blnHasSameWorkspaceType == false)
                {
                    arrFeatureDatasetProperties = arrFeatureDatasetProperties.Except(arrItemToRemove).ToArray();
                }

                ArrayList arlFeatureDatasetDiffList = new ArrayList();
                //DEFeatureDataset: Check for Name/Type/Versioned/CanVersion properties
                foreach (string strDeFeatureDatasetProperty in arrFeatureDatasetProperties)
                {
                    // Cancellation is checked once per property, before its query runs. Returning
                    // null here drops any differences already gathered.
                    if (ipTrackCancel != null)
                    {
                        if (ipTrackCancel.Continue() == false)
                        {
                            return null;
                        }
                    }
                    // The group join followed by "from d in c" acts as an inner join, so a base
                    // dataset with no test element of the same name yields nothing. A name that
                    // appears twice in the test document yields one row per match. A missing
                    // element casts to null, so a property present on only one side counts as a
                    // mismatch. For example, Versioned "true" against "false" gives a Difference
                    // with Base true and Test false.
                    string[] arrFeatureDatasetDiffList = (from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                                          join b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                                          on (string)a.Element("Name") equals (string)b.Element("Name") into c
                                                          from d in c
                                                          where (string)a.Attribute(xsi + "type") == "esri:DEFeatureDataset" &&
                                                                (string)d.Attribute(xsi + "type") == "esri:DEFeatureDataset" &&
                                                                 (string)a.Element(strDeFeatureDatasetProperty) != (string)d.Element(strDeFeatureDatasetProperty)
                                                          select ("<Difference><Type>Feature Dataset has mismatch with " + strDeFeatureDatasetProperty + " Property</Type>" +
                                                                  "<Category>Dataset</Category>" +
                                                                  "<Message>FeatureDataset Property Mismatch</Message>" +
                                                                  "<CatalogPath>" + (string)a.Element("Name") + "</CatalogPath>" +
                                                                  "<FeatureDataset>" + (string)a.Element("Name") + "</FeatureDataset>" +
                                                                  "<DifferentValues>" +
                                                                  "<DifferenceType>" + strDeFeatureDatasetProperty + "</DifferenceType>" +
                                                                  "<Base>" + (string)a.Element(strDeFeatureDatasetProperty) + "</Base>" +
                                                                  "<Test>" + (string)d.Element(strDeFeatureDatasetProperty) + "</Test>" +
                                                                  "</DifferentValues>" +
                                                                  "</Difference>")).ToArray();
                    if (arrFeatureDatasetDiffList.Length > 0)
                    {
                        arlFeatureDatasetDiffList.AddRange(arrFeatureDatasetDiffList);
                    }
                }
                // The ArrayList is copied to a typed string array because CreateDiffXElement takes
                // a string[] by reference.
                string[] strFeatureDatasetDiff = (string[])arlFeatureDatasetDiffList.ToArray(typeof(string));
                if (strFeatureDatasetDiff.Length > 0)
                {
                    ipFeatureDatasetDiffElementList.AddRange(CreateDiffXElement(ref strFeatureDatasetDiff));
                }

                //DEFeaturedataset: Check for SpatialReference property
                string[] strFeatureDatasetSRDiff = (from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                                    join b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                                    on (string)a.Element("Name") equals (string)b.Element("Name") into c
                                                    from d in c
                                                    where (string)a.Attribute(xsi + "type") == "esri:DEFeatureDataset" &&
                                                          (string)d.Attribute(xsi + "type") == "esri:DEFeatureDataset" &&
                                                           (string)a.Element("SpatialReference") != (string)d.Element("SpatialReference")
                                                    select ("<Difference><Type>FeatureDataset Property Mismatch</Type>" +
                                                            "<Category>Dataset</Category>" +
                                                            "<Message>Feature Dataset has mismatch with SpatialReference Property</Message>" +
                                                            "<CatalogPath>" + (string)a.Element("Name") + "</CatalogPath>" +
                                                            "<FeatureDataset>" + (string)a.Element("Name") + "</FeatureDataset>" +
                                                            "<DifferentValues>" +
                                                            "<DifferenceType>SpatialReference</DifferenceType>" +
                                                            "<Base>" + (string)a.Elements("SpatialReference").Elements("WKT").FirstOrDefault() + "</Base>" +
                                                            "<Test>" + (string)d.Elements("SpatialReference").Elements("WKT").FirstOrDefault() + "</Test>" +
                                                            "</DifferentValues>" +
                                                            "</Difference>")).ToArray();
                // The query above compares the text of the whole SpatialReference element, with
                // all its descendants joined together, so a difference in any child counts. Only
                // the first WKT child of each side is written into Base and Test.
                if (strFeatureDatasetSRDiff.Length > 0)
                {
                    for (int i = 0, j = strFeatureDatasetSRDiff.Length; i < j; i++)
                    {
                        // Each spatial reference string is replaced in place by
                        // ParseSpatialReferenceMessage's result before the strings become
                        // elements.
                        strFeatureDatasetSRDiff[i] = ParseSpatialReferenceMessage(strFeatureDatasetSRDiff[i]);
                    }
                    ipFeatureDatasetDiffElementList.AddRange(CreateDiffXElement(ref strFeatureDatasetSRDiff));
                }

                // Callers must check for null, since an empty result is reported as null rather
                // than as a zero-length array.
                if (ipFeatureDatasetDiffElementList.Count > 0)
                {
                    return ipFeatureDatasetDiffElementList.ToArray();
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                // The error is logged with code -1 and also passed to the shared exception
                // handler. The null return makes a failure look like "no differences" to the
                // caller.
                m_ipTempMessages.AddError(-1, ex.Message);
                Production.Engine.ExceptionHandler.HandleException("Reviewer Engine", ex);
                return null;
            }
        }
    }
}
