using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A domain that allows only the listed codes, each with a name.
    /// </summary>
    /// <remarks>
    /// Written from its callers (Domain.CreateFromCore for native domains; the service description
    /// reader DomainInternal, which builds one from a name and code/name pairs, handed to the native
    /// core as the domain's JSON).
    /// </remarks>
    public sealed class CodedValueDomain : Domain
    {
        private readonly CoreCodedValueDomain _coreReference;
        private IReadOnlyList<CodedValue>? _lazyCodedValues;

        private CodedValueDomain(CoreCodedValueDomain coreDomain)
        {
            _coreReference = coreDomain;
        }

        internal CodedValueDomain(string name, IDictionary<object, string> codedValues)
            : this((CoreCodedValueDomain)CoreDomain.FromJSON(ToJson(name, codedValues))!)
        {
        }

        internal override CoreDomain CoreDomain => _coreReference;

        /// <summary>
        /// Gets the codes the domain allows, with their names.
        /// </summary>
        public IReadOnlyList<CodedValue> CodedValues =>
            _lazyCodedValues ??= _coreReference.CodedValues.AsReadOnlyList(e => CodedValue.CreateFromCore(e.GetValueAsCodedValue())!);

        internal static CodedValueDomain? CreateFromCore(CoreCodedValueDomain? coreDomain) => coreDomain is null ? null : new CodedValueDomain(coreDomain);

        private static string ToJson(string name, IDictionary<object, string> codedValues)
        {
            var values = new List<Dictionary<string, object>>();
            foreach (var pair in codedValues)
            {
                values.Add(new Dictionary<string, object> { ["name"] = pair.Value, ["code"] = pair.Key });
            }

            return JsonSerializer.Serialize(new Dictionary<string, object> { ["type"] = "codedValue", ["name"] = name, ["codedValues"] = values });
        }
    }
}
