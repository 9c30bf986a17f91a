/*
 * Compares two XML descriptions of a geodatabase schema, a base document and a test document, and
 * reports where they differ. It first finds datasets present on only one side (ignoring
 * esri:DEFeatureClass elements), then compares a fixed set of properties on tables matched by
 * name, then compares the fields of each matched table. Each finding is built as a Difference XML
 * string, and CreateDiffXElement turns each group of strings into XElements that are gathered into
 * one result list. The ITrackCancel is polled throughout, and the workspace flag
 * m_blnHasSameWorkspaceType decides which field properties take part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Data;
using System.Collections;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Engine;
namespace ESRI.Production.Reviewer.Engine
{
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {
        /// <summary>
        /// Returns the difference elements, or null when an input is null, the run is cancelled, an
        /// exception occurs or nothing differs. blnFindAdditionalOnly suppresses only the
        /// missing-dataset and missing-field entries; additional items and property mismatches are
        /// always reported.
        /// </summary>
        private XElement[] AnalyzeDETables(ref XDocument ipInputBaseDoc,
            ref XDocument ipInputTestDoc, bool blnFindAdditionalOnly, ITrackCancel ipTrackCancel)
        {
            try
            {
                // A null document gives the same null result as two identical documents, so
                // callers cannot tell these cases apart.
                if (ipInputBaseDoc == null || ipInputTestDoc == null)
                {
                    return null;
                }
                // base: the output XElement that will store all the difference results
                List<XElement> pResultElements = new List<XElement>();


                // The esri type of each DataElement is read from its xsi:type attribute in this
                // namespace, e.g. esri:DETable. The group join with DefaultIfEmpty below is a left
                // outer join on Name: a base element with no same-named test element gets a null b
                // and is reported as missing.
                XNamespace xmls = "http://www.w3.org/2001/XMLSchema-instance";

                #region Compare DataSetDefinition
                //--------------------------Compare DataSetDefinition--------------------------------
                #region Compare DataSet Existence
                //-----------------------Compare DataSet Existence----------------------------------
                //Find out if there are Missing DataSet between A and B
                string[] strMissingDatasetCatalogPathTypes = (from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Elements("DataElement")
                                                              join b in ipInputTestDoc.Descendants("DatasetDefinitions").Elements("DataElement")
                                                                  on (string)a.Value("Name") equals (string)b.Value("Name") into c

                                                              from b in c.DefaultIfEmpty()
                                                              where b == null && (string)a.Attribute(xmls + "type") != "esri:DEFeatureClass"
                                                              select "<Difference>" +
                                                                        "<Type>Missing DataSetDefinitions Type</Type>" +
                                                                        "<Category>Dataset</Category>" +
                                                                        "<Message>Missing " +
                                                                            GetMissingType((string)a.Attribute(xmls + "type")) +
                                                                        "</Message>" +
                                                                        "<CatalogPath>" +
                                                                            a.Value("Name") +
                                                                        "</CatalogPath>" +
                                                                        "<FeatureDataset>" +
                                                                            a.Value("Name") +
                                                                        "</FeatureDataset>" +
                                                                     "</Difference>").ToArray();
                // Missing datasets are skipped when only additional items are wanted. The query
                // above has already run through ToArray either way.
                if (!blnFindAdditionalOnly)
                {
                    if (strMissingDatasetCatalogPathTypes.Length > 0)
                    {
                        pResultElements.AddRange(CreateDiffXElement(ref strMissingDatasetCatalogPathTypes));
                    }
                }



                //Find out if there are Additional DataSet between A and B
                //------------------------------------------------------------------------
                string[] strAdditionalDatasetCatalogPathTypes = (from b in ipInputTestDoc.Descendants("DatasetDefinitions").Elements("DataElement")
                                                                 join a in ipInputBaseDoc.Descendants("DatasetDefinitions").Elements("DataElement")
                                                                     on (string)b.Value("Name") equals (string)a.Value("Name") into c

                                                                 from a in c.DefaultIfEmpty()
                                                                 where a == null && (string)b.Attribute(xmls + "type") != "esri:DEFeatureClass"
                                                                 select "<Difference>" +
                                                                           "<Type>Additional DataSetDefinitions Type</Type>" +
                                                                           "<Category>Dataset</Category>" +
                                                                           "<Message>Additional " +
                                                                               GetMissingType((string)b.Attribute(xmls + "type")) +
                                                                           "</Message>" +
                                                                           "<CatalogPath>" +
                                                                               b.Value("Name") +
                                                                           "</CatalogPath>" +
                                                                           "<FeatureDataset>" +
                                                                               b.Value("Name") +
                                                                           "</FeatureDataset>" +
                                                                        "</Difference>").ToArray();

                // Additional datasets are the mirror-image outer join from test to base, and they
                // are added whatever blnFindAdditionalOnly says.
                if (strAdditionalDatasetCatalogPathTypes.Length > 0)
                {
                    pResultElements.AddRange(CreateDiffXElement(ref strAdditionalDatasetCatalogPathTypes));
                }
                // These properties are compared only for pairs where both sides are typed
                // esri:DETable. A table present on only one side was already reported above and
                // produces nothing here, because the join below is an inner join.
                string[] pPropertiesArray = { "Name", "HasOID", "Versioned", "OIDFieldName" };
                // Mismatches from all four property passes collect here so that they can go to
                // CreateDiffXElement in a single call. They are grouped by property in array
                // order.
                ArrayList pTableDifferences = new ArrayList();
                foreach (string strDeTableProperty in pPropertiesArray)
                {
                    if (ipTrackCancel != null)
                    {
                        // Cancelling returns null and discards every difference already found, not
                        // a partial result.
                        if (!ipTrackCancel.Continue())
                            return null;
                    }
                    // Descendants is used here rather than Elements, so DataElements nested below
                    // the top level also take part. The existence checks above see only direct
                    // children. If a name appears twice on one side, each pairing is reported
                    // separately.
                    IEnumerable<string> pDiffTableList = (from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                                          join b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                                              on (string)a.Value("Name") equals (string)b.Value("Name")

                                                          where ((string)a.Attribute(xmls + "type") == "esri:DETable") &&
                                                                ((string)b.Attribute(xmls + "type") == "esri:DETable") &&

                                                                a.Value(strDeTableProperty) != b.Value(strDeTableProperty)

                                                          select "<Difference>" +
                                                                    "<Type>Table Property Mismatch</Type>" +
                                                                    "<Category>Dataset</Category>" +
                                                                    "<Message>Table has mismatch with " + strDeTableProperty + " Property</Message>" +
                                                                    "<CatalogPath>" +
                                                                        a.Value("Name") +
                                                                    "</CatalogPath>" +
                                                                    "<DifferentValues>" +
                                                                        "<DifferenceType>" + strDeTableProperty + "</DifferenceType>" +
                                                                        "<Base>" + a.Value(strDeTableProperty) + "</Base>" +
                                                                        "<Test>" + b.Value(strDeTableProperty) + "</Test>" +
                                                                    "</DifferentValues>" +
                                                                 "</Difference>");

                    // ToArray runs the deferred query now, while strDeTableProperty still holds
                    // this pass's property name.
                    string[] pTableDifferencesArray = pDiffTableList.ToArray();
                    if (pTableDifferencesArray.Length > 0)
                    {
                        pTableDifferences.AddRange(pTableDifferencesArray);
                    }

                }
                // The ArrayList is converted to string[] because CreateDiffXElement takes a ref
                // string array.
                string[] strAllDETablePropertyDifferencesArray = (string[])pTableDifferences.ToArray(typeof(string));
                if (strAllDETablePropertyDifferencesArray.Length > 0)
                {
                    pResultElements.AddRange(CreateDiffXElement(ref strAllDETablePropertyDifferencesArray));
                }
                #endregion
                #region Compare DataSet Field Difference
                //-----------------------Compare DataSet Field Difference----------------------------------
                string[] pFieldPropertiesArray = { "Type", "IsNullable", "Length", "Precision", "Scale", "Required", "DomainName", "DefaultValue" };
                // Between different workspace types these three size properties are not compared.
                // For example, the eight names become Type, IsNullable, Required, DomainName and
                // DefaultValue. Except keeps the original order.
                string[] pFieldPropertiesWDLevel = { "Length", "Precision", "Scale" }; // file geoddatabase and personal geodatabase only
                // When the workspaces match, all eight properties stay, and Length is still
                // narrowed to string fields further down.
                if (!m_blnHasSameWorkspaceType)
                {
                    //Remove Length, Precision and Scale from pFieldPropertiesArray. Only Applicable for file geoddatabase and personal geodatabase.
                    pFieldPropertiesArray = pFieldPropertiesArray.Except(pFieldPropertiesWDLevel).ToArray();
                }
                // Pairs each base DETable with the same-named test DETable, keeping only pairs
                // where both have a Fields element. Each pair is wrapped as FieldA/FieldB under
                // one FieldsResult element. Because the DataElements already have parents, LINQ to
                // XML copies them into the wrapper, so the input documents are not touched.
                XElement xFieldDifferences = new XElement("FieldsResult",
                    from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                    join b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement") on (string)a.Value("Name") equals (string)b.Value("Name")
                    where (a.Element("Fields") != null &&
                        b.Element("Fields") != null &&
                         (string)a.Attribute(xmls + "type") == "esri:DETable" &&
                         (string)b.Attribute(xmls + "type") == "esri:DETable")
                    select new XElement("FieldResult",
                        new XElement("FieldA", a),
                        new XElement("FieldB", b))
                        );

                // Missing, mismatch and additional field entries for every table collect here in
                // table order and are converted once after the loop.
                ArrayList pFieldDifferences = new ArrayList();
                foreach (XElement pDiffResultItem in xFieldDifferences.Descendants("FieldResult"))
                {
                    if (ipTrackCancel != null)
                    {
                        if (!ipTrackCancel.Continue())
                            return null;
                    }
                    // Element("DataElement") recovers the copied table element, which the join
                    // guarantees is named DataElement.
                    XElement xElementBase = pDiffResultItem.Element("FieldA").Element("DataElement");
                    XElement xElementTest = pDiffResultItem.Element("FieldB").Element("DataElement");
                    // Every field difference for this pair is labelled with the base table's name,
                    // which equals the test table's name because of the join.
                    string strCatalogPath = xElementBase.Value("Name");
                    //Get all the unique Field Names of Base Element
                    Dictionary<string, Dictionary<string, string>> pFieldPropertiesDictionaryBase = new Dictionary<string, Dictionary<string, string>>();
                    // Both dictionaries map field name to a property-name-to-value dictionary. The
                    // keys of the inner dictionaries always come from pFieldPropertiesArray, so
                    // base and test entries hold the same keys.
                    Dictionary<string, Dictionary<string, string>> pFieldPropertiesDictionaryTest = new Dictionary<string, Dictionary<string, string>>();
                    //Get ALL Unique Field Properties for Base and Test.
                    foreach (XElement pField in xElementBase.Element("Fields").Descendants("FieldArray").Descendants("Field"))
                    {
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                                return null;
                        }
                        // If a table lists the same field name twice, only the first occurrence is
                        // kept, because later ones fail the ContainsKey check.
                        string _FieldName = pField.Value("Name");
                        //Add Field Name to the key if it does not already exist
                        if (!pFieldPropertiesDictionaryBase.ContainsKey(_FieldName))
                        {
                            //Create Dictionary to hold all the Field Properties of a Field Name
                            Dictionary<string, string> pFieldPropertiesDictionary = new Dictionary<string, string>();
                            //Add Items to Dictionary
                            foreach (string item in pFieldPropertiesArray)
                            {
                                // The domain name sits inside a nested Domain element, not
                                // directly under Field. A field without a Domain stores an empty
                                // string, so two fields without domains compare equal.
                                if (item.Equals("DomainName"))
                                {
                                    if (pField.Element("Domain") != null)
                                    {
                                        pFieldPropertiesDictionary.Add(item, (string)pField.Element("Domain").Element("DomainName"));
                                    }
                                    else
                                    {
                                        pFieldPropertiesDictionary.Add(item, "");
                                    }
                                }
                                else
                                {
                                    // The explicit string cast yields null when the child element
                                    // is absent. A property missing on both sides therefore
                                    // compares equal, and one missing on only one side counts as a
                                    // mismatch.
                                    pFieldPropertiesDictionary.Add(item, (string)pField.Element(item));
                                }
                            }
                            //Add Created Dictionary Object and Value to pFieldPropertiesDictionaryBase
                            pFieldPropertiesDictionaryBase.Add(_FieldName, pFieldPropertiesDictionary);


                        }

                    }
                    //Get ALL Unique Field Properties for Test.
                    foreach (XElement pField in xElementTest.Element("Fields").Descendants("FieldArray").Descendants("Field"))
                    {
                        // Builds the test dictionary with the same rules as the base loop above,
                        // so values from both sides are read identically.
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                                return null;
                        }
                        string _FieldName = pField.Value("Name");
                        //Add Field Name to the key if it does not already exist
                        if (!pFieldPropertiesDictionaryTest.ContainsKey(_FieldName))
                        {
                            //Create Dictionary to hold all the Field Properties of a Field Name
                            Dictionary<string, string> pFieldPropertiesDictionary = new Dictionary<string, string>();
                            //Add Items to Dictionary
                            foreach (string item in pFieldPropertiesArray)
                            {
                                if (item.Equals("DomainName"))
                                {
                                    if (pField.Element("Domain") != null)
                                    {
                                        pFieldPropertiesDictionary.Add(item, (string)pField.Element("Domain").Element("DomainName"));
                                    }
                                    else
                                    {
                                        pFieldPropertiesDictionary.Add(item, "");
                                    }
                                }
                                else
                                {
                                    pFieldPropertiesDictionary.Add(item, (string)pField.Element(item));
                                }
                            }
                            //Add Created Dictionary Object and Value to pFieldPropertiesDictionaryTest
                            pFieldPropertiesDictionaryTest.Add(_FieldName, pFieldPropertiesDictionary);

                        }
                    }
                    //Get Missing Field Name
                    foreach (String fieldNameKey in pFieldPropertiesDictionaryBase.Keys)
                    {
                        // Walks the base fields. A field absent from the test table is a Missing
                        // Table Field, and a field present in both has its properties compared.
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                                return null;
                        }
                        //Compare key to Find non-existing Key
                        if (!pFieldPropertiesDictionaryTest.ContainsKey(fieldNameKey))
                        {
                            // Missing fields are suppressed in additional-only mode, but property
                            // mismatches on shared fields below are still reported.
                            if (!blnFindAdditionalOnly)
                            {
                                //Add to Results
                                pFieldDifferences.Add(
                                        "<Difference>" +
                                           "<Type>Missing Table Field</Type>" +
                                           "<Category>Dataset</Category>" +
                                           "<Message>Missing Field " + fieldNameKey + " in Table </Message>" +
                                           "<CatalogPath>" + strCatalogPath + "</CatalogPath>" +
                                           "<Field>" + fieldNameKey + "</Field>" +
                                        "</Difference>");
                            }
                        }
                        else
                        {
                            //Get Field Properties
                            Dictionary<string, string> pBaseFieldDictionary = pFieldPropertiesDictionaryBase[fieldNameKey];
                            // Both lookups succeed because this branch runs only when the key
                            // exists in both dictionaries.
                            Dictionary<string, string> pTestFieldDictionary = pFieldPropertiesDictionaryTest[fieldNameKey];
                            // The base field's Type decides whether Length matters. For example,
                            // esriFieldTypeInteger lowercases to a non-string type, so Length is
                            // dropped, while a text field keeps it and 50 against 100 is reported.
                            if (pBaseFieldDictionary["Type"].ToLower() != "esrifieldtypestring")
                            {
                                // Length is removed before the foreach below starts enumerating
                                // the keys, so the dictionary is not changed during enumeration.
                                // Remove simply returns false when Length was already excluded for
                                // differing workspaces.
                                pBaseFieldDictionary.Remove("Length");
                                // Length is removed from the test side too, keeping both key sets
                                // equal so that every key indexed below exists in
                                // pTestFieldDictionary.
                                pTestFieldDictionary.Remove("Length");
                            }
                            // Enumerates the base field's remaining property names, which after
                            // the Length removal are exactly the keys the test dictionary also
                            // holds.
                            foreach (string property in pBaseFieldDictionary.Keys)
                            {
                                if (ipTrackCancel != null)
                                {
                                    if (!ipTrackCancel.Continue())
                                        return null;
                                }
                                // String inequality is ordinal and case-sensitive, so "true"
                                // against "True" counts as a mismatch, as does null against "".
                                if (pBaseFieldDictionary[property] != pTestFieldDictionary[property])
                                {
                                    // Both values are passed through SecurityElement.Escape so
                                    // that characters such as <, & or quotes, for example in a
                                    // default value, become entities and stay text inside Base and
                                    // Test.
                                    pFieldDifferences.Add(
                                    "<Difference>" +
                                       "<Type>Table Field Mismatch</Type>" +
                                       "<Category>Dataset</Category>" +
                                       "<Message>Table field " + fieldNameKey + " has mismatch with " + property + " Property</Message>" +
                                       "<CatalogPath>" + strCatalogPath + "</CatalogPath>" +
                                       "<Field>" + fieldNameKey + "</Field>" +
                                       "<DifferentValues>" +
                                           "<DifferenceType>" + property + "</DifferenceType>" +
                                           "<Base>" + System.Security.SecurityElement.Escape(pBaseFieldDictionary[property]) + "</Base>" +
                                           "<Test>" + System.Security.SecurityElement.Escape(pTestFieldDictionary[property]) + "</Test>" +
                                       "</DifferentValues>" +
                                    "</Difference>");

                                }
                            }
                        }
                    }
                    //Get Additional Field Name
                    foreach (string fieldNameKey in pFieldPropertiesDictionaryTest.Keys)
                    {
                        // The reverse pass reports test-only fields. These are added regardless of
                        // blnFindAdditionalOnly.
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                                return null;
                        }
                        // Fields present in both tables were already compared in the base pass, so
                        // only keys absent from the base dictionary are handled here.
                        if (!pFieldPropertiesDictionaryBase.ContainsKey(fieldNameKey))
                        {
                            //Add to Results
                            pFieldDifferences.Add(
                                      "<Difference>" +
                                         "<Type>Additional Table Field</Type>" +
                                         "<Category>Dataset</Category>" +
                                         "<Message>Additional Field " + fieldNameKey + " in Table </Message>" +
                                         "<CatalogPath>" + strCatalogPath + "</CatalogPath>" +
                                         "<Field>" + fieldNameKey + "</Field>" +
                                      "</Difference>");
                        }
                    }
                }
                // Field differences are appended last. The final order is missing datasets,
                // additional datasets, table property mismatches, then field differences table by
                // table.
                string[] pFieldDifferencesArray = (string[])pFieldDifferences.ToArray(typeof(string));
                if (pFieldDifferencesArray.Length > 0)
                {
                    // All field entries from every table are converted in a single
                    // CreateDiffXElement call.
                    pResultElements.AddRange(CreateDiffXElement(ref pFieldDifferencesArray));
                }
                #endregion

                #endregion
                // An empty result is returned as null rather than as an empty array.
                if (pResultElements.Count > 0)
                {
                    return pResultElements.ToArray();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The error message is recorded in m_ipTempMessages with code -1 before the
                // exception is passed to the shared handler.
                m_ipTempMessages.AddError(-1, ex.Message);
                ExceptionHandler.HandleException("Reviewer Engine", ex);
                // The caller sees the same null as when no differences were found, and any
                // differences gathered before the exception are lost.
                return null;
            }
        }
    }
}
