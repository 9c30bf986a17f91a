using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Client.WebMap.Popup
{
    /// <summary>
    /// DO NOT USE
    /// This class is a temporarry work around and not supportable in the long term
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CodedValueSource
    {
        public object Code { get; set; }
        public string DisplayName { get; set; }
        internal bool Temp { get; set; }
    }
    /// <summary>
    /// DO NOT USE
    /// This class is a temporarry work around and not supportable in the long term
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CodedValueSources : List<CodedValueSource>
    {
        /// <summary>
        /// Returns the display name for the field's code on a graphic. It returns "" when the
        /// graphic or value is missing, and the raw value as text when no entry matches.
        /// </summary>
        internal static string CodedValueNameLookup(string field, object generic, CodedValueSources codedValueSources)
        {
            var codeValue = ((generic is Graphic)
                                 ? (generic as Graphic).Attributes[field]
                                 : null);
            if (codeValue == null)
            {
                return "";
            }

            foreach (var codedValueSource in codedValueSources)
            {
                if (codedValueSource.Code != null && codeValue != null)
                {
                    // Codes are compared by their text, so 1 and "1" match.
                    if (codedValueSource.Code.ToString() == codeValue.ToString())
                    {
                        return codedValueSource.DisplayName;
                    }
                }
                else if (codedValueSource.Code == null && codeValue == null)
                {
                    return codedValueSource.DisplayName;
                }
            }

            // The code was not found in the dictionary, simply return the value
            return codeValue.ToString();
        }

        /// <summary>
        /// Returns the raw attribute value, or null if the object is not a graphic.
        /// </summary>
        internal static object CodedValueCodeLookup(string field, object generic, CodedValueSources codedValueSources)
        {
            var codeValue = ((generic is Graphic)
                                 ? (generic as Graphic).Attributes[field]
                                 : null);
            if (codeValue == null)
            {
                return null;
            }

            return codeValue;
        }
    }

    /// <summary>
    /// DO NOT USE
    /// This class is a temporary work around and not supportable in the long term
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class DynamicCodedValueSource : Dictionary<object, CodedValueSources>
    {
        /// <summary>
        /// Gets the CodedValueSources object for a control
        /// </summary>
        internal static CodedValueSources GetCodedValueSources(string lookupField, Field field, object generic, DynamicCodedValueSource dynamicCodedValueSource)
        {
            // Returns the value list for a field whose choices depend on the value in lookupField.
            // It returns null when the inputs are missing or there is no list for that value.
            if (dynamicCodedValueSource != null && generic != null && !string.IsNullOrEmpty(lookupField))
            {
                var lookupValue = ((generic is Graphic)
                                 ? (generic as Graphic).Attributes[lookupField]
                                 : null);

                // With no lookup value, the list holds only a blank entry (if nullable) and the
                // current value, so the current value can still be shown.
                if (lookupValue == null)
                {
                    // The lookup field was not found in the dictionary or did not exist, simply return the codesource for the field value
                    var existingValue = CodedValueSources.CodedValueCodeLookup(field.Name, generic, new CodedValueSources());
                    var codedValueSources = new CodedValueSources();

                    if (field.Nullable)
                    {
                        var nullValue = new CodedValueSource()
                        {
                            Code = null,
                            DisplayName = " "
                        };
                        codedValueSources.Add(nullValue);
                    }

                    if (existingValue != null)
                    {
                        var newValue = new CodedValueSource()
                        {
                            Code = existingValue,
                            DisplayName = existingValue.ToString()
                        };
                        codedValueSources.Add(newValue);
                    }

                    return codedValueSources;
                }

                CodedValueSources codedValueSourcesToValueLookup = null;

                // attempt to find a subset value list based on the field value
                if (dynamicCodedValueSource.ContainsKey(lookupValue))
                {
                    codedValueSourcesToValueLookup = dynamicCodedValueSource[lookupValue];
                }
                else if (dynamicCodedValueSource.ContainsKey(lookupValue.ToString()))
                {
                    codedValueSourcesToValueLookup = dynamicCodedValueSource[lookupValue.ToString()];
                }
                if (codedValueSourcesToValueLookup == null)
                {
                    return null;
                }
                // remove temporary values if they exist

                var tempSource = codedValueSourcesToValueLookup.FirstOrDefault(x => x.Temp);
                if (tempSource != null)
                {
                    codedValueSourcesToValueLookup.Remove(tempSource);
                }

                object value = ((generic is Graphic)
                     ? (generic as Graphic).Attributes[field.Name]
                     : null);

                if (value != null)
                {
                    // The current value is added when it is not among the allowed codes, so the
                    // control can still show it.
                    var newValue = codedValueSourcesToValueLookup.FirstOrDefault(x => x.Code != null && x.Code.ToString() == value.ToString());
                    if (newValue == null)
                    {
                        var tempValue = new CodedValueSource()
                        {
                            Code = value,
                            DisplayName = value.ToString(),
                            Temp = true
                        };

                        // Don't insert null value
                        if (field.Nullable)
                        {
                            codedValueSourcesToValueLookup.Insert(1, tempValue);
                        }
                        else
                        {
                            codedValueSourcesToValueLookup.Insert(0, tempValue);
                        }
                    }
                }

                return codedValueSourcesToValueLookup;
            }
            return null;
        }

        /// <summary>
        /// Like the plain name lookup, but first picks the value list from lookupField. It returns
        /// null if no name is found.
        /// </summary>
        internal static string CodedValueNameLookup(string lookupField, string field, object generic, DynamicCodedValueSource dynamicCodedValueSource)
        {
            if (dynamicCodedValueSource != null && generic != null && !string.IsNullOrEmpty(field))
            {
                var lookupValue = ((generic is Graphic)
                                 ? (generic as Graphic).Attributes[lookupField]
                                 : null);

                // With no lookup value, an empty list is searched, so the result is the raw value
                // as text, or "".
                if (lookupValue == null)
                {
                    // The lookup field was not found in the dictionary or did not exist, try to find the value using the default list
                    return CodedValueSources.CodedValueNameLookup(field, generic, new CodedValueSources());
                }

                // attempt to find a subset value list based on the field value
                if (dynamicCodedValueSource.ContainsKey(lookupValue))
                {
                    var codedValueSourcesToValueLookup = dynamicCodedValueSource[lookupValue];
                    if (codedValueSourcesToValueLookup != null)
                    {
                        string lookupResult = CodedValueSources.CodedValueNameLookup(field, generic, codedValueSourcesToValueLookup);
                        // An empty result means no value, so null is returned.
                        if (!string.IsNullOrEmpty(lookupResult))
                        {
                            return lookupResult;
                        }
                    }
                }
                else if (dynamicCodedValueSource.ContainsKey(lookupValue.ToString()))
                {
                    var codedValueSourcesToValueLookup = dynamicCodedValueSource[lookupValue.ToString()];
                    if (codedValueSourcesToValueLookup != null)
                    {
                        string lookupResult = CodedValueSources.CodedValueNameLookup(field, generic, codedValueSourcesToValueLookup);
                        if (!string.IsNullOrEmpty(lookupResult))
                        {
                            return lookupResult;
                        }
                    }
                }
            }
                
            return null;
        }
    }

    /// <summary>
    /// DO NOT USE
    /// This class is a temporarry work around and not supportable in the long term
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CodedValueDomainConverter : IValueConverter
    {
        /// <summary>
        /// The parameter must be the CodedValueSources to search. Any other non-empty parameter
        /// gives "".
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter == null || parameter.ToString() == "")
            {
                return "";
            }

            var codedValueSources = parameter as CodedValueSources;
            if (codedValueSources != null)
            {
                foreach (var codedValueSource in codedValueSources)
                {
                    // Codes are compared by their text. A null value matches only an entry whose
                    // code is null.
                    if (codedValueSource.Code != null && value != null)
                    {
                        if (codedValueSource.Code.ToString() == value.ToString())
                        {
                            return codedValueSource.DisplayName;
                        }
                    }
                    else if (codedValueSource.Code == null && value == null)
                    {
                        return codedValueSource.DisplayName;
                    }
                }
            }

            // The code was not found in the dictionary, return an empty string
            return "";
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }

    /// <summary>
    /// Converter that takes a code and returns the display name of the matching CodedValueSource
    /// passed as the parameter, or an empty string if no match is found.
    /// </summary>
    internal sealed class CodedValueSourceConverter : IValueConverter
    {
        public string Field { get; set; }

        /// <summary>
        /// A null value gives "" even if a null-code entry exists. Field only guards against being
        /// empty and is not otherwise read.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter == null || string.IsNullOrEmpty(this.Field) || value == null)
            {
                return "";
            }

            var code = value;

            var codedValueSources = parameter as CodedValueSources;
            if (codedValueSources != null)
            {
                var sourceToReturn = codedValueSources.FirstOrDefault(x => x.Code != null && x.Code.ToString() == code.ToString());
                if (sourceToReturn!= null)
                {
                    return sourceToReturn.DisplayName;
                }
            }

            // The code was not found in the dictionary, return an empty string
            return "";
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }
}
