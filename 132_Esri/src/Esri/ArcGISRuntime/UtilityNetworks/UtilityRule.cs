using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// A utility network rule.
    /// </summary>
    public sealed class UtilityRule
    {
        /// <summary>
        /// Rule wrappers are only made by CreateFromCore. The three element properties are read
        /// from the native rule once and cached on this instance, while RuleId and RuleType are
        /// read on every access.
        /// </summary>
        internal CoreUtilityRule CoreUtilityRule { get; }

        /// <summary>
        /// This lock is shared by the three element caches. Each passes it to RuntimeLazy with its
        /// own field.
        /// </summary>
        private readonly object _thisLock = new object();

        private UtilityRule(CoreUtilityRule coreReference)
        {
            CoreUtilityRule = coreReference;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(rule))]
        internal static UtilityRule? CreateFromCore(CoreUtilityRule? rule)
        {

            // Each call builds a new wrapper. The same native rule fetched twice therefore yields
            // two objects with separate caches.
            if (rule != null)
                return new UtilityRule(rule);
            return null;
        }

        /// <summary>
        /// The element describing what comes before the <see cref="ToElement">ToElement</see> and <see cref="ViaElement">ViaElement</see> in the current rule.
        /// </summary>
        /// <remarks>
        /// <para><b>Examples of cascading rules:</b></para>
        /// <see href="https://pro.arcgis.com/en/pro-app/latest/help/editing/utility-network-restrictions-for-trace-evaluation-analysis.htm#ESRI_SECTION1_0C1B0161678249C7B5B478B2524998CEfc3d">Cascading rule associated with network example 1</see><br />
        /// In these rules, the <see cref="FromElement">FromElement</see> describes how connector and junction features should cascade to
        /// attached edge features in the X direction, and how it should be applied to all edge assets that can be represented by a
        /// particular asset type. The <see cref="FromElement">FromElement</see> asset types (1, 2, and 3) indicate which edge asset will
        /// cascade a value to all junctions attached to the edge feature. Both the <see cref="ToElement">ToElement</see> and <see cref="ViaElement">ViaElement</see> rules are empty meaning that this rule only applies on the starting edges.<br />
        /// <see href="https://pro.arcgis.com/en/pro-app/latest/help/editing/utility-network-restrictions-for-trace-evaluation-analysis.htm#ESRI_SECTION1_0C1B0161678249C7B5B478B2524998CEfc3d">Cascading rule associated with network example 2</see><br />
        /// In these rules, the <see cref="FromElement">FromElement</see> describes how junction features should cascade to attached edge features, and how it should be
        /// applied to all edge assets that can be represented by a particular asset type. The <see cref="FromElement">FromElement</see> asset types (1 and 2) indicate which edge asset will receive the cascaded value propagated from all the junctions attached to the
        /// edge feature. Both the <see cref="ToElement">ToElement</see> and <see cref="ViaElement">ViaElement</see> rules are empty meaning that this rule only applies on the destination edges.
        /// </remarks>
        public UtilityRuleElement FromElement
        {
            get
            {
                // The first read fills _lazyFromElement. GetNonNull matches the non-nullable
                // property type, unlike ViaElement below.
                return RuntimeLazy.GetNonNull(ref _lazyFromElement, _thisLock, CoreUtilityRule, coreUtilityRule => UtilityRuleElement.CreateFromCore(coreUtilityRule.FromElement));
            }
        }
        private UtilityRuleElement? _lazyFromElement;

        /// <summary>
        /// The rule identifier.
        /// </summary>
        public long RuleId
        {
            get { return CoreUtilityRule.RuleId; }
        }

        /// <summary>
        /// The type of the network rule.
        /// </summary>
        public UtilityRuleType RuleType
        {
            // The cast maps by number without validation, so UtilityRuleType must match the native
            // enum's numbering.
            get { return (UtilityRuleType)CoreUtilityRule.RuleType; }
        }

        /// <summary>
        /// The element describing what comes in the middle of the <see cref="FromElement">FromElement</see> and <see cref="ToElement">ToElement</see> in the current rule.
        /// </summary>
        /// <remarks>
        /// <para><b>Examples of connectivity rules:</b></para>
        /// <see href="https://pro.arcgis.com/en/pro-app/latest/help/editing/utility-network-restrictions-for-trace-evaluation-analysis.htm#ESRI_SECTION1_0C1B0161678249C7B5B478B2524998CEfc3d">Connectivity rule associated with network example 1</see><br />
        /// In these rules, the <see cref="FromElement">FromElement</see> and <see cref="ToElement">ToElement</see> rules describe that only certain asset types can connect to edge assets of the same type within
        /// the same asset group. The <see cref="ToElement">ToElement</see> asset group (1) indicates which edge asset the network edge feature will connect to.
        /// Take <see href="https://pro.arcgis.com/en/pro-app/latest/help/editing/utility-network-restrictions-for-trace-evaluation-analysis.htm#ESRI_SECTION1_49420BFC9DE046D389EEDA8549D068CC">edge1_1</see> for example: Only network edge features in asset group <c>Service</c> or <c>LateralLine</c> can connect to <see href="https://pro.arcgis.com/en/pro-app/latest/help/editing/utility-network-restrictions-for-trace-evaluation-analysis.htm#ESRI_SECTION1_49420BFC9DE046D389EEDA8549D068CC">edge1_1</see>.
        /// <see href="https://pro.arcgis.com/en/pro-app/latest/help/editing/utility-network-restrictions-for-trace-evaluation-analysis.htm#ESRI_SECTION1_0C1B0161678249C7B5B478B2524998CEfc3c">Connectivity rule associated with network example 2</see><br />
        /// In this rule, the <see cref="FromElement">FromElement</see> and <see cref="ToElement">ToElement</see> rules describe that only network edge features in asset group <c>LateralLine</c> can connect to edge assets in asset group <c>PrimaryMain</c> belonging to the asset type <c>WaterMain</c>.<br />
        /// See the <see href="https://pro.arcgis.com/en/pro-app/latest/help/editing/utility-network-restrictions-for-trace-evaluation-analysis.htm#ESRI_SECTION1_49420BFC9DE046D389EEDA8549D068CC">Network example</see> for more details.
        /// </remarks>
        public UtilityRuleElement ToElement
        {
            get
            {
                // Cached the same way as FromElement, in _lazyToElement.
                return RuntimeLazy.GetNonNull(ref _lazyToElement, _thisLock, CoreUtilityRule, coreUtilityRule => UtilityRuleElement.CreateFromCore(coreUtilityRule.ToElement));
            }
        }
        private UtilityRuleElement? _lazyToElement;

        /// <summary>
        /// The element describing what comes after the <see cref="FromElement">FromElement</see> and before the <see cref="ToElement">ToElement</see> in the current restricting rule.
        /// </summary>
        /// <remarks>
        /// <para><b>Example of routing rules:</b></para>
        /// <see href="https://pro.arcgis.com/en/pro-app/latest/help/editing/utility-network-restrictions-for-trace-evaluation-analysis.htm#ESRI_SECTION1_0C1B0161678249C7B5B478B2524998CEfc3b">Routing rule associated with network example</see><br />
        /// Assume total Rules used to validate structures are set to 1 in this restricting rule. In this rule, the <see cref="FromElement">FromElement</see>, <see cref="ToElement">ToElement</see> and <see cref="ViaElement">ViaElement</see>
        /// rules describe that within each Gas Main/Gas Service asset group, there can be no more than one connection to its main asset (asset type Four Inch Gas Main/Gas Service Tap) per structure of asset type <c>One Valve</c>. For example, <see href="https://pro.arcgis.com/en/pro-app/latest/help/editing/utility-network-restrictions-for-trace-evaluation-analysis.htm#ESRI_SECTION1_49420BFC9DE046D389EEDA8549D068CC">edge3 asset type:(Six Inch Gas Main)</see>,
        /// <see href="https://pro.arcgis.com/en/pro-app/latest/help/editing/utility-network-restrictions-for-trace-evaluation-analysis.htm#ESRI_SECTION1_49420BFC9DE046D389EEDA8549D068CC">edge4 asset type:(Gas Service)</see> and <see href="https://pro.arcgis.com/en/pro-app/latest/help/reference/appendix-n.htm#ESRI_DOM_A05BB2F639E64151B16FBC6502C54543">junction3 asset type: (two valve)</see>
        /// cannot connect to the same <see href="https://pro.arcgis.com/en/pro-app/latest/help/reference/appendix-n.htm#ESRI_DOM_B2B66B170CC64FEAAFAD402A13EBC436">structure asset type: (one valve)</see>.
        /// Therefore, <see href="https://pro.arcgis.com/en/pro-app/latest/help/editing/utility-network-restrictions-for-trace-evaluation-analysis.htm#ESRI_SECTION1_49420BFC9DE046D389EEDA8549D068CC">edge3</see> cannot be traced together with <see href="https://pro.arcgis.com/en/pro-app/latest/help/editing/utility-network-restrictions-for-trace-evaluation-analysis.htm#ESRI_SECTION1_49420BFC9DE046D389EEDA8549D068CC">edge4</see> within this restricting rule.
        /// </remarks>
        public UtilityRuleElement? ViaElement
        {
            get
            {
                // ViaElement can be null, so a null field alone would not show whether it was
                // already read. _lazyViaElementInitialized records the first read, and a null
                // result is then kept rather than fetched again.
                return RuntimeLazy.Get(ref _lazyViaElement, ref _lazyViaElementInitialized, _thisLock, CoreUtilityRule, coreUtilityRule => UtilityRuleElement.CreateFromCore(coreUtilityRule.ViaElement));
            }
        }
        /// <summary>
        /// Set once the via element has been read, whether it was null or not. Keep it paired with
        /// _lazyViaElement.
        /// </summary>
        private bool _lazyViaElementInitialized;
        private UtilityRuleElement? _lazyViaElement;
    }
}
