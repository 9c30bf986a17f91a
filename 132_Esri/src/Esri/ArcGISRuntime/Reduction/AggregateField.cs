using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Reduction
{
    /// <summary>
    /// Describes a field and the statistic to apply to it in an aggregation.
    /// </summary>
    /// <since>200.0.0</since>
    public sealed class AggregateField 
    {
        /// <summary>
        /// Cached wrapper for the statistic expression; valid only when
        /// _lazyArcadeExpressionInitialized is true, so a cached null is told apart from "not yet
        /// read".
        /// </summary>
        private ArcadeExpression? _lazyArcadeExpression;
        private bool _lazyArcadeExpressionInitialized;

        internal RuntimeCoreNet.GeneratedWrappers.CoreAggregateField CoreAggregateField { get; }

        /// <summary>
        /// Guards the cached expression and its flag so the getter and setter never leave them out
        /// of step.
        /// </summary>
        private readonly object _thisLock = new object();

        internal AggregateField(RuntimeCoreNet.GeneratedWrappers.CoreAggregateField coreAggregateField)
        {
            CoreAggregateField = coreAggregateField;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AggregateField"/> class with the specified field and statistic.
        /// </summary>
        /// <param name="name">The output field name.</param>
        /// <param name="statisticFieldName">The name of the field to apply the <paramref name="statisticType"/> to.</param>
        /// <param name="statisticType">The statistic type for the output field.</param>
        /// <since>200.0.0</since>
        public AggregateField(string name, string statisticFieldName, AggregateStatisticType statisticType) :
            this(new RuntimeCoreNet.GeneratedWrappers.CoreAggregateField(name, statisticFieldName, (RuntimeCoreNet.GeneratedWrappers.CoreAggregateStatisticType)statisticType))
        {
        }

        /// <summary>
        /// Creates a wrapper from the internal object.
        /// </summary>
        [return: NotNullIfNotNull("coreAggregateField")]
        internal static AggregateField? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreAggregateField? coreAggregateField)
        {
            // A null core object maps to a null wrapper, which the NotNullIfNotNull attribute
            // states to callers.
            if (coreAggregateField == null)
            {
                return null;
            }

            return new AggregateField(coreAggregateField);
        }

        /// <summary>
        /// Gets/Sets the field alias to display in the service response.
        /// </summary>
        /// <since>200.0.0</since>
        public string Alias
        {
            get
            {
                return CoreAggregateField.Alias;
            }
            set
            {
                CoreAggregateField.Alias = value;
            }
        }

        /// <summary>
        /// Gets/Sets the field name in the response. This value should be unique in a query.
        /// </summary>
        /// <since>200.0.0</since>
        public string Name
        {
            get
            {
                return CoreAggregateField.Name;
            }
            set
            {
                CoreAggregateField.Name = value;
            }
        }

        /// <summary>
        /// Gets/Sets the Arcade expression used to compute the statistic.
        /// </summary>
        public ArcadeExpression StatisticExpression
        {
            get
            {
                // The first read wraps the core expression once and caches it, so later reads
                // return the same ArcadeExpression instance.
                return Esri.ArcGISRuntime.Internal.RuntimeLazy.Get<ArcadeExpression, RuntimeCoreNet.GeneratedWrappers.CoreAggregateField>(ref _lazyArcadeExpression, ref _lazyArcadeExpressionInitialized, _thisLock, CoreAggregateField, (c) =>
                {
                    return ArcadeExpression.CreateFromCore(c.StatisticExpression);
                });
            }
            set
            {
                // The core value, the cache and the flag are updated under one lock so a
                // concurrent first read cannot overwrite the new value with a stale wrapper.
                lock (_thisLock)
                {
                    // A null value clears the core expression instead of throwing.
                    CoreAggregateField.StatisticExpression = value?.CoreArcadeExpression;
                    _lazyArcadeExpression = value;
                    // Marks the cache as filled so the getter returns the assigned value,
                    // including null, without reading the core object again.
                    _lazyArcadeExpressionInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the field to aggregate.
        /// </summary>
        public string StatisticFieldName
        {
            get
            {
                return CoreAggregateField.StatisticFieldName;
            }
            set
            {
                CoreAggregateField.StatisticFieldName = value;
            }
        }

        /// <summary>
        /// Gets/Sets the <see cref="AggregateStatisticType"/>.
        /// </summary>
        /// <since>200.0.0</since>
        public AggregateStatisticType StatisticType
        {
            get
            {
                // The cast assumes both enums share the same underlying values; no range check is
                // made.
                return (AggregateStatisticType)CoreAggregateField.StatisticType;
            }
            set
            {
                CoreAggregateField.StatisticType = (RuntimeCoreNet.GeneratedWrappers.CoreAggregateStatisticType)value;
            }
        }
    }
}
