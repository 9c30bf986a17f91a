/*
 * Compares the Domain entries of two XML schema documents, a base and a test, and returns the
 * differences as parsed XML elements. Domains are paired by the text of their DomainName child.
 * Each check builds "Difference" XML strings, which CreateDiffXElement turns into elements. The
 * checks run in a fixed order: base-only domains, test-only domains, then type, FieldType and
 * Description mismatches, then coded values, then range MaxValue and MinValue. Any exception is
 * logged to m_ipTempMessages and ExceptionHandler, and the method returns null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
    /// <summary>
    /// SchemaCompareHelper Class contains methods to compare the basdoc and testdoc.
    /// </summary>
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {
        /// <summary>
        /// This method compares Domain tags
        /// </summary>
        /// <param name="ipInputBaseDoc">
        /// Input base document
        /// </param>
        /// <param name="ipInputTestDoc">
        /// Input test document
        /// </param>
        /// <param name="blnFindAdditionalOnly">
        /// Boolean value to identify if additional missing are required only.
        /// </param>
        /// <param name="ipTrackCancel">
        /// Track cancel object used to check whether the process has been cancelled
        /// </param>
        /// <returns>XElement Array of result</returns>
        private XElement[] AnalyzeDomains(ref XDocument ipInputBaseDoc, ref XDocument ipInputTestDoc, bool blnFindAdditionalOnly, ITrackCancel ipTrackCancel)
        {
            // Any failure in a query or in CreateDiffXElement parsing is caught below, so the
            // whole method returns null and all differences found before the failure are lost.
            try
            {
                // A null input gives the same null result as "no differences found", so callers
                // cannot tell the two cases apart.
                if (ipInputBaseDoc == null || ipInputTestDoc == null)
                    return null;
                // The domain kind is stored in the xsi:type attribute, so this namespace is needed
                // to read it; the range checks below compare it with "esri:RangeDomain".
                XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
                // Holds the elements from every check in the order the checks run, which is also
                // the order of the returned array.
                List<XElement> lstMissingXElement = new List<XElement>();
                // This is a left outer join: each base Domain is grouped with the test Domains
                // that have the same name, and DefaultIfEmpty gives a null b when there are none,
                // so "b == null" keeps only base-only domains. Descendants finds Domain elements
                // at any depth under any Domains element. SecurityElement.Escape replaces markup
                // characters so a name such as "A&B" cannot break the fragment.
                string[] outXMLStringOnlyInBaseDoc = (from a in ipInputBaseDoc.Descendants("Domains").Descendants("Domain")
                                                      join b in ipInputTestDoc.Descendants("Domains").Descendants("Domain") on (string)a.Element("DomainName") equals (string)b.Element("DomainName")
                                                      into c
                                                      from b in c.DefaultIfEmpty()
                                                      where b == null
                                                      select "<Difference><Type>Missing Domain</Type><Category>Domains</Category><Message>Missing Domain</Message><Domain>" + System.Security.SecurityElement.Escape((string)a.Element("DomainName")) + "</Domain></Difference>").ToArray();
                // The base-only list is always computed but only added when missing items are
                // wanted; with blnFindAdditionalOnly true, only additions and mismatches are
                // reported.
                if (!blnFindAdditionalOnly)
                    if (outXMLStringOnlyInBaseDoc.Length > 0)
                        lstMissingXElement.AddRange(CreateDiffXElement(ref outXMLStringOnlyInBaseDoc));
                // The same outer join is done the other way round: a domain that is only in the
                // test document is reported as Additional, and this happens whether or not
                // blnFindAdditionalOnly is set.
                string[] outXMLStringOnlyInTestDoc = (from b in ipInputTestDoc.Descendants("Domains").Descendants("Domain")
                                                      join a in ipInputBaseDoc.Descendants("Domains").Descendants("Domain") on (string)b.Element("DomainName") equals (string)a.Element("DomainName")
                                                      into c
                                                      from a in c.DefaultIfEmpty()
                                                      where a == null
                                                      select "<Difference><Type>Additional Domain</Type><Category>Domains</Category><Message>Additional Domain</Message><Domain>" + System.Security.SecurityElement.Escape((string)b.Element("DomainName")) + "</Domain></Difference>").ToArray();
                if (outXMLStringOnlyInTestDoc.Length > 0)
                    lstMissingXElement.AddRange(CreateDiffXElement(ref outXMLStringOnlyInTestDoc));
                // This inner join keeps only names found in both documents. If a name repeats,
                // every base/test combination is a separate row and gives its own difference. A
                // missing xsi:type casts to null, so null against a value counts as a mismatch.
                string[] outXMLDiffInDomainType = (from a in ipInputBaseDoc.Descendants("Domains").Descendants("Domain")
                                                   join b in ipInputTestDoc.Descendants("Domains").Descendants("Domain") on (string)a.Element("DomainName") equals (string)b.Element("DomainName")
                                                   where ((string)(a.Attribute(xsi + "type")) != (string)(b.Attribute(xsi + "type")))
                                                   select "<Difference><Type>Domain Mismatch</Type><Category>Domains</Category><Message> Domain has mismatch with Domain Type Property </Message><Domain>" + System.Security.SecurityElement.Escape((string)a.Element("DomainName")) + "</Domain><DifferentValues><DifferenceType>Domain Type</DifferenceType><Base>" + (string)a.Attribute(xsi + "type") + "</Base><Test>" + (string)b.Attribute(xsi + "type") + "</Test></DifferentValues></Difference>").ToArray();
                if (outXMLDiffInDomainType.Length > 0)
                    lstMissingXElement.AddRange(CreateDiffXElement(ref outXMLDiffInDomainType));
                // FieldType is compared as plain child text; if the element is present on one side
                // and absent on the other, that counts as a difference.
                string[] outXMLDiffInFieldType = (from a in ipInputBaseDoc.Descendants("Domains").Descendants("Domain")
                                                  join b in ipInputTestDoc.Descendants("Domains").Descendants("Domain") on (string)a.Element("DomainName") equals (string)b.Element("DomainName")
                                                  where ((string)(a.Element("FieldType")) != (string)(b.Element("FieldType")))
                                                  select "<Difference><Type>Domain Mismatch</Type><Category>Domains</Category><Message>Domain has mismatch with FieldType Property </Message><Domain>" + System.Security.SecurityElement.Escape((string)a.Element("DomainName")) + "</Domain><DifferentValues><DifferenceType>FieldType</DifferenceType><Base>" + (string)a.Element("FieldType") + "</Base><Test>" + (string)b.Element("FieldType") + "</Test></DifferentValues></Difference>").ToArray();
                if (outXMLDiffInFieldType.Length > 0)
                    lstMissingXElement.AddRange(CreateDiffXElement(ref outXMLDiffInFieldType));
                // Description is free text, so unlike the type values its Base and Test values are
                // escaped as well as the name.
                string[] outXMLDiffInDescription = (from a in ipInputBaseDoc.Descendants("Domains").Descendants("Domain")
                                                    join b in ipInputTestDoc.Descendants("Domains").Descendants("Domain") on (string)a.Element("DomainName") equals (string)b.Element("DomainName")
                                                    where ((string)(a.Element("Description")) != (string)(b.Element("Description")))
                                                    select "<Difference><Type>Domain Mismatch</Type><Category>Domains</Category><Message>Domain has mismatch with Description Property</Message><Domain>" + System.Security.SecurityElement.Escape((string)a.Element("DomainName")) + "</Domain><DifferentValues><DifferenceType>Description</DifferenceType><Base>" + System.Security.SecurityElement.Escape((string)a.Element("Description")) + "</Base><Test>" + System.Security.SecurityElement.Escape((string)b.Element("Description")) + "</Test></DifferentValues></Difference>").ToArray();
                if (outXMLDiffInDescription.Length > 0)
                    lstMissingXElement.AddRange(CreateDiffXElement(ref outXMLDiffInDescription));
                // Pairs each matched base and test domain when both have a CodedValues element.
                // Both domains are wrapped under CodedValueA and CodedValueB; because they already
                // have parents, LINQ to XML copies them and the input documents are not changed.
                XElement CodedValuesResult = new XElement("CodedValuesResult"
                    , from a in ipInputBaseDoc.Descendants("Domains").Descendants("Domain")
                      join b in ipInputTestDoc.Descendants("Domains").Descendants("Domain") on (string)a.Element("DomainName") equals (string)b.Element("DomainName")
                      where (a.Element("CodedValues") != null) && (b.Element("CodedValues") != null)
                      select new XElement("CodedValueResult", new XElement("CodedValueA", a), new XElement("CodedValueB", b)));
                // Collects the coded-value difference strings from all domain pairs so they can be
                // parsed in one call after the loop.
                ArrayList lstOut = new ArrayList();
                foreach (XElement itemPair in CodedValuesResult.Descendants("CodedValueResult"))
                {
                    // Cancellation is checked for each pair and for each coded value. Returning
                    // null here also discards the differences already found by the earlier checks.
                    if (ipTrackCancel != null)
                        if (ipTrackCancel.Continue() == false)
                            return null;
                    // The wrapped copy is the only child of each wrapper and is still named
                    // Domain, so Element("Domain") finds it.
                    XElement domainA = itemPair.Element("CodedValueA").Element("Domain");
                    XElement domainB = itemPair.Element("CodedValueB").Element("Domain");
                    // The name is escaped once and reused in every fragment for this pair.
                    string domainName = System.Security.SecurityElement.Escape((string)domainA.Element("DomainName"));
                    // These maps are keyed by the coded value Name, with the Code as the value, so
                    // coded values are matched by Name and their Codes are compared.
                    System.Collections.Generic.Dictionary<string, string> dictCodedValueA = new System.Collections.Generic.Dictionary<string, string>();
                    System.Collections.Generic.Dictionary<string, string> dictCodedValueB = new System.Collections.Generic.Dictionary<string, string>();
                    foreach (XElement codedvalue in domainA.Element("CodedValues").Descendants("CodedValue"))
                    {
                        if (ipTrackCancel != null)
                            if (ipTrackCancel.Continue() == false)
                                return null;
                        // When a Name repeats within one domain, only its first Code is kept and
                        // later ones are ignored, so Add never throws on a duplicate key.
                        string key = XElementExtension.Value(codedvalue, "Name");
                        if (!dictCodedValueA.ContainsKey(key))
                            dictCodedValueA.Add(key, (string)codedvalue.Element("Code"));
                    }
                    foreach (XElement codedvalue in domainB.Element("CodedValues").Descendants("CodedValue"))
                    {
                        if (ipTrackCancel != null)
                            if (ipTrackCancel.Continue() == false)
                                return null;
                        string key = XElementExtension.Value(codedvalue, "Name");
                        if (!dictCodedValueB.ContainsKey(key))
                            dictCodedValueB.Add(key, (string)codedvalue.Element("Code"));
                    }
                    // A base Name with no match in the test map is reported as missing, unless
                    // only additions are wanted. A Name found on both sides with different codes
                    // is always reported; for example, base Paved→1 and test Paved→2 gives a Code
                    // mismatch with Base 1 and Test 2.
                    foreach (string codedvalue in dictCodedValueA.Keys)
                    {
                        if (ipTrackCancel != null)
                            if (ipTrackCancel.Continue() == false)
                                return null;
                        if (!dictCodedValueB.ContainsKey(codedvalue))
                        {
                            // Names and codes are escaped before they are concatenated into the
                            // XML text that CreateDiffXElement parses.
                            if (!blnFindAdditionalOnly)
                                lstOut.Add("<Difference><Type>Missing CodedValue</Type><Category>Domains</Category><Message>Missing description " + System.Security.SecurityElement.Escape(codedvalue) + " with code " + System.Security.SecurityElement.Escape(dictCodedValueA[codedvalue]) + " </Message><Domain>" + domainName + "</Domain><CodedValue>" + System.Security.SecurityElement.Escape(codedvalue) + "</CodedValue></Difference>");
                        }
                        else if (dictCodedValueB[codedvalue] != dictCodedValueA[codedvalue])
                            lstOut.Add("<Difference><Type>Domain Mismatch</Type><Category>Domains</Category><Message>Domain description " + System.Security.SecurityElement.Escape(codedvalue) + " has code mismatch</Message><Domain>" + domainName + "</Domain><CodedValue>" + System.Security.SecurityElement.Escape(codedvalue) + "</CodedValue><DifferentValues><DifferenceType>Code</DifferenceType><Base>" + System.Security.SecurityElement.Escape(dictCodedValueA[codedvalue]) + "</Base><Test>" + System.Security.SecurityElement.Escape(dictCodedValueB[codedvalue]) + "</Test></DifferentValues></Difference>");
                    }
                    // Only test names that are absent from the base map are reported here; names
                    // found on both sides were already compared in the loop above. This loop does
                    // not check for cancellation.
                    foreach (string codedvalue in dictCodedValueB.Keys)
                    {
                        if (!dictCodedValueA.ContainsKey(codedvalue))
                        {
                            lstOut.Add("<Difference><Type>Additional CodedValue</Type><Category>Domains</Category><Message>Additional code " + System.Security.SecurityElement.Escape(dictCodedValueB[codedvalue]) + " with description " + System.Security.SecurityElement.Escape(codedvalue) + " </Message><Domain>" + domainName + "</Domain><CodedValue>" + System.Security.SecurityElement.Escape(codedvalue) + "</CodedValue></Difference>");
                        }
                    }
                }
                // Turns the untyped ArrayList into the string array that CreateDiffXElement takes.
                string[] outXMLDiffInCodedValues = (string[])lstOut.ToArray(typeof(string));
                if (outXMLDiffInCodedValues.Length > 0)
                    lstMissingXElement.AddRange(CreateDiffXElement(ref outXMLDiffInCodedValues));
                // Only pairs where both sides are exactly "esri:RangeDomain" are checked. MaxValue
                // is compared as text, so "10" and "10.0" are reported as different even though
                // they are equal numbers.
                string[] outXMLDiffInMaxValue = (from a in ipInputBaseDoc.Descendants("Domains").Descendants("Domain")
                                                 join b in ipInputTestDoc.Descendants("Domains").Descendants("Domain") on (string)a.Element("DomainName") equals (string)b.Element("DomainName")
                                                 where ((string)a.Attribute(xsi + "type") == "esri:RangeDomain") && ((string)b.Attribute(xsi + "type") == "esri:RangeDomain") && ((string)(a.Element("MaxValue")) != (string)(b.Element("MaxValue")))
                                                 select "<Difference><Type>Domain Mismatch</Type><Category>Domains</Category><Domain>" + System.Security.SecurityElement.Escape((string)a.Element("DomainName")) + "</Domain><Message>Range Domain MaxValue has a mismatch</Message><DifferentValues><DifferenceType>Max</DifferenceType><Base>" + (string)a.Element("MaxValue") + "</Base><Test>" + (string)b.Element("MaxValue") + "</Test></DifferentValues></Difference>").ToArray();
                if (outXMLDiffInMaxValue.Length > 0)
                    lstMissingXElement.AddRange(CreateDiffXElement(ref outXMLDiffInMaxValue));
                // Same as the MaxValue check, with the same text comparison, applied to MinValue.
                string[] outXMLDiffInMinValue = (from a in ipInputBaseDoc.Descendants("Domains").Descendants("Domain")
                                                 join b in ipInputTestDoc.Descendants("Domains").Descendants("Domain") on (string)a.Element("DomainName") equals (string)b.Element("DomainName")
                                                 where ((string)a.Attribute(xsi + "type") == "esri:RangeDomain") && ((string)b.Attribute(xsi + "type") == "esri:RangeDomain") && ((string)(a.Element("MinValue")) != (string)(b.Element("MinValue")))
                                                 select "<Difference><Type>Domain Mismatch</Type><Category>Domains</Category><Domain>" + System.Security.SecurityElement.Escape((string)a.Element("DomainName")) + "</Domain><Message>Range Domain MinValue has a mismatch</Message><DifferentValues><DifferenceType>Min</DifferenceType><Base>" + (string)a.Element("MinValue") + "</Base><Test>" + (string)b.Element("MinValue") + "</Test></DifferentValues></Difference>").ToArray();
                if (outXMLDiffInMinValue.Length > 0)
                    lstMissingXElement.AddRange(CreateDiffXElement(ref outXMLDiffInMinValue));
                // If no differences were found, the method returns null rather than an empty
                // array.
                if (lstMissingXElement.Count > 0)
                    return lstMissingXElement.ToArray();
            }
            catch (Exception ex)
            {
                // The error is recorded with code -1 and the exception message, and control then
                // falls through to return null.
                m_ipTempMessages.AddError(-1, ex.Message);
                ExceptionHandler.HandleException("Reviewer Engine", ex);
            }
            return null;
        }
    }
}
