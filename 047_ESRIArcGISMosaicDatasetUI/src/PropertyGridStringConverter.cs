/*
 * Maps a property name to its known choices, read from resources, and offers them as a drop-down
 * that still accepts free text. GetChoices is shared with the check-list editor, so both show the
 * same choices for a property. GetStandardValues starts from those choices and appends the
 * property's current value when it isn't one of them, so a typed value stays selectable.
 */
using System;
using System.Collections;
using System.ComponentModel;

using ESRI.ArcGIS.MosaicDatasetUI.Resources;

namespace ESRI.ArcGIS.MosaicDatasetUI
{
    /// <summary>
    /// Drop-down choices for the string properties of MosaicPropertyPageItems, picked by property
    /// name. The list is not exclusive: a value typed in, such as a field name, is kept.
    /// </summary>
    public class PropertyGridStringConverter : StringConverter
    {
        internal static string[] GetChoices(string propertyName)
        {
            switch (propertyName)
            {
                // Both names share the same method list; the single-value and list properties
                // differ only in which editor uses it.
                case "MosaicMethod":
                case "AllowedMosaicMethods":
                    return new string[] {
                        Resource.MosaicPage_Method_None,
                        Resource.MosaicPage_Method_ClosestToCenter,
                        Resource.MosaicPage_Method_ClosestToNadir,
                        Resource.MosaicPage_Method_ClosestToViewpoint,
                        Resource.MosaicPage_Method_ByAttribute,
                        Resource.MosaicPage_Method_MostNorthwest,
                        Resource.MosaicPage_Method_Seamline };
                case "MosaicOperation":
                    return new string[] {
                        Resource.MosaicPage_Operations_First,
                        Resource.MosaicPage_Operations_Last,
                        Resource.MosaicPage_Operations_Min,
                        Resource.MosaicPage_Operations_Max,
                        Resource.MosaicPage_Operations_Mean,
                        Resource.MosaicPage_Operations_Blend };
                // These properties list a single known choice; any other value has to be typed in
                // and then shows as the current value.
                case "TransmissionCompression":
                    return new string[] { Resource.MosaicPage_Compression_None };
                case "ResamplingMethod":
                    return new string[] { Resource.MosaicPage_Resampling_Nearest };
                case "MetadataLevel":
                    return new string[] { Resource.MosaicPage_Metadata_Level_Basic };
                // An unknown name yields an empty array rather than null, so callers can iterate
                // without a check.
                default:
                    return new string[0];
            }
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // False lets the grid keep a value that is not in the list instead of rejecting it.
            return false;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            ArrayList values = new ArrayList();
            // Without a context or descriptor the grid gets an empty list.
            if (context != null && context.PropertyDescriptor != null)
            {
                values.AddRange(GetChoices(context.PropertyDescriptor.Name));
                // The current value stays in the list even when it is none of the known choices.
                object current = context.Instance != null ? context.PropertyDescriptor.GetValue(context.Instance) : null;
                // Comparison is by string equality, so a current value that equals a known choice
                // isn't listed twice, while a typed field name is appended after the known
                // choices.
                if (current != null && !values.Contains(current.ToString()))
                    values.Add(current.ToString());
            }
            return new StandardValuesCollection(values);
        }
    }
}
