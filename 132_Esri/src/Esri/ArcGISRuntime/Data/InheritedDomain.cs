using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Specifies that the domain for a field has been inherited from the domain of the same name on another field.
    /// </summary>
    public sealed class InheritedDomain : Domain
    {
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreInheritedDomain _coreReference;

        /// <summary>
        /// Only reachable through CreateFromCore, so the held core domain is never null.
        /// </summary>
        private InheritedDomain(RuntimeCoreNet.GeneratedWrappers.CoreInheritedDomain domain)
        {
            _coreReference = domain;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(domain))]
        internal static InheritedDomain CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreInheritedDomain domain)
        {
            if (domain == null)
                return null;

            return new InheritedDomain(domain);
        }

        /// <summary>
        /// Gets the attribute domain
        /// </summary>
        internal override RuntimeCoreNet.GeneratedWrappers.CoreDomain CoreDomain => _coreReference;
    }
}
