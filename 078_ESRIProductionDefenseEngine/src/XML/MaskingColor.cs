/*
 * Turns the color, color space, layer type and symbol part read for a masking color into a
 * validated, read-only object whose Color property is an ArcObjects CMYK color. The constructor
 * first checks the color space against ValidInputs and then parses the color string through
 * GetColor and GetCMYKColor. It checks layer type and symbol part last, so a bad color string is
 * reported before a bad layer type or symbol part. Any failure throws and no object is produced;
 * the parameterless constructor leaves every field unset.
 */
using ESRI.ArcGIS.Display;
using ESRI.Production.Defense.Engine.Interop;
using System;

namespace ESRI.Production.Defense.Engine.XML
{
    /// <summary>
    /// Concrete MaskingColor.
    /// </summary>
    [System.Runtime.InteropServices.Guid("D9D10B09-4C7A-4438-A73B-6D92B67BB5B3")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class MaskingColor : IMaskingColor
    {
        #region private members

        private string m_strColor;
        private string m_strLayerType;
        private string m_strSymbolPart;
        private string m_strColorSpace;
        /// <summary>
        /// The parsed color is built once in the constructor; ColorString keeps the text it came
        /// from.
        /// </summary>
        private IColor m_ipColor;
        /// <summary>
        /// The only color space GetColor accepts; it is matched ignoring case, so "cmyk" passes
        /// too.
        /// </summary>
        private const string CMYK_COLORSPACE = "CMYK";

        #endregion

        /// <summary>
        /// Public constructor.
        /// </summary>
        public MaskingColor() { }

        /// <summary>
        /// Public constructor.
        /// </summary>
        public MaskingColor(string strColor,
                            string strLayerType,
                            string strSymbolPart,
                            string strColorSpace,
                            string strNode)
        {
            ValidInputs inputs = new ValidInputs();
            // strNode only names the XML node in error messages; it is not stored.
            if (!inputs.IsValidInput(ValidInputKeys.ColorSpace, strColorSpace))
            {
                throw new System.ArgumentException(string.Format("Invalid value {0}. Value must be one of {1} defined on {2} node.", strColorSpace, inputs.ValidValues(ValidInputKeys.ColorSpace), strNode));
            }

            // Even a color space that passes ValidInputs is rejected here unless it is CMYK.
            m_ipColor = GetColor(strColor, strColorSpace);
            m_strColor = strColor;
            m_strColorSpace = strColorSpace;

            if (!inputs.IsValidInput(ValidInputKeys.LayerType, strLayerType))
            {
                throw new System.ArgumentException(string.Format("Invalid value {0}. Value must be one of {1} defined on the RuleGroup or {2} node.", strLayerType, inputs.ValidValues(ValidInputKeys.LayerType), strNode));
            }
            m_strLayerType = strLayerType;


            if (!inputs.IsValidInput(ValidInputKeys.SymbolPart, strSymbolPart))
            {
                throw new System.ArgumentException(string.Format("Invalid value {0}. Value must be one of {1} defined on the RuleGroup or {2} node.", strSymbolPart, inputs.ValidValues(ValidInputKeys.SymbolPart), strNode));
            }
            m_strSymbolPart = strSymbolPart;
        }

        /// <summary>
        /// Input masking color object
        /// </summary>
        public IColor Color
        {
            get
            {
                return m_ipColor;
            }
        }

        /// <summary>
        /// Color space of the masking color
        /// </summary>
        public string ColorSpace
        {
            get
            {
                return m_strColorSpace;
            }
        }

        /// <summary>
        /// Input masking color string
        /// </summary>
        public string ColorString
        {
            get
            {
                return m_strColor;
            }
        }

        /// <summary>
        /// Input layer type to use to check symbols.
        /// </summary>
        public string LayerType
        {
            get
            {
                return m_strLayerType;
            }
        }

        /// <summary>
        /// Input symbol part to use to check symbols.
        /// </summary>
        public string SymbolPart
        {
            get
            {
                return m_strSymbolPart;
            }
        }

        /// <summary>
        /// CMYK Get Color
        /// </summary> 
        /// <param name="strColor">Input color string</param>
        /// <param name="strColorSpace">Input color space</param>
        /// <returns>IColor containing parsed input strColor</returns>
        private IColor GetColor(string strColor, string strColorSpace)
        {
            // Both strings are required; an empty one throws a plain Exception rather than an
            // argument exception.
            if (string.IsNullOrEmpty(strColor))
            {
                throw new System.Exception("Color string is null or empty");
            }
            if (string.IsNullOrEmpty(strColorSpace))
            {
                throw new System.Exception("ColorSpace string is null or empty");
            }

            if (String.Equals(strColorSpace, CMYK_COLORSPACE, StringComparison.OrdinalIgnoreCase))
            {
                return GetCMYKColor(strColor);
            }
            else
            {
                // Any other space throws, so a new color space must both pass IsValidInput and get
                // its own branch here.
                throw new System.Exception(string.Format("Invalid color space value {0}. Only CMYK supported.", strColorSpace));
            }
        }

        /// <summary>
        /// CMYK to IColor.
        /// </summary>
        /// <param name="strCMYK">CMYK color string. Valid CMYK strings:
        ///     "c,m,y,k"
        ///     "c-m-y-k"
        ///     "c.m.y.k"
        ///     where k, m, c, and y are int values in range 0-255</param>
        /// <returns>IColor</returns>
        private IColor GetCMYKColor(string strCMYK)
        {
            if (string.IsNullOrEmpty(strCMYK))
            {
                throw new System.ArgumentNullException("CMYK color string is emtpy");
            }

            //
            // First attempt to parse the input color string as a comma-delimited string.
            //
            string[] colorComponents = null;
            // The delimiter is the first of comma, dot or hyphen present in the string, and only
            // that one splits it. For example, "10-20,30,40" splits on commas into "10-20", "30"
            // and "40", then fails the count check.
            if (-1 < strCMYK.IndexOf(','))
            {
                // Empty pieces are dropped, so "10,,20,30,40" still yields four values.
                colorComponents = strCMYK.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            }
            else if (-1 < strCMYK.IndexOf('.'))
            {
                colorComponents = strCMYK.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            }
            else if (-1 < strCMYK.IndexOf('-'))
            {
                // With hyphens as the delimiter a minus sign cannot survive the split, so this
                // form only carries non-negative values.
                colorComponents = strCMYK.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            }
            else
            {
                throw new System.ArgumentException("Invalid delimeter in CMYK color string");
            }
            // Exactly four components are required, one each for cyan, magenta, yellow and black.
            if (colorComponents.Length != 4)
            {
                throw new System.ArgumentException("Invalid number of color values in CMYK color string");
            }

            //
            // Parse the four integer color values from the input color string.
            //
            ICmykColor cmyk = new CmykColorClass();
            for (int i = 0; i < colorComponents.Length; i++)
            {
                int nColor;
                // int.TryParse with default styles accepts surrounding spaces, so "10, 20, 30, 40"
                // parses, while a piece such as "12.5" or "x" throws.
                if (int.TryParse(colorComponents[i], out nColor))
                {
                    // Each component must lie in 0 to 255 inclusive; 256 or -5 throws.
                    if (nColor < 0 || nColor > 255)
                    {
                        throw new System.ArgumentException("Invalid CMYK color value. Value must be between 0 and 255");
                    }
                    // Position sets the channel: "10,20,30,40" gives Cyan 10, Magenta 20, Yellow
                    // 30 and Black 40.
                    if (i == 0)
                    {
                        cmyk.Cyan = nColor;
                    }
                    else if (i == 1)
                    {
                        cmyk.Magenta = nColor;
                    }
                    else if (i == 2)
                    {
                        cmyk.Yellow = nColor;
                    }
                    else if (i == 3)
                    {
                        cmyk.Black = nColor;
                    }
                }
                else
                {
                    throw new System.ArgumentException("Invalid number in CMYK color string");
                }
            }

            return cmyk as IColor;
        }
    }
}
