/*
 * Compares the subtype and field definitions of data elements that share a Name in a base and a
 * test schema document, and returns each finding as a Difference XML string that
 * AnalyzeDEFeatureClasses later turns into elements. Both analyzers first join the two documents
 * into a temporary XElement of matched pairs, then walk those pairs in two passes: one for names
 * present on one side only, one for property values of names present on both sides. isFieldPseudo
 * keeps geometry, length and area fields out of the field name pass. The class flag
 * m_blnHasSameWorkspaceType narrows which field properties are compared, and both analyzers log
 * caught exceptions to m_ipTempMessages.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Linq;
using System.Xml.Linq;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.Reviewer.Engine
{
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {
        #region Object Class

        /// <summary>
        /// Reports subtype differences for feature classes and tables that share a name in both
        /// documents. Pass one compares subtype names and codes. Pass two compares the DomainName
        /// and DefaultValue of each subtype field info. Returns one Difference record per finding,
        /// or null when either document is null, the user cancels, or an exception is logged.
        /// </summary>
        private string[] AnalyzeDEFeatureDatasetSubtypes(ref XDocument ipInputBaseDoc,
            ref XDocument ipInputTestDoc,
            bool blnFindAdditionalOnly,
            ITrackCancel ipTrackCancel)
        {
            // Every lookup below runs inside this try, so an exception thrown while reading the
            // XML ends in the catch at the bottom and gives a null result.
            try
            {
                // A null document gives null here, before any join runs, rather than an empty
                // array.
                if (ipInputBaseDoc == null || ipInputTestDoc == null)
                    return null;

                // The join filter reads "type" in this namespace, so a DataElement whose type is
                // written without the xsi prefix matches neither the feature class branch nor the
                // table branch.
                XNamespace xmlns = "http://www.w3.org/2001/XMLSchema-instance";
                // Base and test elements are paired by Name. A pair is kept only when both are
                // feature classes or both are tables, and both carry a Subtypes element. A name
                // that is a feature class in one document and a table in the other produces no
                // result here.
                XElement xeWorkspaceResultsTest =
                      new XElement("SubtypesResult",
                            from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                            join b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                            on (string)XElementExtension.Value(a, "Name") equals (string)XElementExtension.Value(b, "Name")
                            where ((((string)a.Attribute(xmlns + "type")) == "esri:DEFeatureClass" && ((string)b.Attribute(xmlns + "type")) == "esri:DEFeatureClass")
                                || (((string)a.Attribute(xmlns + "type")) == "esri:DETable" && ((string)b.Attribute(xmlns + "type")) == "esri:DETable"))
                            && a.Element("Subtypes") != null && b.Element("Subtypes") != null
                            select new XElement("SubtypeResult",
                                   new XElement("Name", XElementExtension.Value(a, "Name")),
                                   new XElement("Name", XElementExtension.Value(b, "Name")),
                                   new XElement("CatalogPath", XElementExtension.Value(a, "Name")),
                                   new XElement("CatalogPath", XElementExtension.Value(b, "Name")),
                                   new XElement("ChildA", a.Element("Subtypes")),
                                   new XElement("ChildB", b.Element("Subtypes")),
                                   new XElement("ShapeType", a.Element("ShapeType")),
                                    new XElement("ShapeType", b.Element("ShapeType"))
                                ));

                // Holds the record strings from both passes across all pairs, and is turned into a
                // string array only at the end.
                ArrayList alSubtypeDifferences = new ArrayList();
                // Pass one: subtype names and codes. It runs over every pair before pass two
                // starts, so all name and code records come before any field info record.
                foreach (XElement xe in xeWorkspaceResultsTest.Descendants("SubtypeResult"))
                {
                    // Cancellation is checked at every loop level so a large schema stops quickly.
                    // A cancel returns null, not the partial list, so callers cannot tell it apart
                    // from a failure.
                    if (ipTrackCancel != null)
                    {
                        // Continue is asked before each pair, so a cancel between pairs stops the
                        // work before the next pair's subtypes are read.
                        if (!ipTrackCancel.Continue())
                        {
                            // Records already gathered in alSubtypeDifferences are discarded on
                            // this return.
                            return null;
                        }
                    }

                    // The join matched on Name, so both Name children hold the same text. That
                    // text is used as the catalog path in every record for this pair.
                    string strCatalogPath = XElementExtension.Value(xe, "Name");
                    // Maps SubtypeName to SubtypeCode for the base side; dicChildB does the same
                    // for the test side, so both sides can be looked up by name.
                    Dictionary<string, string> dicChildA = new Dictionary<string, string>();
                    Dictionary<string, string> dicChildB = new Dictionary<string, string>();

                    // Only direct Subtype children of the wrapped Subtypes element are read; the
                    // wrapper is why ChildA must be stepped through before Subtypes.
                    foreach (XElement xchildA in xe.Element("ChildA").Element("Subtypes").Elements("Subtype"))
                    {
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                            {
                                return null;
                            }
                        }

                        // A missing SubtypeName or SubtypeCode casts to null; a null name used as
                        // the dictionary key below throws, which is caught and ends the method
                        // with null.
                        string strSubtypeName = (string)xchildA.Element("SubtypeName");
                        string strSubtypeCode = (string)xchildA.Element("SubtypeCode");
                        // The indexer overwrites, so when a subtype name repeats, the code from
                        // its last occurrence is the one compared.
                        dicChildA[strSubtypeName] = strSubtypeCode;
                    }

                    // The test side is read the same way as the base side, with cancellation
                    // checked per subtype.
                    foreach (XElement xchildB in xe.Element("ChildB").Element("Subtypes").Elements("Subtype"))
                    {
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                            {
                                return null;
                            }
                        }

                        string strSubtypeName = (string)xchildB.Element("SubtypeName");
                        string strSubtypeCode = (string)xchildB.Element("SubtypeCode");
                        // As on the base side, the indexer overwrites, so a repeated name keeps
                        // the code of its last occurrence.
                        dicChildB[strSubtypeName] = strSubtypeCode;
                    }

                    // Each base subtype name is looked up in the test map: absent means missing,
                    // present with a different code means a code mismatch.
                    foreach (string strSubtypeName in dicChildA.Keys)
                    {
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                            {
                                return null;
                            }
                        }

                        // blnFindAdditionalOnly suppresses only the missing-subtype record. Code
                        // mismatches and additional subtypes are still reported.
                        if (!dicChildB.Keys.Contains(strSubtypeName))
                        {
                            if (!blnFindAdditionalOnly)
                            {
                                // The record names the pair's catalog path and the subtype, with
                                // the base ShapeType element's text passed through GetShape; a
                                // table pair has no ShapeType child in its source, so the
                                // wrapper's ShapeType is empty text.
                                alSubtypeDifferences.Add("<Difference>"
                                    + "<Type>Missing FeatureClass Subtype</Type>"
                                    + "<Category>FeatureClass</Category>"
                                    + "<Message>" + "Missing Subtype " + System.Security.SecurityElement.Escape(strSubtypeName) + " in Feature Class " + "</Message>"
                                    + "<CatalogPath>" + System.Security.SecurityElement.Escape(strCatalogPath) + "</CatalogPath>"
                                    + "<Subtype>" + System.Security.SecurityElement.Escape(strSubtypeName) + "</Subtype>"
                                    + "<ShapeType>" + GetShape(xe.Element("ShapeType").Value) + "</ShapeType>"
                                    + "</Difference>");
                            }
                        }
                        else
                        {
                            // Codes are compared as text, so "1" and "01" count as a mismatch.
                            if (dicChildB[strSubtypeName] != dicChildA[strSubtypeName])
                            {
                                // For example, base "Residential" with code "1" and test
                                // "Residential" with code "2" give one record with DifferenceType
                                // SubtypeCode, Base 1 and Test 2.
                                alSubtypeDifferences.Add("<Difference>"
                                     + "<Type>FeatureClass SubtypeCode Mismatch</Type>"
                                     + "<Category>FeatureClass</Category>"
                                     + "<Message>"
                                     + "FeatureClass SubTypeCode " + System.Security.SecurityElement.Escape(strSubtypeName) + " has a mismatch"
                                     + "</Message>"
                                     + "<CatalogPath>" + System.Security.SecurityElement.Escape(strCatalogPath) + "</CatalogPath>"
                                     + "<DifferentValues>"
                                     + "<DifferenceType>SubtypeCode</DifferenceType>"
                                     + "<Base>" + System.Security.SecurityElement.Escape(dicChildA[strSubtypeName]) + "</Base>"
                                     + "<Test>" + System.Security.SecurityElement.Escape(dicChildB[strSubtypeName]) + "</Test>"
                                     + "</DifferentValues>"
                                     + "<ShapeType>" + GetShape(xe.Element("ShapeType").Value) + "</ShapeType>"
                                     + "</Difference>");
                            }
                        }
                    }

                    // Test subtypes absent from the base are always reported, whatever
                    // blnFindAdditionalOnly is.
                    foreach (string strSubtypeName in dicChildB.Keys)
                    {
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                            {
                                return null;
                            }
                        }

                        // For example, a test subtype "Commercial" absent from the base map yields
                        // one Additional FeatureClass Subtype record for this catalog path.
                        if (!dicChildA.Keys.Contains(strSubtypeName))
                        {
                            // Same record layout as the missing case, differing only in Type and
                            // Message text.
                            alSubtypeDifferences.Add("<Difference>"
                                + "<Type>Additional FeatureClass Subtype</Type>"
                                + "<Category>FeatureClass</Category>"
                                + "<Message>" + "Additional Subtype " + System.Security.SecurityElement.Escape(strSubtypeName) + " in Feature Class " + "</Message>"
                                + "<CatalogPath>" + System.Security.SecurityElement.Escape(strCatalogPath) + "</CatalogPath>"
                                + "<Subtype>" + System.Security.SecurityElement.Escape(strSubtypeName) + "</Subtype>"
                                + "<ShapeType>" + GetShape(xe.Element("ShapeType").Value) + "</ShapeType>"
                                + "</Difference>");
                        }
                    }
                }

                // Only these two per-field settings are compared for subtypes.
                string[] astrSubtypeFieldsToCompare = { "DomainName", "DefaultValue" };
                // Pass two revisits the same pairs built by the join, so a pair skipped by the
                // join filter is skipped here as well.
                foreach (XElement xe965 in xeWorkspaceResultsTest.Descendants("SubtypeResult"))
                {
                    if (ipTrackCancel != null)
                    {
                        if (!ipTrackCancel.Continue())
                        {
                            return null;
                        }
                    }

                    // The base Name is used as the catalog path, as in pass one.
                    string strCatalogPath = XElementExtension.Value(xe965, "Name");
                    // The nesting is subtype name → field name → property name → value.
                    Dictionary<string, Dictionary<string, Dictionary<string, string>>> dicChildA = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();
                    // Test-side counterpart of dicChildA, with the same subtype, field and
                    // property nesting.
                    Dictionary<string, Dictionary<string, Dictionary<string, string>>> dicChildB = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();

                #region Child A
                    // The base Subtype elements are walked again, this time down to their
                    // FieldInfos.
                    foreach (XElement xchildAA in xe965.Element("ChildA").Element("Subtypes").Elements("Subtype"))
                    {
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                            {
                                return null;
                            }
                        }

                        // Subtypes are keyed by name here too, so the name comparisons below line
                        // up with the records of pass one.
                        string strSubtypeName = (string)xchildAA.Element("SubtypeName");
                        // Unlike pass one, a repeated subtype name keeps its first occurrence
                        // here.
                        if (!dicChildA.ContainsKey(strSubtypeName))
                        {
                            // Maps each FieldName of this subtype to its map of compared property
                            // values.
                            Dictionary<string, Dictionary<string, string>> dicChildub = new Dictionary<string, Dictionary<string, string>>();
                            // Only direct SubtypeFieldInfo children of FieldInfos are read.
                            foreach (XElement xchildub in xchildAA.Element("FieldInfos").Elements("SubtypeFieldInfo"))
                            {
                                if (ipTrackCancel != null)
                                {
                                    if (!ipTrackCancel.Continue())
                                    {
                                        return null;
                                    }
                                }

                                // Pass two expects every Subtype to have a FieldInfos element. If
                                // one lacks it, the resulting exception is caught, logged, and the
                                // whole method returns null.
                                string strFieldName = (string)xchildub.Element("FieldName");
                                // A repeated FieldName within one subtype keeps the values of its
                                // first occurrence, and later ones are never compared.
                                if (!dicChildub.ContainsKey(strFieldName))
                                {
                                    // Holds the two compared properties for one field info, keyed
                                    // by property name.
                                    Dictionary<string, string> dicChildInfo = new Dictionary<string, string>();
                                    // One entry is added for each name in
                                    // astrSubtypeFieldsToCompare, so every field map ends with the
                                    // same two keys.
                                    foreach (string strSubtypeField in astrSubtypeFieldsToCompare)
                                    {
                                        if (ipTrackCancel != null)
                                        {
                                            if (!ipTrackCancel.Continue())
                                            {
                                                return null;
                                            }
                                        }

                                        // A missing DomainName or DefaultValue element casts to
                                        // null. Two nulls compare equal, but null and "" do not.
                                        dicChildInfo.Add(strSubtypeField, (string)xchildub.Element(strSubtypeField));
                                    }

                                    // The loop above always adds two entries, so the count is 2
                                    // here and each first-seen field name is stored.
                                    if (dicChildInfo.Keys.Count > 0)
                                        dicChildub.Add(strFieldName, dicChildInfo);
                                }
                            }

                            // A subtype with no SubtypeFieldInfo entries is left out of the
                            // dictionary. It then takes no part in the field name or field
                            // property comparisons below.
                            if (dicChildub.Keys.Count > 0)
                                dicChildA.Add(strSubtypeName, dicChildub);
                        }
                    } 
                #endregion

                #region Child B
                    // Built exactly like the base side, so the two sides can be compared key by
                    // key.
                    foreach (XElement xchildAB in xe965.Element("ChildB").Element("Subtypes").Elements("Subtype"))
                    {
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                            {
                                return null;
                            }
                        }

                        // The test subtype name is read the same way as the base name.
                        string strSubtypeName = (string)xchildAB.Element("SubtypeName");
                        // A repeated subtype name on the test side also keeps its first occurrence
                        // only.
                        if (!dicChildB.ContainsKey(strSubtypeName))
                        {
                            // Field name to property map for one test subtype.
                            Dictionary<string, Dictionary<string, string>> dicChildub = new Dictionary<string, Dictionary<string, string>>();
                            // Direct SubtypeFieldInfo children only, the same as on the base side.
                            foreach (XElement xchildub in xchildAB.Element("FieldInfos").Elements("SubtypeFieldInfo"))
                            {
                                if (ipTrackCancel != null)
                                {
                                    if (!ipTrackCancel.Continue())
                                    {
                                        return null;
                                    }
                                }

                                // The field name keys the test map, the same as on the base side.
                                string strFieldName = (string)xchildub.Element("FieldName");
                                // The first occurrence of a field name wins on the test side as
                                // well.
                                if (!dicChildub.ContainsKey(strFieldName))
                                {
                                    Dictionary<string, string> dicChildInfo = new Dictionary<string, string>();
                                    // Same property list as the base side, which keeps the key
                                    // sets of the two maps identical.
                                    foreach (string strSubtypeField in astrSubtypeFieldsToCompare)
                                    {
                                        if (ipTrackCancel != null)
                                        {
                                            if (!ipTrackCancel.Continue())
                                            {
                                                return null;
                                            }
                                        }

                                        // An absent element again casts to null, so a field info
                                        // lacking DefaultValue on both sides compares equal.
                                        dicChildInfo.Add(strSubtypeField, (string)xchildub.Element(strSubtypeField));
                                    }

                                    // Always true for the same reason as on the base side.
                                    if (dicChildInfo.Keys.Count > 0)
                                        dicChildub.Add(strFieldName, dicChildInfo);
                                }
                            }

                            // A test subtype with no field infos is left out and so never reports
                            // missing or additional field names.
                            if (dicChildub.Keys.Count > 0)
                                dicChildB.Add(strSubtypeName, dicChildub);
                        }
                    } 
                #endregion

                #region Compare field name
                    // The loop variable holds subtype names, not codes, because the dictionary is
                    // keyed by SubtypeName.
                    foreach (string strSubtypeCode in dicChildA.Keys)
                    {
                        // Cancellation is checked once per base subtype and again per field below.
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                            {
                                return null;
                            }
                        }

                        // Field names under one base subtype, in insertion order.
                        foreach (string strFieldName in dicChildA[strSubtypeCode].Keys)
                        {
                            if (ipTrackCancel != null)
                            {
                                if (!ipTrackCancel.Continue())
                                {
                                    return null;
                                }
                            }

                            // A missing field is reported only when the subtype exists on both
                            // sides. Subtypes missing as a whole were already reported in pass
                            // one, so they are not reported again per field.
                            if ((dicChildB.ContainsKey(strSubtypeCode) && !dicChildB[strSubtypeCode].ContainsKey(strFieldName)) && !blnFindAdditionalOnly)
                            {
                                // For example, subtype "Residential" holding field "ZONE" in the
                                // base but not in the test yields one record naming both the
                                // subtype and the field; it is skipped when blnFindAdditionalOnly
                                // is true.
                                alSubtypeDifferences.Add("<Difference>"
                                     + "<Type>Missing FeatureClass Subtype FieldName</Type>"
                                     + "<Category>FeatureClass</Category>"
                                     + "<Message>"
                                     + "Subtype " + System.Security.SecurityElement.Escape(strSubtypeCode) + " has missing FieldName " + System.Security.SecurityElement.Escape(strFieldName) + " in Feature Class "
                                     + "</Message>"
                                     + "<CatalogPath>" + System.Security.SecurityElement.Escape(strCatalogPath) + "</CatalogPath>"
                                     + "<Subtype>" + System.Security.SecurityElement.Escape(strSubtypeCode) + "</Subtype>"
                                     + "<Field>" + System.Security.SecurityElement.Escape(strFieldName) + "</Field>"
                                     + "<ShapeType>" + GetShape(xe965.Element("ShapeType").Value) + "</ShapeType>"
                                     + "</Difference>");
                            }
                        }
                    }

                    // Test subtypes are walked to find field names that the base subtype lacks.
                    foreach (string strSubtype in dicChildB.Keys)
                    {
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                            {
                                return null;
                            }
                        }

                        // Field names under one test subtype.
                        foreach (string strFieldName in dicChildB[strSubtype].Keys)
                        {
                            if (ipTrackCancel != null)
                            {
                                if (!ipTrackCancel.Continue())
                                {
                                    return null;
                                }
                            }

                            // Same rule as the missing case: the subtype must be present on both
                            // sides. This check ignores blnFindAdditionalOnly.
                            if (dicChildA.ContainsKey(strSubtype) && !dicChildA[strSubtype].ContainsKey(strFieldName))
                            {
                                // The record carries the subtype in both Message and Subtype, and
                                // the field in both Message and Field.
                                alSubtypeDifferences.Add("<Difference>"
                                    + "<Type>Additional FeatureClass Subtype FieldName</Type>"
                                    + "<Category>FeatureClass</Category>"
                                    + "<Message>" + "Subtype " + System.Security.SecurityElement.Escape(strSubtype) + " has additional FieldName " + System.Security.SecurityElement.Escape(strFieldName) + " in Feature Class " + "</Message>"
                                    + "<CatalogPath>" + System.Security.SecurityElement.Escape(strCatalogPath) + "</CatalogPath>"
                                    + "<Subtype>" + System.Security.SecurityElement.Escape(strSubtype) + "</Subtype>"
                                    + "<Field>" + System.Security.SecurityElement.Escape(strFieldName) + "</Field>"
                                    + "<ShapeType>" + GetShape(xe965.Element("ShapeType").Value) + "</ShapeType>"
                                    + "</Difference>");
                            }
                        }
                    } 
                #endregion

                #region Compare field properties
                    // Third step of pass two: values of fields present under the same subtype on
                    // both sides.
                    foreach (string strSubtype in dicChildA.Keys)
                    {
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                            {
                                return null;
                            }
                        }

                        // Properties are compared only for fields present under the same subtype
                        // in both documents.
                        if (dicChildB.ContainsKey(strSubtype))
                        {
                            // The base field map of this subtype; the next line takes the test map
                            // for the same subtype name.
                            Dictionary<string, Dictionary<string, string>> subtypeBase = dicChildA[strSubtype];
                            Dictionary<string, Dictionary<string, string>> subtypeTest = dicChildB[strSubtype];

                            // Each base field of this subtype is looked up on the test side.
                            foreach (string strFieldName in subtypeBase.Keys)
                            {
                                if (ipTrackCancel != null)
                                {
                                    if (!ipTrackCancel.Continue())
                                    {
                                        return null;
                                    }
                                }

                                // A field found only on one side was reported by the name step
                                // above and is skipped here.
                                if (subtypeTest.ContainsKey(strFieldName))
                                {
                                    // Property maps of the same field on both sides, each holding
                                    // DomainName and DefaultValue.
                                    Dictionary<string, string> FieldInfoBase = subtypeBase[strFieldName];
                                    Dictionary<string, string> FieldInfoTest = subtypeTest[strFieldName];

                                    // Walks DomainName, then DefaultValue, in the order they were
                                    // added, so a field differing in both gives two records in
                                    // that order.
                                    foreach (string strFieldProperty in FieldInfoBase.Keys)
                                    {
                                        if (ipTrackCancel != null)
                                        {
                                            if (!ipTrackCancel.Continue())
                                            {
                                                return null;
                                            }
                                        }

                                        // Both sides are built from the same property list, so
                                        // ContainsKey is always true here. Each differing property
                                        // gives its own record, named in DifferenceType.
                                        if (FieldInfoTest.ContainsKey(strFieldProperty) && FieldInfoBase[strFieldProperty] != FieldInfoTest[strFieldProperty])
                                        {
                                            // For example, field "ZONE" under subtype
                                            // "Residential" with DomainName "ZoneCodes" in the
                                            // base and "ZoneCodes2" in the test gives
                                            // DifferenceType DomainName, Base ZoneCodes and Test
                                            // ZoneCodes2; the message names a domain even when
                                            // DifferenceType is DefaultValue.
                                            alSubtypeDifferences.Add("<Difference>"
                                               + "<Type>FeatureClass Subtype FieldName Property</Type>"
                                               + "<Category>FeatureClass</Category>"
                                               + "<Message>"
                                               + "Field " + System.Security.SecurityElement.Escape(strFieldName) + " has mismatch for domain attached to subtype " + System.Security.SecurityElement.Escape(strSubtype)
                                               + "</Message>"
                                               + "<CatalogPath>" + System.Security.SecurityElement.Escape(strCatalogPath) + "</CatalogPath>"
                                               + "<Subtype>" + System.Security.SecurityElement.Escape(strSubtype) + "</Subtype>"
                                               + "<Field>" + System.Security.SecurityElement.Escape(strFieldName) + "</Field>"
                                               + "<DifferentValues>"
                                               + "<DifferenceType>" + strFieldProperty + "</DifferenceType>"
                                               + "<Base>" + System.Security.SecurityElement.Escape(FieldInfoBase[strFieldProperty]) + "</Base>"
                                               + "<Test>" + System.Security.SecurityElement.Escape(FieldInfoTest[strFieldProperty]) + "</Test>"
                                               + "</DifferentValues>"
                                               + "<ShapeType>" + GetShape(xe965.Element("ShapeType").Value) + "</ShapeType>"
                                               + "</Difference>");
                                        }
                                    }
                                }
                            }
                        }
                    }
                #endregion
                }

                // An empty array means the compared pairs matched. A null result means a null
                // input, a cancel, or a logged error.
                return (string[])alSubtypeDifferences.ToArray(typeof(string));

            }
            catch (System.Exception ex)
            {
                // The exception is recorded in the message list instead of being rethrown, and the
                // method falls through to return null.
                m_ipTempMessages.AddError(-1, ex.Message);
            }

            // Reached only from the catch, since every other path inside the try returns.
            return null;

        }

        /// <summary>
        /// Matches, ignoring case, the geometry field and the system length and area fields under
        /// the names different workspace types give them. For example, "SHAPE_AREA" and
        /// "Shape.STArea()" both return true.
        /// </summary>
        private bool isFieldPseudo(string strFieldName)
        {
            // Both sides are uppercased before comparison, so "shape_length", "SHAPE_LENGTH" and
            // "Shape_Length" all match the same entry.
            if (strFieldName.ToUpper() == "Shape".ToUpper()
                || strFieldName.ToUpper() == "Shape.Length".ToUpper()
                || strFieldName.ToUpper() == "Shape_Length".ToUpper()
                || strFieldName.ToUpper() == "Shape.Len".ToUpper()
                || strFieldName.ToUpper() == "SE_length".ToUpper()
                || strFieldName.ToUpper() == "Shape.Area".ToUpper()
                || strFieldName.ToUpper() == "Shape_Area".ToUpper()
                || strFieldName.ToUpper() == "SE_Area".ToUpper()
                || strFieldName.ToUpper() == "Shape.STArea()".ToUpper()
                || strFieldName.ToUpper() == "Shape.STLength()".ToUpper()
                || strFieldName.ToUpper() == "st_length(shape)".ToUpper()
                || strFieldName.ToUpper() == "st_area(shape)".ToUpper()
                )
            {
                // Any one of the twelve names matches and the name is treated as pseudo.
                return true;
            }

            // Every other name, including ordinary user fields, is treated as a real field.
            return false;
        }

        /// <summary>
        /// Reports field differences for feature classes with the same name and ShapeType in both
        /// documents. Pass one finds missing and additional field names. Pass two compares field
        /// properties. Null is returned on null input, a cancel, or a logged error.
        /// </summary>
        private string[] AnalyzeDEFeatureDatasetFields(ref XDocument ipInputBaseDoc,
                ref XDocument ipInputTestDoc,
                bool blnFindAdditionalOnly,
                ITrackCancel ipTrackCancel)
        {
            // As in the subtype analyzer, any exception from an XML lookup leads to the catch and
            // a null result.
            try
            {
                // Null input gives null before any join or property list is built.
                if (ipInputBaseDoc == null || ipInputTestDoc == null)
                    return null;

                // Used by the join filter to read each DataElement's xsi type.
                XNamespace xmlns = "http://www.w3.org/2001/XMLSchema-instance";

                // Each entry is both a difference name in the output and the child element name
                // read from a Field, except DomainName, which is read from a nested Domain.
                string[] astrFieldProperties = {"Name", "Type", "IsNullable", "Length", "Precision", "Scale", "Required", "DefaultValue", "DomainName"};
                // Length, Precision and Scale are dropped when the workspace types differ, so nine
                // properties become six. These properties are compared only between workspaces of
                // the same type.
                string[] astrIgnoreIfWorkspaceTypesAreDifferent = {"Length", "Precision", "Scale"};

                // The flag is class state; when false, the size-related properties are left out
                // for every pair compared in this call.
                if (!m_blnHasSameWorkspaceType)
                {
                    // Except keeps the remaining entries in their original order, giving Name,
                    // Type, IsNullable, Required, DefaultValue and DomainName.
                    astrFieldProperties = astrFieldProperties.Except(astrIgnoreIfWorkspaceTypesAreDifferent).ToArray();
                }

                // Only feature classes take part, and their ShapeType values must be equal.
                // Tables, and feature classes whose shape types differ, get no field comparison
                // here.
                XElement xeWorkspaceResults =
                        new XElement("ChildrenResult",
                            from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                            join b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
                            on (string)XElementExtension.Value(a, "Name") equals (string)XElementExtension.Value(b, "Name")
                            where (string)a.Attribute(xmlns + "type") == "esri:DEFeatureClass" 
                            && (string)b.Attribute(xmlns + "type") == "esri:DEFeatureClass"
                            && a.Element("Fields") != null && b.Element("Fields") != null
                            && a.Element("ShapeType").Value == b.Element("ShapeType").Value
                            select new XElement("ChildResult",
                                   new XElement("Name", XElementExtension.Value(a, "Name")),
                                   new XElement("Name", XElementExtension.Value(b, "Name")),
                                   new XElement("CatalogPath", XElementExtension.Value(a, "Name")),
                                   new XElement("CatalogPath", XElementExtension.Value(b, "Name")),
                                   new XElement("ChildA", a.Element("Fields").Element("FieldArray")),
                                   new XElement("ChildB", b.Element("Fields").Element("FieldArray")),
                                   new XElement("ShapeType", a.Element("ShapeType")),
                                       new XElement("ShapeType", b.Element("ShapeType"))
                                ));

                // Collects both passes' records for all pairs before they are returned as one
                // array.
                ArrayList alWorkspaceDifferences = new ArrayList();

                // Pass one: field names. Pseudo fields are skipped and each name is kept once.
                foreach (XElement xe in xeWorkspaceResults.Descendants("ChildResult"))
                {
                    if (ipTrackCancel != null)
                    {
                        if (!ipTrackCancel.Continue())
                        {
                            return null;
                        }
                    }

                    // The base Name serves as the catalog path in every record of this pair.
                    string strCatalogPath = XElementExtension.Value(xe, "Name");
                    // Field names of the base side, in document order; the list's Contains check
                    // keeps each name once.
                    List<string> alChildA = new List<string>();
                    List<string> alChildB = new List<string>();

                    // Only direct Field children of the wrapped FieldArray are read in this pass.
                    foreach (XElement xchildA in xe.Element("ChildA").Element("FieldArray").Elements("Field"))
                    {
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                            {
                                return null;
                            }
                        }

                        // The field name is read through XElementExtension.Value, the same helper
                        // used for the join key.
                        string strFieldName = XElementExtension.Value(xchildA, "Name");
                        // Name matching here is case-sensitive, while the pseudo field test
                        // ignores case.
                        if (!alChildA.Contains(strFieldName) && !isFieldPseudo(strFieldName))
                        {
                            // First occurrence order is kept, so records below follow the base
                            // field order.
                            alChildA.Add(strFieldName);
                        }
                    }

                    // The test side is read the same way, with pseudo fields filtered out too.
                    foreach (XElement xchildB in xe.Element("ChildB").Element("FieldArray").Elements("Field"))
                    {
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                            {
                                return null;
                            }
                        }

                        string strFieldName = XElementExtension.Value(xchildB, "Name");
                        // A pseudo field on either side is never reported as missing or
                        // additional, even if only one side has it.
                        if (!alChildB.Contains(strFieldName) && !isFieldPseudo(strFieldName))
                        {
                            alChildB.Add(strFieldName);
                        }
                    }

                    // Each base field name absent from the test list becomes a missing-field
                    // record.
                    foreach (string strFieldName in alChildA)
                    {
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                            {
                                return null;
                            }
                        }

                        // blnFindAdditionalOnly suppresses only missing-field records. Additional
                        // fields and property mismatches are still reported.
                        if (!alChildB.Contains(strFieldName) && !blnFindAdditionalOnly)
                        {
                            // For example, base field "OWNER" absent from the test gives one
                            // Missing FeatureClass Field record with Field OWNER and this pair's
                            // catalog path.
                            alWorkspaceDifferences.Add("<Difference>"
                                + "<Type>Missing FeatureClass Field</Type>"
                                + "<Category>FeatureClass</Category>"
                                + "<Message>" + "Missing Field " + strFieldName + " in Feature Class " + "</Message>"
                                + "<CatalogPath>" + strCatalogPath + "</CatalogPath>"
                                + "<ShapeType>" + GetShape(xe.Element("ShapeType").Value) + "</ShapeType>"
                                + "<Field>" + strFieldName + "</Field>"
                                + "</Difference>");
                        }
                    }

                    // Each test field name absent from the base list becomes an additional-field
                    // record.
                    foreach (string strFieldName in alChildB)
                    {
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                            {
                                return null;
                            }
                        }

                        // Runs whatever blnFindAdditionalOnly is set to.
                        if (!alChildA.Contains(strFieldName))
                        {
                            // Same layout as the missing record, differing only in Type and
                            // Message text.
                            alWorkspaceDifferences.Add("<Difference>"
                                + "<Type>Additional FeatureClass Field</Type>"
                                + "<Category>FeatureClass</Category>"
                                + "<Message>" + "Additional Field " + strFieldName + " in Feature Class " + "</Message>"
                                + "<CatalogPath>" + strCatalogPath + "</CatalogPath>"
                                + "<ShapeType>" + GetShape(xe.Element("ShapeType").Value) + "</ShapeType>"
                                + "<Field>" + strFieldName + "</Field>"
                                + "</Difference>");
                        }
                    }
                }

                // Pass two: field properties. Pseudo fields are not filtered out here, so geometry
                // fields present on both sides still have their properties compared.
                foreach (XElement xe in xeWorkspaceResults.Descendants("ChildResult"))
                {
                    // Pass two walks the same pairs again, checking cancellation per pair.
                    if (ipTrackCancel != null)
                    {
                        if (!ipTrackCancel.Continue())
                        {
                            return null;
                        }
                    }

                    // Same catalog path rule as pass one.
                    string strCatalogPath = XElementExtension.Value(xe, "Name");
                    // Maps field name to a map of property name and text value; dicChildB does the
                    // same for the test side.
                    Dictionary<string, Dictionary<string, string>> dicChildA = new Dictionary<string, Dictionary<string, string>>();
                    Dictionary<string, Dictionary<string, string>> dicChildB = new Dictionary<string, Dictionary<string, string>>();

                    // Descendants also picks up Field elements nested deeper under FieldArray,
                    // whereas pass one read only direct children.
                    foreach (XElement xchildA in xe.Element("ChildA").Descendants("FieldArray").Descendants("Field"))
                    {
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                            {
                                return null;
                            }
                        }

                        // Field names key the base map; unlike pass one, pseudo names are kept.
                        string strFieldName = XElementExtension.Value(xchildA, "Name");
                        // For a repeated field name, the properties of its first occurrence are
                        // kept.
                        if (!dicChildA.ContainsKey(strFieldName))
                        {
                            // Holds one value for each entry of astrFieldProperties.
                            Dictionary<string, string> alFieldInfo = new Dictionary<string, string>();
                            // The property list may have been cut to six entries above, so both
                            // sides store the same reduced set.
                            foreach (string strFieldProperty in astrFieldProperties)
                            {
                                if (ipTrackCancel != null)
                                {
                                    if (!ipTrackCancel.Continue())
                                    {
                                        return null;
                                    }
                                }

                                // The domain name is read from a nested Domain element, not from a
                                // DomainName element directly under the field.
                                if (strFieldProperty.Equals("DomainName"))
                                {
                                    // A Field without a nested Domain element takes the
                                    // empty-string branch below.
                                    if (xchildA.Element("Domain") != null)
                                    {
                                        // The cast yields null when Domain has no DomainName
                                        // child.
                                        alFieldInfo.Add(strFieldProperty, (string)xchildA.Element("Domain").Element("DomainName"));
                                    }
                                    else
                                    {
                                        // A field without a Domain is recorded as "", so two
                                        // fields without a domain compare equal. A Domain element
                                        // that lacks DomainName gives null instead, which does not
                                        // equal "".
                                        alFieldInfo.Add(strFieldProperty, "");
                                    }
                                }
                                else
                                {
                                    // Every other property is taken directly from the field
                                    // element, using the property name as the element name.
                                    alFieldInfo.Add(strFieldProperty, XElementExtension.Value(xchildA, strFieldProperty));
                                }
                            }

                            // Added once per field name, so later duplicates never overwrite these
                            // values.
                            dicChildA.Add(strFieldName, alFieldInfo);
                        }
                    }

                    // The test side is built with the same Descendants walk and property list as
                    // the base side.
                    foreach (XElement xchildB in xe.Element("ChildB").Descendants("FieldArray").Descendants("Field"))
                    {
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                            {
                                return null;
                            }
                        }

                        // The test field name keys the test map.
                        string strFieldName = XElementExtension.Value(xchildB, "Name");
                        // First occurrence wins on the test side as well.
                        if (!dicChildB.ContainsKey(strFieldName))
                        {
                            // Same layout as the base property map.
                            Dictionary<string, string> alFieldInfo = new Dictionary<string, string>();
                            foreach (string strFieldProperty in astrFieldProperties)
                            {
                                if (ipTrackCancel != null)
                                {
                                    if (!ipTrackCancel.Continue())
                                    {
                                        return null;
                                    }
                                }

                                // DomainName gets the same nested lookup as on the base side.
                                if (strFieldProperty.Equals("DomainName"))
                                {
                                    if (xchildB.Element("Domain") != null)
                                    {
                                        // Null when the Domain element has no DomainName child, as
                                        // on the base side.
                                        alFieldInfo.Add(strFieldProperty, (string)xchildB.Element("Domain").Element("DomainName"));
                                    }
                                    else
                                    {
                                        // Same empty-string default as the base side, so two
                                        // fields without domains compare equal.
                                        alFieldInfo.Add(strFieldProperty, "");
                                    }
                                }
                                else
                                {
                                    // All other properties read the child element of the same
                                    // name.
                                    alFieldInfo.Add(strFieldProperty, XElementExtension.Value(xchildB, strFieldProperty));
                                }
                            }

                            // Stored once per field name.
                            dicChildB.Add(strFieldName, alFieldInfo);
                        }
                    }

                    // Only base field names are walked, since a property comparison needs the
                    // field on both sides.
                    foreach (string strFieldName in dicChildA.Keys)
                    {
                        if (ipTrackCancel != null)
                        {
                            if (!ipTrackCancel.Continue())
                            {
                                return null;
                            }
                        }

                        // Fields found only on one side were reported in pass one and are skipped
                        // here.
                        if (dicChildB.ContainsKey(strFieldName))
                        {
                            // Property maps of the same field in the base and the test.
                            Dictionary<string, string> FieldInfoBase = dicChildA[strFieldName];
                            Dictionary<string, string> FieldInfoTest = dicChildB[strFieldName];

                            // Properties are visited in the order of astrFieldProperties, so
                            // records for one field follow that order.
                            foreach (string strFieldProperty in FieldInfoBase.Keys)
                            {
                                if (ipTrackCancel != null)
                                {
                                    if (!ipTrackCancel.Continue())
                                    {
                                        return null;
                                    }
                                }

                                // Both dictionaries were built from the same property list, so the
                                // test side always has this key. Values are compared as exact
                                // text.
                                if (FieldInfoBase[strFieldProperty] != FieldInfoTest[strFieldProperty])
                                {
                                    // For example, field "ROADNAME" with Length "50" in the base
                                    // and "100" in the test, between workspaces of the same type,
                                    // gives DifferenceType Length, Base 50 and Test 100.
                                    alWorkspaceDifferences.Add("<Difference>"
                                    + "<Type>FeatureClass Field Mismatch</Type>"
                                    + "<Category>FeatureClass</Category>"
                                    + "<Message>Feature Class field " + strFieldName + " has mismatch with " + strFieldProperty + " Property" + "</Message>"
                                    + "<CatalogPath>" + strCatalogPath + "</CatalogPath>"
                                    + "<ShapeType>" + GetShape(xe.Element("ShapeType").Value) + "</ShapeType>"
                                    + "<Field>" + strFieldName + "</Field>"
                                    + "<DifferentValues>"
                                    + "<DifferenceType>" + strFieldProperty + "</DifferenceType>"
                                    + "<Base>" + System.Security.SecurityElement.Escape(FieldInfoBase[strFieldProperty]) + "</Base>"
                                    + "<Test>" + System.Security.SecurityElement.Escape(FieldInfoTest[strFieldProperty]) + "</Test>"
                                    + "</DifferentValues>"
                                    + "</Difference>");
                                }
                            }
                        }
                    }
                }

                // Records are ordered by pair: all name records first, then all property records.
                return (string[])alWorkspaceDifferences.ToArray(typeof(string));
            }
            catch (System.Exception ex)
            {
                // The message is logged with code -1, and the method falls through to return null.
                m_ipTempMessages.AddError(-1, ex.Message);
            }

            // Reached only after the catch; a null here tells the caller that the comparison did
            // not complete.
            return null;
        }

        #endregion
    }
}
