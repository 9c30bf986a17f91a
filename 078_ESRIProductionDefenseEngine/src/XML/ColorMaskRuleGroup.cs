/*
 * Models one colour-masking rule: mask size, unit and type, source and target symbol part, layer
 * type and colour, and layers to exclude. The constructor checks each enumerated string
 * case-insensitively against the allowed values held by ValidInputs. A bad value throws
 * ArgumentException naming it and listing the allowed ones. Null or empty inputs skip the check
 * and stay unset. Afterwards the rule is read-only, except that the exclusion array is built on
 * the first read of TargetLayerExclusions and cached.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.Production.Defense.Engine.Interop;

namespace ESRI.Production.Defense.Engine.XML
{
    /// <summary>
    /// Allowed string values for each ValidInputKeys key, filled once in the constructor and not
    /// changed afterwards.
    /// </summary>
    internal class ValidInputs
    {
        /// <summary>
        /// Each key maps to its own list; asking for a key not added here makes the indexer throw
        /// KeyNotFoundException.
        /// </summary>
        Dictionary<ValidInputKeys, List<string>> m_dicValidInputs;

        internal ValidInputs()
        {
            m_dicValidInputs = new Dictionary<ValidInputKeys, List<string>>();
            List<string> lstValidValues = new List<string>();
            lstValidValues.Add("Centimeters");
            lstValidValues.Add("Decimal degrees");
            lstValidValues.Add("Decimeters");
            lstValidValues.Add("Feet");
            lstValidValues.Add("Inches");
            lstValidValues.Add("Kilometers");
            lstValidValues.Add("Meters");
            lstValidValues.Add("Miles");
            lstValidValues.Add("Millimeters");
            lstValidValues.Add("Nautical Miles");
            lstValidValues.Add("Points");
            lstValidValues.Add("Yards");
            m_dicValidInputs.Add(ValidInputKeys.MaskSizeUnit, lstValidValues);
            lstValidValues = new List<string>();
            lstValidValues.Add("Convex_Hull");
            lstValidValues.Add("Box");
            lstValidValues.Add("Exact_Simplified");
            lstValidValues.Add("Exact");
            m_dicValidInputs.Add(ValidInputKeys.MaskType, lstValidValues);
            lstValidValues = new List<string>();
            lstValidValues.Add("All_Parts");
            lstValidValues.Add("Outline_Only");
            lstValidValues.Add("Fill_Only");
            lstValidValues.Add("Text_Only");
            m_dicValidInputs.Add(ValidInputKeys.SymbolPart, lstValidValues);
            lstValidValues = new List<string>();
            lstValidValues.Add("AnnotationLayer");
            lstValidValues.Add("FeatureLayer");
            m_dicValidInputs.Add(ValidInputKeys.LayerType, lstValidValues);
            lstValidValues = new List<string>();
            lstValidValues.Add("CMYK");
            m_dicValidInputs.Add(ValidInputKeys.ColorSpace, lstValidValues);
        }

        public bool IsValidInput(ValidInputKeys key, string value)
        {
            // Case-insensitive ordinal match through LINQ Contains, so "meters" and "METERS" both
            // pass as Meters; a null value matches nothing and returns false.
            return m_dicValidInputs[key].Contains(value, StringComparer.OrdinalIgnoreCase);
        }

        public string ValidValues(ValidInputKeys key)
        {
            // Comma-joined without spaces for the error text, e.g.
            // "Convex_Hull,Box,Exact_Simplified,Exact".
            return string.Join(",", m_dicValidInputs[key]);
        }
    }

    public class ColorMaskRuleGroup
    {
        /// <summary>
        /// Nullable so a missing size is distinct from zero; it stays null when the size string is
        /// null or empty.
        /// </summary>
        private double? m_dMaskSize;
        private string m_strMaskSizeUnits;
        private string m_strMaskType;

        private string m_strSourceSymbolPart;
        private string m_strSourceLayerType;
        private string m_strSourceColor;

        private string m_strTargetSymbolPart;
        private string m_strTargetLayerType;
        private string m_strTargetColor;

        // Comma delimited list of layer names
        private string m_strLayerExclusion;
        /// <summary>
        /// ArcGIS string array built lazily from m_strLayerExclusion by TargetLayerExclusions.
        /// </summary>
        private IStringArray m_ipLayerExclusion;

        /// <summary>
        /// Leaves every field null; MaskSize is then null and TargetLayerExclusions returns an
        /// empty array.
        /// </summary>
        public ColorMaskRuleGroup()
        {
        }

        public ColorMaskRuleGroup(string strMaskSize, string strMaskSizeUnits, string strMaskType, string strSourceColor, string strSourceSymbolPart,
            string strSourceLayerType, string strTargetColor, string strTargetSymbolPart, string strTargetLayerType, string strLayerExclusion = "")
        {
            // A new ValidInputs is built per rule. The checks run in parameter order, so the first
            // invalid value is the one reported.
            ValidInputs validInputs = new ValidInputs();
            if (!string.IsNullOrEmpty(strMaskSize))
            {
                double dMaskSize;
                // TryParse uses the current culture, so the decimal separator accepted depends on
                // it. Zero passes; negatives and non-numbers throw.
                if (!double.TryParse(strMaskSize, out dMaskSize) || dMaskSize < 0)
                {
                    throw new ArgumentException($"Invalid MaskSize value {strMaskSize}. Value must be positive number.");
                }
                m_dMaskSize = dMaskSize;
            }
            if (!string.IsNullOrEmpty(strMaskSizeUnits) && !validInputs.IsValidInput(ValidInputKeys.MaskSizeUnit, strMaskSizeUnits))
            {
                throw new ArgumentException($"Invalid MaskSizeUnit value {strMaskSizeUnits}. Value must be one of {validInputs.ValidValues(ValidInputKeys.MaskSizeUnit)}.");
            }
            m_strMaskSizeUnits = strMaskSizeUnits;
            if (!string.IsNullOrEmpty(strMaskType) && !validInputs.IsValidInput(ValidInputKeys.MaskType, strMaskType))
            {
                throw new ArgumentException($"Invalid MaskType value {strMaskType}. Value must be one of {validInputs.ValidValues(ValidInputKeys.MaskType)}.");
            }
            m_strMaskType = strMaskType;
            if (!string.IsNullOrEmpty(strSourceSymbolPart) && !validInputs.IsValidInput(ValidInputKeys.SymbolPart, strSourceSymbolPart))
            {
                throw new ArgumentException($"Invalid SourceSymbolPart value {strSourceSymbolPart}. Value must be one of {validInputs.ValidValues(ValidInputKeys.SymbolPart)}.");
            }
            m_strSourceSymbolPart = strSourceSymbolPart;
            // Source and target colours are stored with no check against any allowed list.
            m_strSourceColor = strSourceColor;
            if (!string.IsNullOrEmpty(strSourceLayerType) && !validInputs.IsValidInput(ValidInputKeys.LayerType, strSourceLayerType))
            {
                throw new ArgumentException($"Invalid SourceLayerType value {strSourceLayerType}. Value must be one of {validInputs.ValidValues(ValidInputKeys.LayerType)}.");
            }
            m_strSourceLayerType = strSourceLayerType;
            m_strTargetColor = strTargetColor;
            if (!string.IsNullOrEmpty(strTargetSymbolPart) && !validInputs.IsValidInput(ValidInputKeys.SymbolPart, strTargetSymbolPart))
            {
                throw new ArgumentException($"Invalid TargetSymbolPart value {strTargetSymbolPart}. Value must be one of {validInputs.ValidValues(ValidInputKeys.SymbolPart)}.");
            }
            m_strTargetSymbolPart = strTargetSymbolPart;
            if (!string.IsNullOrEmpty(strTargetLayerType) && !validInputs.IsValidInput(ValidInputKeys.LayerType, strTargetLayerType))
            {
                throw new ArgumentException($"Invalid TargetLayerType value {strTargetLayerType}. Value must be one of {validInputs.ValidValues(ValidInputKeys.LayerType)}.");
            }
            m_strTargetLayerType = strTargetLayerType;
            // Stored raw; splitting is deferred to TargetLayerExclusions, so a malformed list
            // raises nothing here.
            m_strLayerExclusion = strLayerExclusion;
        }

        public double? MaskSize
        {
            get
            {
                return m_dMaskSize;
            }
        }

        public string MaskSizeUnits
        {
            get
            {
                return m_strMaskSizeUnits;
            }
        }

        public string MaskType
        {
            get
            {
                return m_strMaskType;
            }
        }

        public string SourceColor
        {
            get
            {
                return m_strSourceColor;
            }
        }

        public string SourceSymbolPart
        {
            get
            {
                return m_strSourceSymbolPart;
            }
        }

        public string SourceLayerType
        {
            get
            {
                return m_strSourceLayerType;
            }
        }

        public string TargetColor
        {
            get
            {
                return m_strTargetColor;
            }
        }

        public string TargetSymbolPart
        {
            get
            {
                return m_strTargetSymbolPart;
            }
        }

        public string TargetLayerType
        {
            get
            {
                return m_strTargetLayerType;
            }
        }

        public IStringArray TargetLayerExclusions
        {
            get
            {
                // Built on the first read and reused afterwards, so every later read returns the
                // same object and a caller's changes to it persist.
                if (m_ipLayerExclusion == null)
                {
                    m_ipLayerExclusion = new StrArrayClass();
                    if (!string.IsNullOrEmpty(m_strLayerExclusion))
                    {
                        // Splits on commas, drops empty pieces and does not trim. "Roads,,Rivers"
                        // gives two names, while "Roads, Rivers" keeps the leading space in "
                        // Rivers".
                        string[] lstLayerExclusions = m_strLayerExclusion.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string strLayerExclusion in lstLayerExclusions)
                        {
                            m_ipLayerExclusion.Add(strLayerExclusion);
                        }
                    }
                    return m_ipLayerExclusion;
                }
                return m_ipLayerExclusion;
            }
        }
    }
}
