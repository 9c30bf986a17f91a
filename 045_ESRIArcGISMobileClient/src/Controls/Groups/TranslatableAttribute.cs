using System;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    /// <summary>
    /// Names the resource key that gives the display text of an enum value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class TranslatableAttribute : Attribute
    {
        public TranslatableAttribute(string resourceKey)
        {
            ResourceKey = resourceKey;
        }

        public string ResourceKey { get; private set; }
    }
}
