/*
 * Wraps a native utility network attribute. The constructor stores the core object and registers
 * this wrapper as its owner. Name, data type and flags are read from the core object on every
 * access. Domain and NetworkAttributeToSubstitute are built once under a shared lock and then
 * cached.
 */
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    public sealed class UtilityNetworkAttribute : ICoreInstanceOwner
    {
        /// <summary>
        /// Each lazy value is paired with a flag, so a null result can be remembered separately
        /// from "not yet built".
        /// </summary>
        private Domain? _lazyDomain;
        private bool _lazyDomainInitialized;
        private UtilityNetworkAttribute? _lazyNetworkAttributeToSubstitute;
        private bool _lazyNetworkAttributeToSubstituteInitialized;
        internal RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkAttribute CoreUtilityNetworkAttribute { get; }
        /// <summary>
        /// One lock guards both lazy properties.
        /// </summary>
        private readonly object _thisLock = new object();
        private UtilityNetworkAttribute(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkAttribute coreReference)
        {
            CoreUtilityNetworkAttribute = coreReference;
            // Links the core object back to this wrapper; CreateFromCore relies on this
            // registration.
            CoreUtilityNetworkAttribute.SetInstanceOwner(this);
        }
        [return: NotNullIfNotNull(nameof(networkAttribute))]
        internal static UtilityNetworkAttribute? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkAttribute? networkAttribute)
        {
            // A null input gives null, as the NotNullIfNotNull attribute promises. Otherwise the
            // core object's instance-owner factory supplies the wrapper.
            return networkAttribute?.CreateInstanceOwner<UtilityNetworkAttribute>(c => new UtilityNetworkAttribute(c));
        }
#region Properties
        /// <summary>
        /// Direct cast, so the public enum values must match the core enum values.
        /// </summary>
        public UtilityNetworkAttributeDataType DataType => (UtilityNetworkAttributeDataType)CoreUtilityNetworkAttribute.DataType;
        public bool IsSystemDefined => CoreUtilityNetworkAttribute.IsSystemDefined;
        public string Name => CoreUtilityNetworkAttribute.Name;
        public Domain? Domain => RuntimeLazy.Get(ref _lazyDomain, ref _lazyDomainInitialized, _thisLock, CoreUtilityNetworkAttribute, c => Domain.CreateFromCore(c.Domain));
        public bool IsApportionable => CoreUtilityNetworkAttribute.IsApportionable;
        public bool IsSubstitution => CoreUtilityNetworkAttribute.IsSubstitution;
        /// <summary>
        /// Builds another UtilityNetworkAttribute through the same CreateFromCore path.
        /// </summary>
        public UtilityNetworkAttribute? NetworkAttributeToSubstitute => RuntimeLazy.Get(ref _lazyNetworkAttributeToSubstitute, ref _lazyNetworkAttributeToSubstituteInitialized, _thisLock, CoreUtilityNetworkAttribute, c => CreateFromCore(c.NetworkAttributeToSubstitute));
#endregion Properties
    }
}
