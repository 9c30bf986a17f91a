using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Tasks;
namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Provides metadata about the service and contents.
    /// </summary>
    /// <seealso cref="ServiceInfo"/>
    public sealed class ServiceDocumentInfo
    {
        public AntialiasingMode AntialiasingMode => (AntialiasingMode)_coreReference.AntialiasingMode;
        public string Author => _coreReference.Author;
        public string Category => _coreReference.Category;
        public string Comments => _coreReference.Comments;
        public IReadOnlyList<string> Keywords => RuntimeLazy.GetNonNull(ref _lazyKeywords, _thisLock, _coreReference, static c => c.Keywords.AsReadOnlyListString());
        public string Subject => _coreReference.Subject;
        public TextAntialiasingMode TextAntialiasingMode => (TextAntialiasingMode)_coreReference.TextAntialiasingMode;
        public string Title => _coreReference.Title;
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreServiceDocumentInfo _coreReference;
        private IReadOnlyList<string> _lazyKeywords;
        private readonly object _thisLock = new();

        private ServiceDocumentInfo(RuntimeCoreNet.GeneratedWrappers.CoreServiceDocumentInfo coreInfo)
        {
            _coreReference = coreInfo;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreInfo))]
        internal static ServiceDocumentInfo CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreServiceDocumentInfo coreInfo)
        {
            if (coreInfo is null)
                return null;

            return new ServiceDocumentInfo(coreInfo);
        }
    }
}
