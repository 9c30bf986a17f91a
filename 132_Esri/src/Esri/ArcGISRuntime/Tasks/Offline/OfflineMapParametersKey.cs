/*
 * Wraps a core offline-map parameters key, exposing its service URL and type and handing equality
 * and hashing to the core object so keys compare by value. Wrappers are obtained through
 * CreateFromCore, which gives the core object's CreateInstanceOwner the private constructor as a
 * factory.
 */
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    public sealed class OfflineMapParametersKey : ICoreInstanceOwner
    {
        private readonly CoreOfflineMapParametersKey _coreReference;
        internal CoreOfflineMapParametersKey CoreOfflineMapParametersKey => _coreReference;

        private OfflineMapParametersKey(CoreOfflineMapParametersKey coreOfflineMapParametersKey)
        {
            _coreReference = coreOfflineMapParametersKey;
            // Registers this wrapper as the owner of the core object.
            _coreReference.SetInstanceOwner(this);
        }

        [return: NotNullIfNotNull("coreOfflineMapParametersKey")]
        internal static OfflineMapParametersKey? CreateFromCore(CoreOfflineMapParametersKey? coreOfflineMapParametersKey)
        {
            // A null core key yields null, matching the NotNullIfNotNull attribute.
            return coreOfflineMapParametersKey?.CreateInstanceOwner<OfflineMapParametersKey>(
                c => new OfflineMapParametersKey(c));
        }

        public string ServiceUrl => CoreOfflineMapParametersKey.ServiceURL;

        /// <summary>
        /// Casts the core enum value straight to the public enum.
        /// </summary>
        public OfflineMapParametersType Type => (OfflineMapParametersType)_coreReference.Type;

        public override bool Equals([NotNullWhen(true)] object? obj)
        {
            // Same reference returns early, skipping the core comparison.
            if (obj == this) return true;
            if (obj is not OfflineMapParametersKey other) return false;

            return CoreOfflineMapParametersKey.IsEqual(other.CoreOfflineMapParametersKey);
        }

        public override int GetHashCode()
        {
            // Folds the core Hash() result to an int through its own GetHashCode.
            return CoreOfflineMapParametersKey.Hash().GetHashCode();
        }
    }
}
