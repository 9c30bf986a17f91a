/*
 * Describes one locator field: its name, alias, data type and whether a value is required, filled
 * in when the binary service info is read.
 */
using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    public sealed class LocatorFieldInfo
    {
        internal LocatorFieldInfo() { }

        public string FieldName { get; internal set; }

        public string Alias { get; internal set; }

        public FieldType FieldType { get; internal set; }

        public bool Required { get; internal set; }
    }
}
