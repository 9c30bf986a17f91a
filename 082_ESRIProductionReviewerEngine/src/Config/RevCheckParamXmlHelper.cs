/*
 * Turns stored check-parameter values into display text: esri unit and spatial relation names,
 * integer codes of sampling methods, topology import methods and check types, fractions as
 * percentages, and field definition XML nodes as one summary line. Each value converter returns
 * its input unchanged when that input is not an integer code or matches no known case, so any
 * stored value can be passed in. The spatial relation and check type conversions both use
 * SplitCamelCase to break identifiers into words. No state is kept, so the methods can be called
 * in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using ESRI.ArcGIS.esriSystem;
using System.Text.RegularExpressions;

namespace ESRI.Production.Reviewer.Engine.Config
{
    public class RevCheckParamXmlHelper
    {
        public RevCheckParamXmlHelper()
        {
        }

        public string ConvertFromEsriUnits(esriUnits units)
        {
            string val = units.ToString();
            // Only names starting with "esri", in any case, lose that prefix and are lowercased,
            // e.g. esriMeters becomes "meters"; other names keep their case.
            if (string.Compare(val.Substring(0, 4), "esri", true) == 0)
            {
                val = units.ToString().Substring(4).ToLower();
            }
            return val;
        }

        public string ConvertFromEsriSpatialRel(string srelVal)
        {
            // After the prefix is dropped, the name is split into words, so
            // "esriSpatialRelEnvelopeIntersects" becomes "Envelope Intersects".
            return SplitCamelCase(srelVal.ToString().Replace("esriSpatialRel", ""));
        }

        public string ConvertFromReviewerSamplingMethod(string methodVal)
        {
            string meth = methodVal;

            int methIndex = 0;
            // Text that is not an integer is taken as already readable and returned as is.
            if (!int.TryParse(methodVal, out methIndex))
            {
                return meth;
            }
            reviewerSamplingMethod methCat = (reviewerSamplingMethod)methIndex;

            // An integer with no case here leaves meth as the original digits.
            switch (methCat)
            {
                case reviewerSamplingMethod.rvwsmNumber:
                    meth = ReviewerEngineDotNet.SamplingMethodNumber;
                    break;
                case reviewerSamplingMethod.rvwsmPercentage:
                    meth = ReviewerEngineDotNet.SamplingMethodPercentage;
                    break;
                case reviewerSamplingMethod.rvwsmAutoCalculate:
                    meth = ReviewerEngineDotNet.SamplingMethodAutoCalculate;
                    break;
                case reviewerSamplingMethod.rvwsmUseGrid:
                    meth = ReviewerEngineDotNet.SamplingMethodUseGrid;
                    break;
            }

            return meth;
        }

        public string ConvertValueToPercentage(string val)
        {
            double valDouble = 0;
            string valPercent = val;

            // Only numbers below 1 are treated as fractions: 0.25 gives "25 %", and 0.125 gives
            // "12 %" because Math.Round rounds 12.5 to even; 1, 5 and non-numeric text come back
            // unchanged.
            if ((double.TryParse(val, out valDouble) == true) && (valDouble < 1))
            {
                valPercent = string.Format("{0} %", Math.Round((valDouble * 100), 0));
            }

            return valPercent;
        }

        public string ConvertTopoRulesImportMethod(string methodVal)
        {
            string checkMethod = methodVal;

            int methodIndex = 0;
            if (!int.TryParse(methodVal, out methodIndex))
            {
                return checkMethod;
            }

            reviewerImportTopoErrors method = (reviewerImportTopoErrors)methodIndex;

            switch (method)
            {
                case reviewerImportTopoErrors.reviewerITETopoUnknown:
                    checkMethod = ReviewerEngineDotNet.TopoErrorsUnknown;
                    break;
                case reviewerImportTopoErrors.reviewerITETopoShape:
                    checkMethod = ReviewerEngineDotNet.TopoErrorsShape;
                    break;
                case reviewerImportTopoErrors.reviewerITETopoTopologyRule:
                    checkMethod = ReviewerEngineDotNet.TopoErrorsTopologyRule;
                    break;
                case reviewerImportTopoErrors.reviewerITETopoTopologyRuleType:
                    checkMethod = ReviewerEngineDotNet.TopoErrorsTopologyRuleType;
                    break;
                // Other codes show the enum name without its prefix; an undefined code such as 99
                // has no name, so ToString yields "99".
                default:
                    checkMethod = method.ToString().Replace("reviewerITETopo", "");
                    break;
            }
            return checkMethod;
        }

        public string ConvertReviewerCheckType(string typeVal, out string featureType, out string dimension)
        {
            // Both out values are cleared first, so every return path leaves them empty.
            int typeIndex = 0;
            featureType = "";
            dimension = "";
            if (!int.TryParse(typeVal, out typeIndex))
            {
                return typeVal;
            }
            // This version's check type enumeration names each type by its whole meaning
            // (reviewerCTMaxFullGeometryLineLength, ...): its words, without the prefix, are the text.
            if (!Enum.IsDefined(typeof(reviewerCheckType), typeIndex))
            {
                return typeVal;
            }
            string name = ((reviewerCheckType)typeIndex).ToString();
            if (name.StartsWith("reviewerCT"))
            {
                name = name.Substring("reviewerCT".Length);
            }
            // For example, reviewerCTMaxFullGeometryLineLength gives "Max Full Geometry Line
            // Length"; underscores become spaces, which SplitCamelCase then drops between words.
            return SplitCamelCase(name.Replace("_", " "));
        }

        public string SplitCamelCase(string s)
        {
            // Each word starts with one capital, digit or underscore and runs over lowercase
            // letters, digits and underscores; leading lowercase text and other characters are
            // dropped, and runs of capitals split per letter, so "IDCheck" gives "I D Check".
            Regex r = new Regex("[A-Z0-9_]{1}[a-z0-9_]*");
            MatchCollection m = r.Matches(s);
            List<string> wordsFromCamel = new List<string>();
            foreach (Match w in m)
            {
                wordsFromCamel.Add(w.Value);
            }

            return String.Join(" ", wordsFromCamel.ToArray());

        }

        public string PrintField(XmlNode fieldDefNode)
        {
            StringBuilder printText = new StringBuilder();

            // The Name, Type and IsNullable children must exist, and Length must exist for string
            // fields, or SelectSingleNode returns null. The output looks like "[ROADNAME],
            // esriFieldTypeString (50), not null, alias: [Road Name]".
            printText.Append(string.Format("[{0}], {1}", fieldDefNode.SelectSingleNode("Name").InnerText, fieldDefNode.SelectSingleNode("Type").InnerText));

            if (fieldDefNode.SelectSingleNode("Type").InnerText.CompareTo("esriFieldTypeString") == 0)
            {
                printText.Append(string.Format(" ({0})", fieldDefNode.SelectSingleNode("Length").InnerText));
            }

            // Any IsNullable text other than exactly "true" prints not null.
            if (fieldDefNode.SelectSingleNode("IsNullable").InnerText.CompareTo("true") == 0)
            {
                printText.Append(string.Format(", null"));
            }
            else
            {
                printText.Append(string.Format(", not null"));
            }

            // Required, Editable, AliasName and ModelName are optional. Each adds text only when
            // present and set: Required only when "true", Editable only when "false", alias and
            // model only when non-empty.
            if (fieldDefNode.SelectSingleNode("Required") != null)
            {
                if (fieldDefNode.SelectSingleNode("Required").InnerText.CompareTo("true") == 0)
                {
                    printText.Append(string.Format(", required"));
                }
            }

            if (fieldDefNode.SelectSingleNode("Editable") != null)
            {
                if (fieldDefNode.SelectSingleNode("Editable").InnerText.CompareTo("false") == 0)
                {
                    printText.Append(string.Format(", readonly"));
                }
            }

            if (fieldDefNode.SelectSingleNode("AliasName") != null)
            {
                if (fieldDefNode.SelectSingleNode("AliasName").InnerText.Length > 0)
                {
                    printText.Append(string.Format(", alias: [{0}]", fieldDefNode.SelectSingleNode("AliasName").InnerText));
                }
            }

            if (fieldDefNode.SelectSingleNode("ModelName") != null)
            {
                if (fieldDefNode.SelectSingleNode("ModelName").InnerText.Length > 0)
                {
                    printText.Append(string.Format(", model: [{0}]", fieldDefNode.SelectSingleNode("ModelName").InnerText));
                }
            }

            return printText.ToString();
        }
    }
}
