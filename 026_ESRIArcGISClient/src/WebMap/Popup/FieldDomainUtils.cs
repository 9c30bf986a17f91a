using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client.FeatureService;

namespace ESRI.ArcGIS.Client.WebMap.Popup
{
    /// <summary>
    /// Builds the coded-value lists a pop-up shows in place of raw codes: a field's own coded-value
    /// domain, the type names of the type-id field, or a list per feature type where the types give
    /// the field their own domains.
    /// </summary>
    internal static class FieldDomainUtils
    {
        /// <summary>
        /// True when some feature type of the layer gives this field (not the type-id field) a
        /// coded-value domain of its own.
        /// </summary>
        internal static bool IsDynamicDomain(Field field, FeatureLayerInfo layerInfo)
        {
            if (field == null || layerInfo == null || layerInfo.FeatureTypes == null || field.Name == layerInfo.TypeIdField)
                return false;
            return layerInfo.FeatureTypes.Values.Any(t => t != null && t.Domains != null && t.Domains.ContainsKey(field.Name) && t.Domains[field.Name] is CodedValueDomain);
        }

        /// <summary>
        /// One list per feature type id: the type's own coded values for the field, else the field's.
        /// </summary>
        internal static DynamicCodedValueSource BuildDynamicCodedValueSource(Field field, FeatureLayerInfo layerInfo)
        {
            var result = new DynamicCodedValueSource();
            foreach (var pair in layerInfo.FeatureTypes)
            {
                Domain domain = null;
                if (pair.Value != null && pair.Value.Domains != null)
                    pair.Value.Domains.TryGetValue(field.Name, out domain);
                var sources = BuildCodedValueSource(domain as CodedValueDomain ?? field.Domain as CodedValueDomain);
                if (sources != null)
                    result[pair.Key] = sources;
            }
            return result;
        }

        /// <summary>
        /// The type-id field shows the name of each feature type for its id; null when the layer has no types.
        /// </summary>
        internal static CodedValueSources BuildTypeIDCodedValueSource(Field field, FeatureLayerInfo layerInfo)
        {
            if (layerInfo.FeatureTypes == null || layerInfo.FeatureTypes.Count == 0)
                return field.Domain != null ? BuildCodedValueSource(field) : null;
            var sources = new CodedValueSources();
            foreach (var pair in layerInfo.FeatureTypes)
                sources.Add(new CodedValueSource { Code = pair.Key, DisplayName = pair.Value != null ? pair.Value.Name : null });
            return sources;
        }

        /// <summary>
        /// The coded values of the field's domain; null when the domain is not a coded-value one.
        /// </summary>
        internal static CodedValueSources BuildCodedValueSource(Field field)
        {
            return BuildCodedValueSource(field.Domain as CodedValueDomain);
        }

        private static CodedValueSources BuildCodedValueSource(CodedValueDomain domain)
        {
            if (domain == null || domain.CodedValues == null)
                return null;
            var sources = new CodedValueSources();
            foreach (var pair in domain.CodedValues)
                sources.Add(new CodedValueSource { Code = pair.Key, DisplayName = pair.Value });
            return sources;
        }
    }
}
