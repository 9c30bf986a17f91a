using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A domain of named codes. Written from its callers.
    /// </summary>
    public sealed class CodedValueDomain : Domain
    {
        public CodedValueDomain(string name, IDictionary<object, string> codedValues)
            : base(name)
        {
            CodedValues = new ReadOnlyDictionary<object, string>(new Dictionary<object, string>(codedValues));
        }

        public IReadOnlyDictionary<object, string> CodedValues { get; private set; }
    }
}
