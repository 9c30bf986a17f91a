/*
 * Compares the subtype definitions of feature classes and tables between a base and a test schema
 * XML document and reports each difference as a small "Difference" XML string. Data elements are
 * paired by equal Name, and a pair is kept only when both sides have the same xsi:type (both
 * feature classes or both tables) and both carry a Subtypes element. A first pass over the pairs
 * compares subtype names and codes. A second pass compares the field infos under each subtype,
 * including their DomainName and DefaultValue. Cancellation through the track-cancel object, or
 * any exception, ends the analysis with null instead of a partial array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;

using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {
        /// <summary>
        /// Returns one XML fragment per difference found. ipTrackCancel may be null, and then no
        /// cancellation is checked. When blnFindAdditionalOnly is true, only the "Missing" reports
        /// are suppressed; code mismatches, property mismatches and "Additional" reports are still
        /// produced.
        /// </summary>
        private string[] AnalyzeDEFeatureDatasetSubtypes(ref XDocument ipInputBaseDoc, ref XDocument ipInputTestDoc, bool blnFindAdditionalOnly, ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel)
        {
            try
            {
                // A null document gives null, not an empty array, so callers cannot tell this case
                // apart from cancellation or an error.
                if (ipInputBaseDoc == null || ipInputTestDoc == null)
                {
                    return null;
                }

                // The type attribute is read in the XML Schema instance namespace, that is, as
                // xsi:type. The join that follows is an inner join, so a class present in only one
                // document yields no SubtypeResult here. A name that appears twice on one side
                // pairs with every match on the other. Since && binds tighter than ||, the where
                // clause accepts (both feature classes) or (both tables). Each SubtypeResult holds
                // two Name and two CatalogPath children built from the joined names, with the base
                // subtypes under ChildA and the test subtypes under ChildB.
                XNamespace xmlns = XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance");
                //This XML will contain all the subtype (sub-domain) validations between Base and Test
                XElement xeSubtypeResult = new XElement("SubtypesResult",
                    from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                    join b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                    on a.Value("Name") equals b.Value("Name")
                    where (string)a.Attribute(xmlns + "type") == "esri:DEFeatureClass" && (string)b.Attribute(xmlns + "type") == "esri:DEFeatureClass" ||
                    (string)a.Attribute(xmlns + "type") == "esri:DETable" && (string)b.Attribute(xmlns + "type") == "esri:DETable"
                    where a.Element("Subtypes") != null && b.Element("Subtypes") != null
                    select new XElement("SubtypeResult",
                        new XElement("Name", a.Value("Name")),
                        new XElement("Name", b.Value("Name")),
                        new XElement("CatalogPath", a.Value("Name")),
                        new XElement("CatalogPath", b.Value("Name")),
                        new XElement("ChildA", a.Element("Subtypes")),
                        new XElement("ChildB", b.Element("Subtypes")),
                        new XElement("ShapeType", a.Element("ShapeType")),
                        new XElement("ShapeType", b.Element("ShapeType"))
                    )
                );

                // Collects the fragments from both passes in order: all first-pass results for
                // every class come before any second-pass results.
                ArrayList aryResults = new ArrayList();

                // First pass: compares subtype names and their codes for each matched class.
                foreach (var item in xeSubtypeResult.Descendants("SubtypeResult"))
                {
                    // This cancellation check is repeated at every loop level below. A false
                    // Continue() abandons all results gathered so far and returns null.
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    // Both Name children hold equal text because the join matched on name, so the
                    // first one stands for the class in every message.
                    String sName = item.Value("Name");

                    //First compare the Subtypes that are attached to the class.  
                    //Start with the base and check to see if the subtypes exist in test.
                    //If Difference Subtypes are required then check subtypes in the test and check against base
                    Dictionary<String, String> dictBaseSubtypes = new Dictionary<String, String>();
                    // These map subtype name to subtype code for each side, both as text.
                    Dictionary<String, String> dictTestSubtypes = new Dictionary<String, String>();
                    foreach (var b1Item in item.Element("ChildA").Element("Subtypes").Elements("Subtype"))
                    {
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return null;

                        var sBSubtypeName = (string)b1Item.Element("SubtypeName");
                        var sBSubtypeCode = (string)b1Item.Element("SubtypeCode");

                        // The indexer lets a repeated subtype name overwrite the earlier one, so
                        // the last entry wins. For example, two "Primary" subtypes with codes 1
                        // then 2 keep code 2. A null SubtypeName throws inside the dictionary, and
                        // the catch below turns that into a null result.
                        dictBaseSubtypes[sBSubtypeName] = sBSubtypeCode;

                    }

                    foreach (var b1Item in item.Element("ChildB").Element("Subtypes").Elements("Subtype"))
                    {
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return null;

                        var sBSubtypeName = (string)b1Item.Element("SubtypeName");
                        var sBSubtypeCode = (string)b1Item.Element("SubtypeCode");

                        dictTestSubtypes[sBSubtypeName] = sBSubtypeCode;
                    }

                    foreach (string key in dictBaseSubtypes.Keys)
                    {
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return null;

                        // A base subtype that is absent from test counts as missing, and is
                        // reported only when blnFindAdditionalOnly is false.
                        if (!dictTestSubtypes.Keys.Contains(key))
                        {
                            if (!blnFindAdditionalOnly)
                                aryResults.Add("<Difference><Type>Missing FeatureClass Subtype</Type><Category>FeatureClass</Category><Message>Missing Subtype " + XmlEsc(key) + " in Feature Class </Message><CatalogPath>" + XmlEsc(sName) + "</CatalogPath><Subtype>" + XmlEsc(key) + "</Subtype><ShapeType>" + GetShape(item.Element("ShapeType").Value) + "</ShapeType></Difference>");
                        }
                        else
                        {
                            // Codes are compared as strings, so "1" and "01" count as a mismatch,
                            // while two absent codes (both null) count as equal.
                            if (dictTestSubtypes[key] != dictBaseSubtypes[key])
                            {
                                aryResults.Add("<Difference><Type>FeatureClass SubtypeCode Mismatch</Type><Category>FeatureClass</Category><Message>FeatureClass SubTypeCode " + XmlEsc(key) + " has a mismatch</Message><CatalogPath>" + XmlEsc(sName) + "</CatalogPath><DifferentValues><DifferenceType>SubtypeCode</DifferenceType><Base>" + XmlEsc(dictBaseSubtypes[key]) + "</Base><Test>" + XmlEsc(dictTestSubtypes[key]) + "</Test></DifferentValues><ShapeType>" + GetShape(item.Element("ShapeType").Value) + "</ShapeType></Difference>");
                            }
                        }
                    }

                    // Test subtypes that are absent from base are reported whatever the flag is.
                    foreach (string key in dictTestSubtypes.Keys)
                    {
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return null;

                        if (!dictBaseSubtypes.Keys.Contains(key))
                        {
                            aryResults.Add("<Difference><Type>Additional FeatureClass Subtype</Type><Category>FeatureClass</Category><Message>Additional Subtype " + XmlEsc(key) + " in Feature Class </Message><CatalogPath>" + XmlEsc(sName) + "</CatalogPath><Subtype>" + XmlEsc(key) + "</Subtype><ShapeType>" + GetShape(item.Element("ShapeType").Value) + "</ShapeType></Difference>");
                        }
                    }
                }

                //Then compare any subtype domain fields.
                string[] strPropertyNames = new string[] { "DomainName", "DefaultValue" };
                // Second pass: rebuilds the per-subtype field data from the same SubtypeResult
                // elements and compares it field by field.
                foreach (var item in xeSubtypeResult.Descendants("SubtypeResult"))
                {
                    if (ipTrackCancel != null && !ipTrackCancel.Continue())
                        return null;

                    string sName = item.Value("Name");
                    // Nested maps run from subtype name to field name to property name to value.
                    Dictionary<String, Dictionary<String, Dictionary<String, String>>> dictBaseSubtypes = new Dictionary<String, Dictionary<String, Dictionary<String, String>>>();
                    Dictionary<String, Dictionary<String, Dictionary<String, String>>> dictTestSubtypes = new Dictionary<String, Dictionary<String, Dictionary<String, String>>>();

                    foreach (var b1Item in item.Element("ChildA").Element("Subtypes").Elements("Subtype"))
                    {
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return null;

                        var sBSubtypeName = (string)b1Item.Element("SubtypeName");

                        // Here the first occurrence of a repeated subtype name is kept and later
                        // ones are skipped. The first pass does the opposite.
                        if (!dictBaseSubtypes.ContainsKey(sBSubtypeName))
                        {
                            Dictionary<String, Dictionary<String, String>> dictBaseSubtypeFieldName = new Dictionary<String, Dictionary<String, String>>();

                            // Each Subtype must have a FieldInfos element. Without one, Elements
                            // is called on null, and the resulting exception makes the whole
                            // method return null.
                            foreach (var b2Item in b1Item.Element("FieldInfos").Elements("SubtypeFieldInfo"))
                            {
                                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                                    return null;

                                var sBSubtypeFieldName = (string)b2Item.Element("FieldName");
                                if (!dictBaseSubtypeFieldName.ContainsKey(sBSubtypeFieldName))
                                {
                                    Dictionary<String, String> dictBaseSubtypeFieldNameProperty = new Dictionary<String, String>();

                                    foreach (String sName2 in strPropertyNames)
                                    {
                                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                                            return null;

                                        // The explicit string cast yields null for an absent
                                        // property element, so a missing DomainName is stored as
                                        // null rather than skipped.
                                        dictBaseSubtypeFieldNameProperty.Add(sName2, (string)b2Item.Element(sName2));
                                    }

                                    // After the loop this map always holds two entries, one per
                                    // name in strPropertyNames, so every new field name is added.
                                    if (dictBaseSubtypeFieldNameProperty.Keys.Count > 0)
                                    {
                                        dictBaseSubtypeFieldName.Add(sBSubtypeFieldName, dictBaseSubtypeFieldNameProperty);
                                    }
                                }
                            }

                            // A subtype with no SubtypeFieldInfo entries is left out of the map.
                            // The field comparisons below then treat it as absent on this side and
                            // skip it.
                            if (dictBaseSubtypeFieldName.Keys.Count > 0)
                            {
                                dictBaseSubtypes.Add(sBSubtypeName, dictBaseSubtypeFieldName);
                            }
                        }
                    }

                    // This mirrors the base loop for the test side. The locals reuse the base
                    // names, but the data goes into dictTestSubtypes.
                    foreach (var b1Item in item.Element("ChildB").Element("Subtypes").Elements("Subtype"))
                    {
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return null;

                        var sBSubtypeName = (string)b1Item.Element("SubtypeName");

                        if (!dictTestSubtypes.ContainsKey(sBSubtypeName))
                        {
                            Dictionary<String, Dictionary<String, String>> dictBaseSubtypeFieldName = new Dictionary<String, Dictionary<String, String>>();

                            foreach (var b2Item in b1Item.Element("FieldInfos").Elements("SubtypeFieldInfo"))
                            {
                                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                                    return null;

                                var sBSubtypeFieldName = (string)b2Item.Element("FieldName");
                                if (!dictBaseSubtypeFieldName.ContainsKey(sBSubtypeFieldName))
                                {
                                    Dictionary<String, String> dictBaseSubtypeFieldNameProperty = new Dictionary<String, String>();

                                    foreach (String sName2 in strPropertyNames)
                                    {
                                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                                            return null;

                                        dictBaseSubtypeFieldNameProperty.Add(sName2, (string)b2Item.Element(sName2));
                                    }

                                    if (dictBaseSubtypeFieldNameProperty.Keys.Count > 0)
                                    {
                                        dictBaseSubtypeFieldName.Add(sBSubtypeFieldName, dictBaseSubtypeFieldNameProperty);
                                    }
                                }
                            }

                            if (dictBaseSubtypeFieldName.Keys.Count > 0)
                            {
                                dictTestSubtypes.Add(sBSubtypeName, dictBaseSubtypeFieldName);
                            }
                        }
                    }


                    // Missing field names are checked only for subtypes present on both sides. A
                    // subtype missing entirely was already reported in the first pass.
                    foreach (String subtypeName in dictBaseSubtypes.Keys)
                    {
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return null;

                        Dictionary<String, Dictionary<String, String>> fieldNames = dictBaseSubtypes[subtypeName];
                        foreach (String fieldName in fieldNames.Keys)
                        {
                            if (ipTrackCancel != null && !ipTrackCancel.Continue())
                                return null;

                            if (dictTestSubtypes.ContainsKey(subtypeName))
                            {
                                if (!dictTestSubtypes[subtypeName].ContainsKey(fieldName))
                                {
                                    if (!blnFindAdditionalOnly)
                                        aryResults.Add("<Difference><Type>Missing FeatureClass Subtype FieldName</Type><Category>FeatureClass</Category><Message>Subtype " + XmlEsc(subtypeName) + " has missing FieldName " + XmlEsc(fieldName) + " in Feature Class </Message><CatalogPath>" + XmlEsc(sName) + "</CatalogPath><Subtype>" + XmlEsc(subtypeName) + "</Subtype><Field>" + XmlEsc(fieldName) + "</Field><ShapeType>" + GetShape(item.Element("ShapeType").Value) + "</ShapeType></Difference>");
                                }
                            }
                        }
                    }

                    // This is the reverse check: fields under a shared subtype that exist only in
                    // test are reported as additional, whatever the flag is.
                    foreach (String subtypeName in dictTestSubtypes.Keys)
                    {
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return null;

                        Dictionary<String, Dictionary<String, String>> fieldNames = dictTestSubtypes[subtypeName];
                        foreach (String fieldName in fieldNames.Keys)
                        {
                            if (ipTrackCancel != null && !ipTrackCancel.Continue())
                                return null;

                            if (dictBaseSubtypes.ContainsKey(subtypeName))
                            {
                                if (!dictBaseSubtypes[subtypeName].ContainsKey(fieldName))
                                {
                                    aryResults.Add("<Difference><Type>Additional FeatureClass Subtype FieldName</Type><Category>FeatureClass</Category><Message>Subtype " + XmlEsc(subtypeName) + " has additional FieldName " + XmlEsc(fieldName) + " in Feature Class </Message><CatalogPath>" + XmlEsc(sName) + "</CatalogPath><Subtype>" + XmlEsc(subtypeName) + "</Subtype><Field>" + XmlEsc(fieldName) + "</Field><ShapeType>" + GetShape(item.Element("ShapeType").Value) + "</ShapeType></Difference>");
                                }
                            }
                        }
                    }

                    // Property values are compared only for subtypes and fields present on both
                    // sides.
                    foreach (String subtypeName in dictBaseSubtypes.Keys)
                    {
                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                            return null;

                        if (dictTestSubtypes.ContainsKey(subtypeName))
                        {
                            Dictionary<String, Dictionary<String, String>> dictBaseFieldNames = dictBaseSubtypes[subtypeName];
                            Dictionary<String, Dictionary<String, String>> dictTestFieldNames = dictTestSubtypes[subtypeName];

                            foreach (String fieldName in dictBaseFieldNames.Keys)
                            {
                                if (ipTrackCancel != null && !ipTrackCancel.Continue())
                                    return null;

                                if (dictTestFieldNames.ContainsKey(fieldName))
                                {
                                    Dictionary<String, String> dictBaseProperties = dictBaseFieldNames[fieldName];
                                    Dictionary<String, String> dictTestProperties = dictTestFieldNames[fieldName];

                                    foreach (String propertyName in dictBaseProperties.Keys)
                                    {
                                        if (ipTrackCancel != null && !ipTrackCancel.Continue())
                                            return null;

                                        if (dictTestProperties.ContainsKey(propertyName))
                                        {
                                            // Values are compared as strings. Base DomainName
                                            // "RoadType" against an absent test DomainName (null)
                                            // is a mismatch. In the message its Test element is
                                            // empty, because escaping null gives null and string
                                            // concatenation treats null as empty.
                                            if (dictBaseProperties[propertyName] != dictTestProperties[propertyName])
                                            {
                                                // propertyName is inserted without escaping. It
                                                // always comes from the fixed strPropertyNames
                                                // array.
                                                aryResults.Add("<Difference><Type>FeatureClass Subtype FieldName Property</Type><Category>FeatureClass</Category><Message>Field " + XmlEsc(fieldName) + " has mismatch for domain attached to subtype " + XmlEsc(subtypeName) + "</Message><CatalogPath>" + XmlEsc(sName) + "</CatalogPath><Subtype>" + XmlEsc(subtypeName) + "</Subtype><Field>" + XmlEsc(fieldName) + "</Field><DifferentValues><DifferenceType>" + propertyName + "</DifferenceType><Base>" + XmlEsc(dictBaseProperties[propertyName]) + "</Base><Test>" + XmlEsc(dictTestProperties[propertyName]) + "</Test></DifferentValues><ShapeType>" + GetShape(item.Element("ShapeType").Value) + "</ShapeType></Difference>");

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // With no differences this is an empty array, which tells a successful run apart
                // from the null returned on cancel or error.
                return (String[])aryResults.ToArray(typeof(string));
            }
            catch (Exception ex)
            {
                // The exception message goes to the temporary message list and the exception to
                // the shared handler. Execution then falls through to return null.
                m_ipTempMessages.AddError(-1, ex.Message);
                ESRI.Production.Engine.ExceptionHandler.HandleException("Reviewer Engine", ex);
            }

            return null;
        }
        /// <summary>
        /// SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and ' with XML entities, so
        /// "A&amp;B" becomes "A&amp;amp;B". It returns null for null input.
        /// </summary>
        private static string XmlEsc(string s)
        {
            return System.Security.SecurityElement.Escape(s);
        }

        /// <summary>
        /// Returns true when the name is one of the listed geometry, length or area field
        /// spellings.
        /// </summary>
        private bool isFieldPseudo(String strFieldName)
        {
            // Both sides are upper-cased, so the match ignores case: "shape_area" becomes
            // "SHAPE_AREA" and matches. A null name throws at the first ToUpper call.
            if (strFieldName.ToUpper() == "Shape".ToUpper() ||
                strFieldName.ToUpper() == "Shape.Length".ToUpper() ||
                strFieldName.ToUpper() == "Shape_Length".ToUpper() ||
                strFieldName.ToUpper() == "Shape.Len".ToUpper() ||
                strFieldName.ToUpper() == "SE_length".ToUpper() ||
                strFieldName.ToUpper() == "Shape.Area".ToUpper() ||
                strFieldName.ToUpper() == "Shape_Area".ToUpper() ||
                strFieldName.ToUpper() == "SE_Area".ToUpper() ||
                strFieldName.ToUpper() == "Shape.STArea()".ToUpper() ||
                strFieldName.ToUpper() == "Shape.STLength()".ToUpper() ||
                strFieldName.ToUpper() == "st_length(shape)".ToUpper() ||
	            strFieldName.ToUpper() == "st_area(shape)".ToUpper())
            {
                return true;
            }

            return false;
        }

    }
}
