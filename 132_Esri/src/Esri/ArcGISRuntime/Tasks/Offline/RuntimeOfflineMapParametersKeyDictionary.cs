/*
 * Adapts a core dictionary keyed by offline map parameter keys into a typed .NET dictionary. The
 * base class calls these overrides to turn keys and values into core elements when writing, and to
 * turn elements back into wrapper objects when reading. Values are limited to three parameter
 * types, and any other value or element type raises NotSupportedException.
 */
using System;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    // Dictionary whose Key is OfflineMapParametersKey.
    internal class RuntimeOfflineMapParametersKeyDictionary<T> : RuntimeDictionary<OfflineMapParametersKey, T>
        where T : class
    {
        /// <summary>
        /// Rejects a core dictionary with any other key type, so that GetKeyFromElement can later
        /// read every key as an OfflineMapParametersKey.
        /// </summary>
        public RuntimeOfflineMapParametersKeyDictionary(CoreDictionary dictionary, bool isReadOnly = false) : base(dictionary, isReadOnly)
        {
            if (dictionary.KeyType != CoreElementType.OfflineMapParametersKey)
                throw new ArgumentException("KeyType must be OfflineMapParametersKey");
        }

        private protected sealed override CoreElement GetKey(OfflineMapParametersKey key)
        {
            // A null key is refused here, before any call reaches the core layer.
            if (key == null) throw new ArgumentNullException(nameof(key));
            return CoreElement.FromOfflineMapParametersKey(key.CoreOfflineMapParametersKey);
        }

        private protected override CoreElement CreateValue(T value)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));

            // The match uses the value's runtime type rather than T, so a wide T such as object
            // can hold all three parameter kinds, each mapped to its own core element.
            switch (value)
            {
                case ExportTileCacheParameters exportTileCacheParameters:
                    return CoreElement.FromExportTileCacheParameters(exportTileCacheParameters.CoreExportTileCacheParameters);
                case ExportVectorTilesParameters exportVectorTilesParameters:
                    return CoreElement.FromExportVectorTilesParameters(exportVectorTilesParameters.CoreExportVectorTilesParameters);
                case GenerateGeodatabaseParameters generateGeodatabaseParameters:
                    return CoreElement.FromGenerateGeodatabaseParameters(generateGeodatabaseParameters.CoreGenerateGeodatabaseParameters);
                default:
                    throw new NotSupportedException("Dictionary value error: type not supported");
            }
        }

        private protected override T GetValueFromElement(CoreElement element)
        {
            // This mirrors CreateValue by checking the element's stored type. The cast through
            // object compiles for any T, but it throws InvalidCastException if the stored kind is
            // not assignable to T.
            if (element.ObjectType == CoreElementType.ExportTileCacheParameters)
            {
                return (T) (object) ExportTileCacheParameters.CreateFromCore(element.GetValueAsExportTileCacheParameters());
            }

            if (element.ObjectType == CoreElementType.ExportVectorTilesParameters)
            {
                return (T) (object) ExportVectorTilesParameters.CreateFromCore(element.GetValueAsExportVectorTilesParameters());
            }

            if (element.ObjectType == CoreElementType.GenerateGeodatabaseParameters)
            {
                return (T) (object) GenerateGeodatabaseParameters.CreateFromCore(element.GetValueAsGenerateGeodatabaseParameters());
            }

            throw new NotSupportedException("Element type is not supported");
        }

        /// <summary>
        /// This relies on the constructor's key type check to guarantee that the element holds an
        /// OfflineMapParametersKey.
        /// </summary>
        private protected override OfflineMapParametersKey GetKeyFromElement(CoreElement element) =>
            OfflineMapParametersKey.CreateFromCore(element.GetValueAsOfflineMapParametersKey());
    }
}
