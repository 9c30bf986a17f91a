using System;
using System.Collections.Generic;
using System.Drawing;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Property descriptor of a field shown as an image: each stored value maps to an image, and
    /// values without one show the image of the default value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RevTableRecordImagePropertyDescriptor : RevTableRecordPropertyDescriptor
    {
        public RevTableRecordImagePropertyDescriptor(PropertyPair prop, Dictionary<Object, Image> images, Object defaultValue)
            : base(prop)
        {
            Images = images ?? new Dictionary<object, Image>();
            DefaultValue = defaultValue;
            DisplayAs = PropertyDisplayType.AsImage;
        }

        public Dictionary<Object, Image> Images { get; private set; }

        public Object DefaultValue { get; private set; }

        public Image GetImage(Object value)
        {
            if (value != null && Images.ContainsKey(value))
                return Images[value];
            if (DefaultValue != null && Images.ContainsKey(DefaultValue))
                return Images[DefaultValue];
            return null;
        }
    }
}
