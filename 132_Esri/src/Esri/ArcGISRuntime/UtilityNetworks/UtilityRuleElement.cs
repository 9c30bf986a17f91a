using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// A utility rule element.
    /// </summary>
    public sealed class UtilityRuleElement
    {
        /// <summary>
        /// None of these properties are cached. Each read wraps the native value anew and gives
        /// null when the native part is null.
        /// </summary>
        internal CoreUtilityRuleElement CoreUtilityRuleElement { get; }

        private UtilityRuleElement(CoreUtilityRuleElement coreReference)
        {
            CoreUtilityRuleElement = coreReference;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(ruleElement))]
        internal static UtilityRuleElement? CreateFromCore(CoreUtilityRuleElement? ruleElement)
        {

            if (ruleElement != null)
                return new UtilityRuleElement(ruleElement);
            return null;
        }

        /// <summary>
        /// The asset group of the rule element.
        /// </summary>
        public UtilityAssetGroup? AssetGroup
        {
            get
            {
                return UtilityAssetGroup.CreateFromCore(CoreUtilityRuleElement.AssetGroup);
            }
        }

        /// <summary>
        /// The asset type of the rule element.
        /// </summary>
        public UtilityAssetType? AssetType
        {
            get
            {
                return UtilityAssetType.CreateFromCore(CoreUtilityRuleElement.AssetType);
            }
        }

        /// <summary>
        /// The network source of the rule element.
        /// </summary>
        public UtilityNetworkSource? NetworkSource
        {
            // NetworkSource and Terminal go through factories that build wrappers via
            // CreateInstanceOwner.
            get
            {
                return UtilityNetworkSource.CreateFromCore(CoreUtilityRuleElement.NetworkSource);
            }
        }

        /// <summary>
        /// The terminal of the rule element.
        /// </summary>
        public UtilityTerminal? Terminal
        {
            get
            {
                return UtilityTerminal.CreateFromCore(CoreUtilityRuleElement.Terminal);
            }
        }
    }
}
