/*
 * Compares two schema XML documents, a base and a test, and reports the feature classes they
 * disagree on as Difference elements. It gathers feature classes missing from the test document,
 * extra ones in the test document, and per-property mismatches between same-named feature classes.
 * It then adds the field and subtype differences returned by AnalyzeDEFeatureDatasetFields and
 * AnalyzeDEFeatureDatasetSubtypes. Each set of differences is built as XML strings, turned into
 * XElements by CreateDiffXElement and appended in that order to one list. The shared
 * m_ipIgnoreOptions decides whether HasM and HasZ are compared, and ipTrackCancel can stop the
 * work between steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Reviewer.Engine
{
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {
        /// <summary>
        ///  determine the difference between two Feature Classes
        /// </summary>
        /// <param name="ipInputBaseDoc"></param>
        /// <param name="ipInputTestDoc"></param>
        /// <param name="blnFindAdditionalOnly"></param>
        /// <param name="ipTrackCancel"></param>
        /// <returns>an array of Feature Classes difference</returns>
        // Populate the differences XElement array with DEFeatureClass changes
        //
        private XElement[] AnalyzeDEFeatureClasses(ref XDocument ipInputBaseDoc, ref XDocument ipInputTestDoc, bool blnFindAdditionalOnly,
                                                   ITrackCancel ipTrackCancel)
        {
            // Either document being null ends the comparison at once, with the same null result as
            // a comparison that finds nothing.
            if (ipInputBaseDoc == null || ipInputTestDoc == null)
            {
                return null;
            }

            // DataElement kinds are told apart by their xsi:type attribute, so every query reads
            // Attribute(xmlns + "type") and keeps only those equal to esri:DEFeatureClass.
            XNamespace xmlns = @"http://www.w3.org/2001/XMLSchema-instance";

            // Collects the Difference elements from every stage below in a fixed order: missing,
            // additional, property mismatches, fields, then subtypes.
            List<XElement> arrDiffXElements = new List<XElement>();
            // Add any missing DEFeatureClasses to our difference list
            //
            string[] deBaseNames = (from aBaseElements in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                    join bTestElements in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                        on aBaseElements.Value("Name") equals bTestElements.Value("Name")
                                    into temp
                                    from cTestElements in temp.DefaultIfEmpty()
                                    where (cTestElements == null || (string)aBaseElements.Element("ShapeType") != (string)cTestElements.Element("ShapeType")
                                        && (string)cTestElements.Attribute(xmlns + "type") == "esri:DEFeatureClass") && (string)aBaseElements.Attribute(xmlns + "type") == "esri:DEFeatureClass"
                                          select "<Difference><Type>Missing FeatureClass</Type><Category>FeatureClass</Category><Message>Missing FeatureClass</Message><CatalogPath>" + aBaseElements.Value("Name") + "</CatalogPath><FeatureDataset>" + aBaseElements.Value("Name") + "</FeatureDataset><ShapeType>" + GetShape((string)aBaseElements.Element("ShapeType")) + "</ShapeType></Difference>").ToArray();
            // The query above left-joins base to test on Name. Because && binds tighter than ||, a
            // base feature class counts as missing when no test element shares its name, or when a
            // same-named test feature class has a different ShapeType. For example, base "Roads"
            // as polyline and test "Roads" as polygon is reported here and again below as
            // additional. Missing entries are kept only when blnFindAdditionalOnly is false.
            if (!blnFindAdditionalOnly && deBaseNames.Length > 0)
            {
                arrDiffXElements.AddRange(CreateDiffXElement(ref deBaseNames));
            }

            // Add any additional DEFeatureClasses to our difference list
            //
            string[] deTestNames = (from aBaseElements in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                    join bTestElements in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                        on aBaseElements.Value("Name") equals bTestElements.Value("Name")
                                    into temp
                                    from cTestElements in temp.DefaultIfEmpty()
                                    where (cTestElements == null || (string)aBaseElements.Element("ShapeType") != (string)cTestElements.Element("ShapeType")
                                        && (string)cTestElements.Attribute(xmlns + "type") == "esri:DEFeatureClass") && (string)aBaseElements.Attribute(xmlns + "type") == "esri:DEFeatureClass"
                                          select "<Difference><Type>Additional FeatureClass</Type><Category>FeatureClass</Category><Message>AdditionalFeatureClass</Message><CatalogPath>" + aBaseElements.Value("Name") + "</CatalogPath><FeatureDataset>" + aBaseElements.Value("Name") + "</FeatureDataset><ShapeType>" + GetShape((string)aBaseElements.Element("ShapeType")) + "</ShapeType></Difference>").ToArray();
            // Mirrors the missing query with the documents swapped. Additional feature classes are
            // added whether or not blnFindAdditionalOnly is set.
            if (deTestNames.Length > 0)
            {
                arrDiffXElements.AddRange(CreateDiffXElement(ref deTestNames));
            }

            // Now compare the properties of our DEFeatureClasses
            // What properties are we interested in: Name, Versioned, HasOID, OIDFieldName, ShapeType, FeatureType, HasM, HasZ, SpatialReference, SubtypeFieldName, DefaultSubtypeCode
            //
            string[] DETableProperties;

            // With the following ignore options we want to NOT look at some properties
            //
            if (m_ipIgnoreOptions.Contains("IGNORE_HASMS") && m_ipIgnoreOptions.Contains("IGNORE_HASZS"))
            {
                // Both IGNORE_HASMS and IGNORE_HASZS are present, so neither HasM nor HasZ is
                // compared.
                DETableProperties = new string[]
                              {
                                  "Name",
                                  "Versioned",
                                  "HasOID",
                                  "OIDFieldName",
                                  "ShapeType",
                                  "FeatureType",
                                  "SpatialReference",
                                  "SubtypeFieldName",
                                  "DefaultSubtypeCode"
                              };
            }
            else if (m_ipIgnoreOptions.Contains("IGNORE_HASMS"))
            {
                // Only IGNORE_HASMS is present, so HasZ is still compared and HasM is left out.
                DETableProperties = new string[]
                              {
                                  "Name",
                                  "Versioned",
                                  "HasOID",
                                  "OIDFieldName",
                                  "ShapeType",
                                  "FeatureType",
                                  "HasZ",
                                  "SpatialReference",
                                  "SubtypeFieldName",
                                  "DefaultSubtypeCode"
                              };
            }
            else if (m_ipIgnoreOptions.Contains("IGNORE_HASZS"))
            {
                // Only IGNORE_HASZS is present, so HasM is still compared and HasZ is left out.
                DETableProperties = new string[]
                              {
                                  "Name",
                                  "Versioned",
                                  "HasOID",
                                  "OIDFieldName",
                                  "ShapeType",
                                  "FeatureType",
                                  "HasM",
                                  "SpatialReference",
                                  "SubtypeFieldName",
                                  "DefaultSubtypeCode"
                              };
            }
            else //No IGNORE
            {
                // With neither ignore option, all eleven properties are compared.
                DETableProperties = new string[]
                              {
                                  "Name",
                                  "Versioned",
                                  "HasOID",
                                  "OIDFieldName",
                                  "ShapeType",
                                  "FeatureType",
                                  "HasM",
                                  "HasZ",
                                  "SpatialReference",
                                  "SubtypeFieldName",
                                  "DefaultSubtypeCode"
                              };
            }

            // Gathers the mismatch strings from every property before they are converted to
            // XElements in one call.
            ArrayList arrPropertyDifferences = new ArrayList();

            foreach (string strDeTableProperty in DETableProperties)
            {
                // Cancellation is polled once per property, before that property's query runs. It
                // returns null, which a caller cannot tell apart from "no differences".
                if (ipTrackCancel != null)
                {
                    if (!ipTrackCancel.Continue())
                        return default(XElement[]);
                }

                if (strDeTableProperty == "SpatialReference")
                {
                    // Spatial references are compared only between same-named feature classes of
                    // equal ShapeType whose grandparent element is not a DEFeatureDataset. The
                    // Base and Test values hold the first WKT child of each SpatialReference
                    // rather than the whole element value.
                    var varDiff = from aBaseElements in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                  join bTestElements in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                      on aBaseElements.Value("Name") equals bTestElements.Value("Name")
                                  where (string)aBaseElements.Attribute(xmlns + "type") == "esri:DEFeatureClass" && (string)bTestElements.Attribute(xmlns + "type") == "esri:DEFeatureClass"
                                        && aBaseElements.Value("SpatialReference") != bTestElements.Value("SpatialReference") && (string)aBaseElements.Element("ShapeType") == (string)bTestElements.Element("ShapeType")
                                        && (string)aBaseElements.Parent.Parent.Attribute(xmlns + "type") != "esri:DEFeatureDataset" && (string)bTestElements.Parent.Parent.Attribute(xmlns + "type") != "esri:DEFeatureDataset"
                                  select "<Difference><Type>Mismatch Property FeatureClass</Type><Category>FeatureClass</Category><Message>Feature Class has mismatch with " + strDeTableProperty + " Property</Message><CatalogPath>" + aBaseElements.Value("Name")
                                       + "</CatalogPath><ShapeType>" + GetShape((string)aBaseElements.Element("ShapeType")) + "</ShapeType><DifferentValues><DifferenceType>" + strDeTableProperty + "</DifferenceType><Base>" + (string)aBaseElements.Elements("SpatialReference").Elements("WKT").FirstOrDefault() + "</Base><Test>" + (string)bTestElements.Elements("SpatialReference").Elements("WKT").FirstOrDefault() + "</Test></DifferentValues></Difference>";

                    // ToArray forces the deferred query to run here, while strDeTableProperty
                    // still holds this iteration's property name.
                    string[] arrDifference = varDiff.ToArray();

                    // Need to clean up 'WKT' values a little
                    if (arrDifference.Length > 0)
                    {
                        if (strDeTableProperty == "SpatialReference")
                        {
                            // We need to parse the SpatialReference value into something readable
                            //
                            for (int i = 0, arrDifferenceLength = arrDifference.Length; i < arrDifferenceLength; i++)
                            {
                                // Each finished Difference string is passed whole to
                                // ParseSpatialReferenceMessage, which replaces it in place in the
                                // array.
                                arrDifference[i] = ParseSpatialReferenceMessage(arrDifference[i]);
                            }
                        }
                        arrPropertyDifferences.AddRange(arrDifference);
                    }
                }
                else
                {
                    // Every other property is compared by its Value between same-named feature
                    // classes. Pairs whose ShapeType differs are skipped, since the missing and
                    // additional queries already report them. Unlike the spatial reference query,
                    // feature classes inside a feature dataset are not excluded here.
                    var varDiff1 = from aBaseElements in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                   join bTestElements in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                       on aBaseElements.Value("Name") equals bTestElements.Value("Name")
                                   where (string)aBaseElements.Attribute(xmlns + "type") == "esri:DEFeatureClass" && (string)bTestElements.Attribute(xmlns + "type") == "esri:DEFeatureClass" && aBaseElements.Value(strDeTableProperty) != bTestElements.Value(strDeTableProperty) && (string)aBaseElements.Element("ShapeType") == (string)bTestElements.Element("ShapeType")
                                   select "<Difference><Type>Mismatch Property FeatureClass</Type><Category>FeatureClass</Category><Message>Feature Class has mismatch with " + strDeTableProperty + " Property</Message><CatalogPath>" + aBaseElements.Value("Name")
                                        + "</CatalogPath><ShapeType>" + GetShape((string)aBaseElements.Element("ShapeType")) + "</ShapeType><DifferentValues><DifferenceType>" + strDeTableProperty + "</DifferenceType><Base>" + aBaseElements.Value(strDeTableProperty) + "</Base><Test>" + bTestElements.Value(strDeTableProperty) + "</Test></DifferentValues></Difference>";

                    string[] arrDifference = varDiff1.ToArray();

                    if (arrDifference.Length > 0)
                    {
                        arrPropertyDifferences.AddRange(arrDifference);
                    }
                }
            }

            // ArrayList.ToArray with typeof(string) yields a typed string array, which is what
            // CreateDiffXElement takes by ref.
            string[] deTablePropertyDifferences = (string[])arrPropertyDifferences.ToArray(typeof(string));

            if (deTablePropertyDifferences.Length > 0)
            {
                // All property mismatches go into the list after the missing and additional
                // entries.
                arrDiffXElements.AddRange(CreateDiffXElement(ref deTablePropertyDifferences));
            }
            // At this point in the code we can determine the difference between new and deleted DEFeatureClasses
            // The next most important thing is to ensure their fields are similar as well
            // 

            // Add any field differences to our difference array
            //
            string[] deFieldDifferences = AnalyzeDEFeatureDatasetFields(ref ipInputBaseDoc, ref ipInputTestDoc, blnFindAdditionalOnly, ipTrackCancel);
            // Cancellation is checked only after the field analysis has returned, so any work it
            // did is dropped when the user cancels.
            if (ipTrackCancel != null)
            {
                if (!ipTrackCancel.Continue())
                    return default(XElement[]);
            }

            // The field analysis received blnFindAdditionalOnly, so its own filtering of missing
            // entries is decided there.
            if (deFieldDifferences.Length > 0)
            {
                arrDiffXElements.AddRange(CreateDiffXElement(ref deFieldDifferences));
            }

            // Logical next step would be to compare SUBID, FeatureTypes, and Subtypes.  
            //
            string[] deSubtypeDifferences = AnalyzeDEFeatureDatasetSubtypes(ref ipInputBaseDoc, ref ipInputTestDoc, blnFindAdditionalOnly, ipTrackCancel);
            // Subtype analysis runs after fields and is followed by the same cancellation check.
            if (ipTrackCancel != null)
            {
                if (!ipTrackCancel.Continue())
                    return default(XElement[]);
            }
            // Subtype differences go last in the returned list.
            if (deSubtypeDifferences.Length > 0)
            {
                arrDiffXElements.AddRange(CreateDiffXElement(ref deSubtypeDifferences));
            }

            // Process when we have no more differences
            if (arrDiffXElements.Count <= 0)
            {
                // An empty result is reported as null rather than an empty array, so callers must
                // check for null.
                return null;
            }

            // Returns the elements in the order they were collected.
            return arrDiffXElements.ToArray();
        }
    }
}
