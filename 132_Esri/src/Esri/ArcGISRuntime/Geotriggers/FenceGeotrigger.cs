using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Geotriggers;
using Esri.ArcGISRuntime.Arcade;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geotriggers
{
    /// <summary>
    /// An event trigger that sends notifications based on the evaluation of a rule.
    /// </summary>
    public sealed class FenceGeotrigger : Geotrigger
    {
        /// <summary>
        /// Has no initialized flag because the getter uses GetNonNull, which can fill this only
        /// with a non-null value.
        /// </summary>
        private FenceParameters? _lazyFenceParameters;

        /// <summary>
        /// Initialize a FenceTrigger.
        /// </summary>
        private FenceGeotrigger(CoreFenceGeotrigger coreFenceGeotrigger) : base(coreFenceGeotrigger)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreFenceGeotrigger))]
        internal static FenceGeotrigger? CreateFromCore(CoreFenceGeotrigger? coreFenceGeotrigger)
        {
            // Goes through CreateInstanceOwner so one core trigger maps to one managed owner
            // instead of a new wrapper on each call.
            return coreFenceGeotrigger?.CreateInstanceOwner<FenceGeotrigger>((cfg) => new FenceGeotrigger((CoreFenceGeotrigger)cfg));
        }

        internal new CoreFenceGeotrigger CoreFenceGeotrigger
        {
            get
            {
                // This cast holds because the only constructor takes a CoreFenceGeotrigger.
                return (CoreFenceGeotrigger)CoreGeotrigger;
            }
        }

        /// <summary>
        /// Gets the fence parameters element that defines the fence.
        /// </summary>
        /// <value>
        /// An instance of <see cref="FenceParameters"/>.
        /// </value>
        /// <since>200.4</since>
        public FenceParameters FenceParameters
        {
            get
            {
                // The lock is the protected one inherited from Geotrigger. The concrete subtype is
                // picked by FenceParameters.CreateFromCore from the core object type.
                return RuntimeLazy.GetNonNull(ref _lazyFenceParameters, _thisLock, CoreFenceGeotrigger, (c) => Geotriggers.FenceParameters.CreateFromCore(c.FenceParameters));
            }
        }

        /// <summary>
        /// Gets the fence rule type.
        /// </summary>
        /// <remarks>
        /// The <see cref="FenceRuleType"/> determines what type of event causes the trigger to evaluate.
        /// </remarks>
        /// <since>200.4</since>
        public FenceRuleType RuleType
        {
            get
            {
                // Read-only, so no setter can change the rule type after the trigger is built.
                return (FenceRuleType)this.CoreFenceGeotrigger.RuleType;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the geometric criteria used to test whether an enter or exit has occurred.
        /// </summary>
        /// <remarks>
        /// The <see cref="FenceEnterExitSpatialRelationship"/> value is used to set which geometric criteria are used to test
        /// for an enter or exit event has occurred.
        /// This value can only be set if <see cref="RuleType"/> is <see cref="FenceRuleType.EnterOrExit"/>; otherwise,
        /// it will be set to <see cref="FenceEnterExitSpatialRelationship.Unknown"/>.
        /// </remarks>
        /// <since>200.4</since>
        public FenceEnterExitSpatialRelationship EnterExitSpatialRelationship
        {
            get
            {
                // The value is cast straight between the managed and core enums, so both must keep
                // the same member order and values.
                return (FenceEnterExitSpatialRelationship)CoreFenceGeotrigger.EnterExitSpatialRelationship;
            }
            set
            {
                // No rule-type check here; the core object decides what happens when the rule is
                // not EnterOrExit.
                CoreFenceGeotrigger.EnterExitSpatialRelationship = (CoreFenceEnterExitSpatialRelationship)value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating how the GeotriggerFeed location information should be used.
        /// </summary>
        /// <since>200.4</since>
        public FenceGeotriggerFeedAccuracyMode FeedAccuracyMode
        {
            get
            {
                return (FenceGeotriggerFeedAccuracyMode)CoreFenceGeotrigger.FeedAccuracyMode;
            }
            set
            {
                // Cast straight to the core enum, so the managed and core enums must keep matching
                // values.
                CoreFenceGeotrigger.FeedAccuracyMode = (CoreFenceGeotriggerFeedAccuracyMode)value;
            }
        }
    }
}
