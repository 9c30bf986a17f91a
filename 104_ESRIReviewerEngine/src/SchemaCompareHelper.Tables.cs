/*
 * Compares the dataset definitions of a base and a test schema XML document and returns the
 * differences as XElements. AnalyzeDETables makes four passes: data elements found only in the
 * base, data elements found only in the test, mismatched table-level properties of same-named
 * DETable elements, and field-by-field differences inside those tables. Each pass builds
 * "Difference" XML strings and passes them to CreateDiffXElement, and the resulting elements are
 * appended to one shared list. The shared field m_blnHasSameWorkspaceType controls whether Length,
 * Precision and Scale are compared, and m_ipTempMessages receives any exception message.
 */
using System.Xml.Linq;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using System;
using ESRI.ArcGIS;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Collections;
using Infragistics.Excel;
using Infragistics.Win.UltraWinTree;
using System.Linq;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geoprocessing;
namespace ESRI.Reviewer.Engine
{
    #region SchemaCompareHelper ClassDef
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {
        #region Analyze No.9
        /// <summary>
        /// Returns null in four cases: either document is null, the user cancels, nothing differs,
        /// or an exception occurs, so a caller cannot tell these apart. When blnFindAdditionalOnly
        /// is true, only the missing-table and missing-field reports are dropped; additional items
        /// and mismatches are still reported.
        /// </summary>
        private XElement[] AnalyzeDETables(ref XDocument ipInputBaseDoc, ref XDocument ipInputTestDoc, bool blnFindAdditionalOnly, ITrackCancel ipTrackCancel)
        {
            try
            {
                if (ipInputBaseDoc == null || ipInputTestDoc == null)
                    return null;
                // The type attribute lives in the XML Schema instance namespace, and its value
                // (for example esri:DETable or esri:DEFeatureClass) is what every pass filters on.
                XNamespace ns2 = "http://www.w3.org/2001/XMLSchema-instance";
                // Gathers the elements produced by all four passes, in pass order.
                System.Collections.Generic.List<XElement> myXELStrs = new List<XElement>();

                #region 1) DE Tables Missing
                // A group join followed by DefaultIfEmpty acts as a left outer join, so c is null
                // only when no test DataElement has the same Name. Feature classes are left out
                // here. The Name value fills both CatalogPath and FeatureDataset in the record.
                var deTablesNotExists = from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Elements("DataElement")
                                        join b in ipInputTestDoc.Descendants("DatasetDefinitions").Elements("DataElement")
                                        on (string)a.Element("Name") equals (string)b.Element("Name") into xRel
                                        from c in xRel.DefaultIfEmpty()
                                        where c == null &&
                                                (string)a.Attribute(ns2 + "type") != "esri:DEFeatureClass"
                                        select "<Difference><Type>Missing DataSetDefinitions Type</Type><Category>Dataset</Category><Message>Missing " + GetMissingType((string)a.Attribute(ns2 + "type")) + "</Message><CatalogPath>" + (string)a.Element("Name") + "</CatalogPath><FeatureDataset>" + (string)a.Element("Name") + "</FeatureDataset></Difference>";
                // Running the query here fixes the result, so the length test below sees a settled
                // count.
                string[] missingTables = deTablesNotExists.ToArray<string>();
                // Missing tables are reported only when the caller wants more than additional
                // items.
                if (blnFindAdditionalOnly == false && missingTables.Length != 0)
                {
                    myXELStrs.AddRange((IEnumerable<XElement>)CreateDiffXElement(ref missingTables));
                }
                #endregion

                #region 2) DE Tables Additional
                // The same outer join with the roles swapped, keeping test elements that have no
                // base counterpart. This runs whatever the value of blnFindAdditionalOnly.
                var deTablesAdditional = from a in ipInputTestDoc.Descendants("DatasetDefinitions").Elements("DataElement")
                                         join b in ipInputBaseDoc.Descendants("DatasetDefinitions").Elements("DataElement")
                                         on (string)a.Element("Name") equals (string)b.Element("Name") into xRel
                                         from c in xRel.DefaultIfEmpty()
                                         where c == null &&
                                                (string)a.Attribute(ns2 + "type") != "esri:DEFeatureClass"
                                         select "<Difference><Type>Additional DataSetDefinitions Type</Type><Category>Dataset</Category><Message>Additional " + GetMissingType((string)a.Attribute(ns2 + "type")) + "</Message><CatalogPath>" + (string)a.Element("Name") + "</CatalogPath><FeatureDataset>" + (string)a.Element("Name") + "</FeatureDataset></Difference>";
                string[] additionalDataSetDefinitions = deTablesAdditional.ToArray<string>();
                if (additionalDataSetDefinitions.Length != 0)
                {
                    myXELStrs.AddRange((IEnumerable<XElement>)CreateDiffXElement(ref additionalDataSetDefinitions));
                }
                #endregion

                #region 3) DETable Differences like OIDFieldName
                // Each listed child element is compared as text between base and test DETable
                // elements that share the same Name.
                string[] deTableProperties = new string[] { "Name", "HasOID", "Versioned", "OIDFieldName" };
                ArrayList myARLsStr = new ArrayList();
                foreach (var strDeTableProperty in deTableProperties)
                {
                    //For cancel analyze schema
                    if (ipTrackCancel != null && ipTrackCancel.Continue() == false)
                        return null;

                    // This is an inner join on Name using Descendants, so nested DataElements are
                    // matched too, and both sides must be DETable. An absent child casts to null:
                    // null against a value counts as a mismatch, while null against null does not.
                    // For example, HasOID "true" in the base and "false" in the test yields a
                    // record with Base true and Test false.
                    var deTablesDifference = from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                             join b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                                             on (string)a.Element("Name") equals (string)b.Element("Name")
                                             where (string)a.Attribute(ns2 + "type") == "esri:DETable" &&
                                                     (string)b.Attribute(ns2 + "type") == "esri:DETable" &&
                                                     (string)a.Element(strDeTableProperty) != (string)b.Element(strDeTableProperty)
                                             select "<Difference><Type>Table Property Mismatch</Type><Category>Dataset</Category><Message>Table has mismatch with " + strDeTableProperty + " Property</Message><CatalogPath>" + (string)a.Element("Name") + "</CatalogPath><DifferentValues><DifferenceType>" + strDeTableProperty + "</DifferenceType><Base>" + (string)a.Element(strDeTableProperty) + "</Base><Test>" + (string)b.Element(strDeTableProperty) + "</Test></DifferentValues></Difference>";
                    string[] tablePropertiesDifference = deTablesDifference.ToArray<string>();
                    if (tablePropertiesDifference.Length != 0)
                    {
                        myARLsStr.AddRange(tablePropertiesDifference);
                    }
                }
                // Flattens the per-property results gathered across all loop iterations into one
                // string array for CreateDiffXElement.
                string[] myDeTablePropertiesDifference = (string[])myARLsStr.ToArray(typeof(string));
                if (myDeTablePropertiesDifference.Length != 0)
                {
                    myXELStrs.AddRange((IEnumerable<XElement>)CreateDiffXElement(ref myDeTablePropertiesDifference));
                }
                #endregion

                #region 4) Difference in Fields between two Table.

                // All field differences are collected in one analysis.
                // Fields are compared property by property, grouped per table.

                string[] fieldCompareProperties = new string[] { "Type", "IsNullable", "Length", "Precision", "Scale", "Required", "DomainName", "DefaultValue" };

                // These properties are only meaningful when both schemas come from the same
                // workspace type. Otherwise Except removes them, so no field mismatch is ever
                // reported for them.
                string[] fieldCompareDependentOnWsProp = new string[] { "Length", "Precision", "Scale" };

                if (!m_blnHasSameWorkspaceType)
                    fieldCompareProperties = fieldCompareProperties.Except(fieldCompareDependentOnWsProp).ToArray();

                // Pairs each pair of same-named DETables where both have a Fields element. LINQ to
                // XML clones an element that already has a parent when it is added as content, so
                // FieldA and FieldB hold copies of the base and test DataElements.
                XElement xmlFieldsDifference = new XElement("FieldsResult",
                   from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                   join b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                       on (string)a.Element("Name") equals (string)b.Element("Name")
                   where a.Element("Fields") != null &&
                           b.Element("Fields") != null &&
                           (string)a.Attribute(ns2 + "type") == "esri:DETable" &&
                           (string)b.Attribute(ns2 + "type") == "esri:DETable"
                   select new XElement("FieldResult",
                          new XElement("FieldA", a),
                          new XElement("FieldB", b)));

                // Collects field-level difference strings for all tables, then converts them once
                // after the loop.
                ArrayList arrFieldsDiff = new ArrayList();
                foreach (XElement eachDataElement in xmlFieldsDifference.Descendants("FieldResult"))
                {
                    //For cancel analyze schema
                    if (ipTrackCancel != null && ipTrackCancel.Continue() == false)
                        return null;
                    // Reads the copied DataElement back out of its wrapper; the base copy always
                    // sits under FieldA and the test copy under FieldB.
                    XElement xeFieldParentElementA = eachDataElement.Element("FieldA").Element("DataElement");
                    XElement xeFieldParentElementB = eachDataElement.Element("FieldB").Element("DataElement");
                    // The base name is used for CatalogPath; the join guarantees it equals the
                    // test name.
                    string strDeTableName = (string)xeFieldParentElementA.Element("Name");
                    Dictionary<string, Dictionary<string, string>> fieldsInA = new Dictionary<string, Dictionary<string, string>>();
                    Dictionary<string, Dictionary<string, string>> fieldsInB = new Dictionary<string, Dictionary<string, string>>();
                    // Builds a map from field name to its property values. If a table has the same
                    // field name twice, only the first occurrence is kept. A field with no Name
                    // element gives a null key, which makes the dictionary throw, and the catch
                    // below then returns null.
                    foreach (XElement eachField in xeFieldParentElementA.Element("Fields").Descendants("FieldArray").Descendants("Field"))
                    {
                        //For cancel analyze schema
                        if (ipTrackCancel != null && ipTrackCancel.Continue() == false)
                            return null;

                        string strFieldName = (string)eachField.Element("Name");
                        if (fieldsInA.ContainsKey(strFieldName) == false)
                        {
                            Dictionary<string, string> htProperties = new Dictionary<string, string>();
                            foreach (string eachProperty in fieldCompareProperties)
                            {
                                // DomainName is read from the nested Domain element. A field
                                // without a Domain stores "" here, whereas other absent properties
                                // store null.
                                if (eachProperty.Equals("DomainName"))
                                {
                                    if (eachField.Element("Domain") != null)
                                        htProperties.Add(eachProperty, (string)eachField.Element("Domain").Element("DomainName"));
                                    else
                                        htProperties.Add(eachProperty, "");
                                }
                                else
                                    htProperties.Add(eachProperty, (string)eachField.Element(eachProperty));
                            }
                            fieldsInA.Add(strFieldName, htProperties);
                        }
                    }
                    // Builds the test side exactly as the base side was built, so both maps use
                    // the same property keys.
                    foreach (XElement eachField in xeFieldParentElementB.Element("Fields").Descendants("FieldArray").Descendants("Field"))
                    {
                        //For cancel analyze schema
                        if (ipTrackCancel != null && ipTrackCancel.Continue() == false)
                            return null;

                        string strFieldName = (string)eachField.Element("Name");
                        if (fieldsInB.ContainsKey(strFieldName) == false)
                        {
                            Dictionary<string, string> htProperties = new Dictionary<string, string>();
                            foreach (string eachProperty in fieldCompareProperties)
                            {
                                if (eachProperty.Equals("DomainName"))
                                {
                                    if (eachField.Element("Domain") != null)
                                        htProperties.Add(eachProperty, (string)eachField.Element("Domain").Element("DomainName"));
                                    else
                                        htProperties.Add(eachProperty, "");
                                }
                                else
                                    htProperties.Add(eachProperty, (string)eachField.Element(eachProperty));
                            }
                            fieldsInB.Add(strFieldName, htProperties);
                        }
                    }

                    // Base fields that are absent from the test table become "Missing Table Field"
                    // records, unless only additional items are wanted.
                    foreach (string strFieldName in fieldsInA.Keys)
                    {
                        //For cancel analyze schema
                        if (ipTrackCancel != null && ipTrackCancel.Continue() == false)
                            return null;

                        if (fieldsInB.ContainsKey(strFieldName) == false)
                        {
                            if (blnFindAdditionalOnly == false)
                                arrFieldsDiff.Add("<Difference><Type>Missing Table Field</Type><Category>Dataset</Category><Message>Missing Field " + strFieldName + " in Table </Message><CatalogPath>" + strDeTableName + "</CatalogPath><Field>" + strFieldName + "</Field></Difference>");
                        }
                        else
                        {
                            // Length is compared only for string fields
                            Dictionary<string, string> htAProperties = fieldsInA[strFieldName];
                            Dictionary<string, string> htBProperties = fieldsInB[strFieldName];
                            // If the base type is anything other than a string type, Length is
                            // removed from both maps before comparing. For example,
                            // esriFieldTypeInteger drops Length, while esriFieldTypeString keeps
                            // it. Calling Remove on a key that was already excluded does nothing.
                            // A base field with no Type element makes ToLower throw, and the catch
                            // below handles it.
                            if (htAProperties["Type"].ToLower() != "esrifieldtypestring")
                            {
                                htAProperties.Remove("Length");
                                htBProperties.Remove("Length");
                            }
                            // The keys of the two maps are identical at this point, so indexing
                            // htBProperties by a key from the base map always finds it. Values are
                            // compared as strings, so null and "" count as different.
                            foreach (string eachProperty in htAProperties.Keys)
                            {
                                //For cancel analyze schema
                                if (ipTrackCancel != null && ipTrackCancel.Continue() == false)
                                    return null;

                                // SecurityElement.Escape replaces characters such as < and & in
                                // the two values, so the concatenated string can still be parsed
                                // as XML.
                                if (htAProperties[eachProperty] != htBProperties[eachProperty])
                                {
                                    arrFieldsDiff.Add("<Difference><Type>Table Field Mismatch</Type><Category>Dataset</Category><Message>Table field " + strFieldName + " has mismatch with " + eachProperty + " Property</Message><CatalogPath>" + strDeTableName + "</CatalogPath><Field>" + strFieldName + "</Field><DifferentValues><DifferenceType>" + eachProperty + "</DifferenceType><Base>" + System.Security.SecurityElement.Escape(htAProperties[eachProperty]) + "</Base><Test>" + System.Security.SecurityElement.Escape(htBProperties[eachProperty]) + "</Test></DifferentValues></Difference>");
                                }
                            }
                        }
                    }

                    // Test fields that are absent from the base table are always reported,
                    // whatever the value of blnFindAdditionalOnly.
                    foreach (string strFieldName in fieldsInB.Keys)
                    {
                        //For cancel analyze schema
                        if (ipTrackCancel != null && ipTrackCancel.Continue() == false)
                            return null;

                        if (fieldsInA.ContainsKey(strFieldName) == false)
                        {
                            arrFieldsDiff.Add("<Difference><Type>Additional Table Field</Type><Category>Dataset</Category><Message>Additional Field " + strFieldName + " in Table </Message><CatalogPath>" + strDeTableName + "</CatalogPath><Field>" + strFieldName + "</Field></Difference>");
                        }
                    }
                }
                //Move the output to one array..
                string[] arrFields;
                // Converts the field differences from every matched table in one step.
                arrFields = (string[])arrFieldsDiff.ToArray(typeof(string));
                if (arrFields.Length != 0)
                {
                    myXELStrs.AddRange((IEnumerable<XElement>)CreateDiffXElement(ref arrFields));
                }
                #endregion 
                // When no pass found anything, the method returns null rather than an empty array.
                if (myXELStrs.Count > 0)
                    return myXELStrs.ToArray();
                else
                    return null;
            }
            catch (Exception ex)
            {
                // The exception text is logged with code -1; execution then falls through to
                // return null, discarding any results already gathered.
                m_ipTempMessages.AddError(-1, ex.Message);
            }
            return null;
        }
        #endregion
    }
    #endregion
}
