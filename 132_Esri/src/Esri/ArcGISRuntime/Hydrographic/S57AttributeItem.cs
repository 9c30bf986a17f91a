using System;

namespace Esri.ArcGISRuntime.Hydrographic
{
    /// <summary>
    /// Represents an attribute of an S57 feature. 
    /// </summary>
    /// <remarks>
    /// This instance will be part of an <see cref="S57FeatureObject"/>.Attributes properties.
    /// </remarks>
    /// <since>100.2</since>
    public sealed class S57AttributeItem
    {
        /// <summary>
        /// Only this assembly can create instances and set the properties, so callers see them as
        /// read-only. For text attributes MappedValue equals RawValue, so the two differ only for
        /// list or enumerated attributes that are translated to descriptions.
        /// </summary>
        internal S57AttributeItem() { }
        /// <summary>
        /// The code number in the S57 dictionary for this attribute
        /// </summary>
        /// <since>100.2</since>
        public int Code { get; internal set; }
        /// <summary>
        /// The descriptive label for the attribute.  For example, for OBJNAM the label is Object Name.
        /// </summary>
        /// <since>100.2</since>
        public string Label { get; internal set; }
        /// <summary>
        /// The descriptive value of the attribute.
        /// </summary>
        /// <remarks>
        /// If the attribute has the S-57 list or enumerated type, the value is translated via table 3 in Part 5
        /// of the S57 specification.  For example, an attribute value of 13 will return the description 'Hotel'.
        /// In the case of text field attributes, this value will be the same as RawValue.
        /// </remarks>
        /// <since>100.2</since>
        public string MappedValue {get;internal set;}
        /// <summary>
        /// The raw value (via S57 specificiation) for the attribute.
        /// </summary>
        /// <since>100.2</since>
        public string RawValue { get; internal set; }

    }
}
