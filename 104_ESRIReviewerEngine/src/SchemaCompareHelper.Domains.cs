/*
 * Compares the domain definitions of two XML schema documents, a base and a test, and reports each
 * difference as an XElement. Domains are matched by their DomainName text. The checks run in a
 * fixed order: missing and additional domains, then type, FieldType and Description mismatches,
 * then coded-value differences, then range MinValue and MaxValue mismatches. Each check builds
 * Difference markup as strings, and CreateDiffXElement turns them into elements that are collected
 * into one list. Only the coded-value loop polls the cancel tracker, and any exception is recorded
 * in m_ipTempMessages instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System.Collections;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// SchemaCompareHelper Class - Contains methods for comparing VBR schemas
    /// </summary>
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {
        #region Private Helper Methods
        /// <summary>
        /// Returns null in four cases: either document is null, no difference is found, the tracker
        /// cancels, or an exception is caught. The blnFindAdditionalOnly flag only suppresses
        /// missing domains and missing coded values; additional items and mismatches are always
        /// reported.
        /// </summary>
        private XElement[] AnalyzeDomains(ref XDocument ipInputBaseDoc, ref XDocument ipInputTestDoc, bool blnFindAdditionalOnly, ITrackCancel ipTrackCancel)
        {
            try
            {
                if (ipInputBaseDoc == null || ipInputTestDoc == null)
                    return null;

                // The domain kind is stored in the xsi:type attribute, so attribute lookups must
                // be qualified with this namespace or they return null.
                XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";

                List<XElement> elements = new List<XElement>();

                // A group join followed by DefaultIfEmpty is a left outer join: a base domain with
                // no test domain of the same name pairs with null, and the where clause keeps only
                // those. The name is escaped because it is concatenated into XML text.
                string[] missingDomains = (from a in ipInputBaseDoc.Descendants("Domains").Descendants("Domain")
                                           join b in ipInputTestDoc.Descendants("Domains").Descendants("Domain") on (string)a.Element("DomainName")
                                               equals (string)b.Element("DomainName") into c
                                           from b in c.DefaultIfEmpty()
                                           where b == null
                                           select "<Difference><Type>Missing Domain</Type><Category>Domains</Category><Message>Missing Domain</Message><Domain>" + System.Security.SecurityElement.Escape((string)a.Element("DomainName")) + "</Domain></Difference>").ToArray();
                // The missing list is always computed but is only kept when the caller wants more
                // than additional items.
                if (blnFindAdditionalOnly == false && missingDomains.Length > 0)
                    elements.AddRange(CreateDiffXElement(ref missingDomains));

                // The same left outer join with the documents swapped, giving the domains that
                // exist only in the test document.
                string[] additionalDomains = (from a in ipInputTestDoc.Descendants("Domains").Descendants("Domain")
                                              join b in ipInputBaseDoc.Descendants("Domains").Descendants("Domain") on (string)a.Element("DomainName")
                                                  equals (string)b.Element("DomainName") into c
                                              from b in c.DefaultIfEmpty()
                                              where b == null
                                              select "<Difference><Type>Additional Domain</Type><Category>Domains</Category><Message>Additional Domain</Message><Domain>" + System.Security.SecurityElement.Escape((string)a.Element("DomainName")) + "</Domain></Difference>").ToArray();
                if (additionalDomains.Length > 0)
                    elements.AddRange(CreateDiffXElement(ref additionalDomains));

                // An inner join, so only domains present in both documents are compared. If a name
                // occurs twice in the test document, a base domain produces one row per match.
                string[] domainTypeMismatch = (from a in ipInputBaseDoc.Descendants("Domains").Descendants("Domain")
                                               join b in ipInputTestDoc.Descendants("Domains").Descendants("Domain") on (string)a.Element("DomainName") equals (string)b.Element("DomainName")
                                               where (string)a.Attribute(xsi + "type") != (string)b.Attribute(xsi + "type")
                                               select "<Difference><Type>Domain Mismatch</Type><Category>Domains</Category><Message> Domain has mismatch with Domain Type Property </Message><Domain>" + System.Security.SecurityElement.Escape((string)a.Element("DomainName")) +
                                                   "</Domain><DifferentValues><DifferenceType>Domain Type</DifferenceType><Base>" + (string)a.Attribute(xsi + "type") + "</Base><Test>" + (string)b.Attribute(xsi + "type") + "</Test></DifferentValues></Difference>").ToArray();
                if (domainTypeMismatch.Length > 0)
                    elements.AddRange(CreateDiffXElement(ref domainTypeMismatch));

                // The string casts yield null for an absent FieldType, so two domains that both
                // lack the element compare equal and are not reported.
                string[] fieldTypeMismatch = (from a in ipInputBaseDoc.Descendants("Domains").Descendants("Domain")
                                              join b in ipInputTestDoc.Descendants("Domains").Descendants("Domain") on (string)a.Element("DomainName") equals (string)b.Element("DomainName")
                                              where (string)a.Element("FieldType") != (string)b.Element("FieldType")
                                              select "<Difference><Type>Domain Mismatch</Type><Category>Domains</Category><Message>Domain has mismatch with FieldType Property </Message><Domain>" + System.Security.SecurityElement.Escape((string)a.Element("DomainName")) +
                                                  "</Domain><DifferentValues><DifferenceType>FieldType</DifferenceType><Base>" + (string)a.Element("FieldType") + "</Base><Test>" + (string)b.Element("FieldType") + "</Test></DifferentValues></Difference>").ToArray();
                if (fieldTypeMismatch.Length > 0)
                    elements.AddRange(CreateDiffXElement(ref fieldTypeMismatch));

                // Both description values are escaped because they are free text placed inside
                // Base and Test.
                string[] descriptionMismatch = (from a in ipInputBaseDoc.Descendants("Domains").Descendants("Domain")
                                                join b in ipInputTestDoc.Descendants("Domains").Descendants("Domain") on (string)a.Element("DomainName") equals (string)b.Element("DomainName")
                                                where (string)a.Element("Description") != (string)b.Element("Description")
                                                select "<Difference><Type>Domain Mismatch</Type><Category>Domains</Category><Message>Domain has mismatch with Description Property</Message><Domain>" + System.Security.SecurityElement.Escape((string)a.Element("DomainName")) +
                                                    "</Domain><DifferentValues><DifferenceType>Description</DifferenceType><Base>" + System.Security.SecurityElement.Escape((string)a.Element("Description")) + "</Base><Test>" + System.Security.SecurityElement.Escape((string)b.Element("Description")) + "</Test></DifferentValues></Difference>").ToArray();
                if (descriptionMismatch.Length > 0)
                    elements.AddRange(CreateDiffXElement(ref descriptionMismatch));

                // Pairs are wrapped under CodedValueA and CodedValueB. Each domain element already
                // has a parent, so LINQ to XML adds a copy, which is why the loop below reads
                // .Element("Domain") from each wrapper. Only domains with a CodedValues element on
                // both sides are paired.
                XElement codedValueMismatch = new XElement("CodedValuesResult", (from a in ipInputBaseDoc.Descendants("Domains").Descendants("Domain")
                                                                                 join b in ipInputTestDoc.Descendants("Domains").Descendants("Domain") on (string)a.Element("DomainName") equals (string)b.Element("DomainName")
                                                                                 where a.Element("CodedValues") != null && b.Element("CodedValues") != null
                                                                                 select new XElement("CodedValueResult", new XElement("CodedValueA", a), new XElement("CodedValueB", b))));
                // Holds difference strings from every domain pair so that they become elements in
                // a single call after the loop.
                ArrayList descrepancies = new ArrayList();

                foreach (XElement CodedValuePair in codedValueMismatch.Descendants("CodedValueResult"))
                {
                    // Cancelling at any point discards everything found so far, including the
                    // domain-level results, because the method returns null.
                    if (ipTrackCancel != null && ipTrackCancel.Continue() == false)
                        return null;

                    XElement firstDoc = CodedValuePair.Element("CodedValueA").Element("Domain");
                    XElement secondDoc = CodedValuePair.Element("CodedValueB").Element("Domain");
                    // Escaped once here and reused in every coded-value message for this pair.
                    string domainName = System.Security.SecurityElement.Escape((string)firstDoc.Element("DomainName"));

                    // Coded values are keyed by Name and hold Code as the value. For example, base
                    // Paved=1 against test Paved=2 is a code mismatch, while a test-only Gravel=3
                    // is an additional coded value.
                    Dictionary<string, string> firstCodedValues = new Dictionary<string, string>();
                    Dictionary<string, string> secondCodedValues = new Dictionary<string, string>();

                    foreach (XElement codedValue1 in firstDoc.Element("CodedValues").Descendants("CodedValue"))
                    {
                        if (ipTrackCancel != null && ipTrackCancel.Continue() == false)
                            return null;

                        // When the same Name occurs more than once, only the first code is kept. A
                        // CodedValue without a Name element gives a null key, which makes
                        // ContainsKey throw, and the method then ends in the catch block.
                        string name = (string)codedValue1.Element("Name");
                        if (firstCodedValues.ContainsKey(name) == false)
                            firstCodedValues.Add(name, (string)codedValue1.Element("Code"));
                    }

                    // Builds the test side the same way, so both dictionaries follow the same
                    // first-wins rule.
                    foreach (XElement codedValue2 in secondDoc.Element("CodedValues").Descendants("CodedValue"))
                    {
                        if (ipTrackCancel != null && ipTrackCancel.Continue() == false)
                            return null;

                        string name = (string)codedValue2.Element("Name");
                        if (secondCodedValues.ContainsKey(name) == false)
                            secondCodedValues.Add(name, (string)codedValue2.Element("Code"));
                    }

                    // This walk over the base keys finds names absent from the test side, and
                    // names present on both sides whose codes differ.
                    foreach (string key in firstCodedValues.Keys)
                    {
                        if (ipTrackCancel != null && ipTrackCancel.Continue() == false)
                            return null;

                        // A missing name is only recorded when the flag allows missing items. The
                        // code-mismatch branch below runs regardless of the flag.
                        if (secondCodedValues.ContainsKey(key) == false)
                        {
                            // Find all and add missing codedValues to the list
                            if (blnFindAdditionalOnly == false)
                                descrepancies.Add("<Difference><Type>Missing CodedValue</Type><Category>Domains</Category><Message>Missing description " + System.Security.SecurityElement.Escape(key) + " with code " + System.Security.SecurityElement.Escape(firstCodedValues[key]) + " </Message><Domain>" + domainName + "</Domain><CodedValue>" + System.Security.SecurityElement.Escape(key) + "</CodedValue></Difference>");
                        }
                        else
                        {
                            // Codes are compared as raw strings, so "1" and "01" count as
                            // different.
                            if (secondCodedValues[key] != firstCodedValues[key])
                                descrepancies.Add("<Difference><Type>Domain Mismatch</Type><Category>Domains</Category><Message>Domain description " + System.Security.SecurityElement.Escape(key) + " has code mismatch</Message><Domain>" + domainName + "</Domain><CodedValue>" + System.Security.SecurityElement.Escape(key) + "</CodedValue><DifferentValues><DifferenceType>Code</DifferenceType><Base>" + System.Security.SecurityElement.Escape(firstCodedValues[key]) + "</Base><Test>" + System.Security.SecurityElement.Escape(secondCodedValues[key]) + "</Test></DifferentValues></Difference>");
                        }
                    }

                    // This reverse pass reports names present only in the test side. It does not
                    // check for cancellation.
                    foreach (string key in secondCodedValues.Keys)
                    {
                        if (firstCodedValues.ContainsKey(key) == false)
                            descrepancies.Add("<Difference><Type>Additional CodedValue</Type><Category>Domains</Category><Message>Additional code " + System.Security.SecurityElement.Escape(secondCodedValues[key]) + " with description " + System.Security.SecurityElement.Escape(key) + " </Message><Domain>" + domainName + "</Domain><CodedValue>" + System.Security.SecurityElement.Escape(key) + "</CodedValue></Difference>");
                    }
                }

                // ToArray with typeof(string) returns an Array whose runtime type is string[],
                // which makes the cast valid.
                string[] codedValueDescrepancies = (string[])descrepancies.ToArray(typeof(string));
                if (codedValueDescrepancies.Length > 0)
                    elements.AddRange(CreateDiffXElement(ref codedValueDescrepancies));

                // Both sides must carry the literal xsi:type text "esri:RangeDomain". A pair whose
                // types differ was already reported by the type check and is skipped here.
                string[] maxValueMismatch = (from a in ipInputBaseDoc.Descendants("Domains").Descendants("Domain")
                                             join b in ipInputTestDoc.Descendants("Domains").Descendants("Domain") on (string)a.Element("DomainName") equals (string)b.Element("DomainName")
                                             where (string)a.Attribute(xsi + "type") == "esri:RangeDomain" && (string)b.Attribute(xsi + "type") == "esri:RangeDomain" && (string)a.Element("MaxValue") != (string)b.Element("MaxValue")
                                             select "<Difference><Type>Domain Mismatch</Type><Category>Domains</Category><Domain>" + System.Security.SecurityElement.Escape((string)a.Element("DomainName")) + "</Domain><Message>Range Domain MaxValue has a mismatch</Message><DifferentValues><DifferenceType>Max</DifferenceType><Base>" + (string)a.Element("MaxValue") + "</Base><Test>" + (string)b.Element("MaxValue") + "</Test></DifferentValues></Difference>").ToArray();
                // Max and Min values go into Base and Test without escaping, unlike descriptions.
                if (maxValueMismatch.Length > 0)
                    elements.AddRange(CreateDiffXElement(ref maxValueMismatch));

                // Mirrors the MaxValue check for MinValue, with the same RangeDomain condition on
                // both sides.
                string[] minValueMismatch = (from a in ipInputBaseDoc.Descendants("Domains").Descendants("Domain")
                                             join b in ipInputTestDoc.Descendants("Domains").Descendants("Domain") on (string)a.Element("DomainName") equals (string)b.Element("DomainName")
                                             where (string)a.Attribute(xsi + "type") == "esri:RangeDomain" && (string)b.Attribute(xsi + "type") == "esri:RangeDomain" && (string)a.Element("MinValue") != (string)b.Element("MinValue")
                                             select "<Difference><Type>Domain Mismatch</Type><Category>Domains</Category><Domain>" + System.Security.SecurityElement.Escape((string)a.Element("DomainName")) + "</Domain><Message>Range Domain MinValue has a mismatch</Message><DifferentValues><DifferenceType>Min</DifferenceType><Base>" + (string)a.Element("MinValue") + "</Base><Test>" + (string)b.Element("MinValue") + "</Test></DifferentValues></Difference>").ToArray();
                if (minValueMismatch.Length > 0)
                    elements.AddRange(CreateDiffXElement(ref minValueMismatch));

                // Callers receive null rather than an empty array when the schemas' domains agree.
                return (elements.Count > 0) ? elements.ToArray() : null;
            }
            catch (Exception e)
            {
                // The exception message is recorded with code -1, and control falls through to
                // return null.
                m_ipTempMessages.AddError(-1, e.Message);
            }

            return null;
        }
        #endregion
    }
}
