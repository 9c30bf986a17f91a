using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// A UtilityNamedTraceConfiguration contains a complete description of a preconfigured trace in a Utility Network.
    /// </summary>
    /// <remarks>
    /// Named trace configurations can be created to include both the settings used to refine a standard trace (depending on the <see cref="TraceType">trace type</see>), as well as the settings used to configure the result of a network trace (i.e. the <see cref="ResultTypes">result types</see> to be included).
    /// <para>
    /// <see cref="UtilityTraceConfiguration">Utility trace configurations</see> can be extracted from a pre-defined trace configuration using the <see cref="GetDefaultTraceConfiguration">GetDefaultTraceConfiguration()</see> method.
    /// </para>
    /// </remarks>
    /// <since>200.3</since>
    public sealed class UtilityNamedTraceConfiguration
    {
        /// <summary>
        /// Set once in the constructor. Every property reads through this core object.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreUtilityNamedTraceConfiguration CoreUtilityNamedTraceConfiguration { get; }

        private UtilityNamedTraceConfiguration(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNamedTraceConfiguration coreReference)
        {
            CoreUtilityNamedTraceConfiguration = coreReference;
        }

        // Creates a new instance of this type from an existing Core object instance.
        [return: NotNullIfNotNull("configuration")]
        internal static UtilityNamedTraceConfiguration? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNamedTraceConfiguration configuration)
        {
            // A null core object maps to null, which matches the NotNullIfNotNull contract on this
            // method.
            if (configuration == null)
            {
                return null;
            }
            return new UtilityNamedTraceConfiguration(configuration);
        }

        /// <summary>
        /// Gets the creator of the named trace configuration.
        /// </summary>
        /// <since>200.3</since>
        public string Creator
        {
            get
            {
                // Creator, Description and Name are not cached. Each read goes to the core object
                // again.
                return CoreUtilityNamedTraceConfiguration.Creator;
            }
        }

        /// <summary>
        /// Gets the description of the named trace configuration.
        /// </summary>
        /// <since>200.3</since>
        public string Description
        {
            get
            {
                return CoreUtilityNamedTraceConfiguration.Description;
            }
        }

        /// <summary>
        /// Gets the GlobalID of the named trace configuration.
        /// </summary>
        /// <remarks>
        /// This uniquely identifies the <see cref="UtilityNamedTraceConfiguration"/>.
        /// </remarks>
        /// <since>200.3</since>
        public Guid GlobalId
        {
            get
            {
                // Guid is a value type, so its cache field is declared as object? to allow an
                // unset state. The core value is converted with ToGuid inside the factory.
                return RuntimeLazy.GetNonNull(ref _lazyGlobalId, _thisLock, CoreUtilityNamedTraceConfiguration, (c) =>
                {
                    var result = c.GlobalId.ToGuid();
                    return result!;
                });
            }
        }

        /// <summary>
        /// Gets the minimum number of starting locations required by the named trace configuration.
        /// </summary>
        /// <remarks>
        /// Some named trace configurations may require that multiple starting locations are provided when performing a trace. When executing a trace, this property should be checked before attempting to run the trace. It is possible that the trace could run without error even if the minimum number of required starting locations has not been provided. This could result in a different result than intended, therefore it is recommended that this property is always checked before running a trace.
        /// </remarks>
        /// <since>200.3</since>
        public UtilityMinimumStartingLocations MinimumStartingLocations
        {
            get
            {
                // This is a plain numeric enum cast with no range check. A core value with no
                // matching member comes through as an undefined UtilityMinimumStartingLocations
                // value rather than throwing.
                return (UtilityMinimumStartingLocations)CoreUtilityNamedTraceConfiguration.MinimumStartingLocations;
            }
        }

        /// <summary>
        /// Gets the name of the named trace configuration.
        /// </summary>
        /// <since>200.3</since>
        public string Name
        {
            get
            {
                return CoreUtilityNamedTraceConfiguration.Name;
            }
        }

        /// <summary>
        /// Gets a list of the result types used by the named trace configuration.
        /// </summary>
        /// <remarks>
        /// This is only applicable where the named trace configuration includes configuration of <see cref="UtilityTraceResult">trace results</see>.
        /// </remarks>
        /// <since>200.4.0</since>
        public IReadOnlyList<UtilityTraceResultType> ResultTypes
        {
            get
            {
                // Converted inside the factory and stored in _lazyResultTypes under _thisLock, so
                // later reads can reuse the stored list.
                return RuntimeLazy.GetNonNull(ref _lazyResultTypes, _thisLock, CoreUtilityNamedTraceConfiguration, (c) =>
                {
                    var result = c.ResultTypes.AsReadOnlyListTraceResultTypes();
                    return result!;
                });
            }
        }

        /// <summary>
        /// Gets a list of tags relating to the use of the named trace configuration in a network.
        /// </summary>
        /// <since>200.3</since>
        public IReadOnlyList<string> Tags
        {
            get
            {
                // Tags are cached in the same way as ResultTypes, using the same lock.
                return RuntimeLazy.GetNonNull(ref _lazyTags, _thisLock, CoreUtilityNamedTraceConfiguration, (c) =>
                {
                    var result = c.Tags.AsReadOnlyListString();
                    return result!;
                });
            }
        }

        /// <summary>
        /// Gets the trace type.
        /// </summary>
        /// <since>200.3</since>
        public UtilityTraceType TraceType
        {
            get
            {
                // This uses the same unchecked enum cast as MinimumStartingLocations.
                return (UtilityTraceType)CoreUtilityNamedTraceConfiguration.TraceType;
            }
        }

        /// <summary>
        /// Extracts the configurable elements of the named trace configuration (trace configuration) as a <see cref="UtilityTraceConfiguration"/> object.
        /// </summary>
        /// <remarks>
        /// A named trace configuration contains a significantly larger scope of configuration settings than those that are included in a <see cref="UtilityTraceConfiguration">trace configuration</see>.
        /// <para>
        /// A named trace configuration can still be used to perform traces with just the network topology traversability configuration. However, all other settings of the named trace configuration (many of which are unrelated to the traversability) will be ignored.
        /// </para>
        /// <para>
        /// The use of <see cref="UtilityTraceConfiguration"/> objects in this way allows for:
        /// </para>
        /// <list type="bullet">
        /// <item><description>
        /// Some settings of a named trace configuration to be modified (such as <see cref="UtilityTraceConfiguration.TraversabilityScope">traversability scope</see>, <see cref="UtilityTraceConfiguration.CategoryComparison">category comparison</see>, etc).
        /// </description></item>
        /// <item><description>
        /// The execution of multiple traces with a common configuration (keeping extra configuration such as <see cref="UtilityNamedTraceConfiguration.ResultTypes">result types</see> unchanged between traces).
        /// </description></item>
        /// </list>
        /// </remarks>
        /// <returns>Returns a <see cref="UtilityTraceConfiguration"/> containing the parametrized trace configuration settings.</returns>
        /// <since>200.3</since>
        public UtilityTraceConfiguration GetDefaultTraceConfiguration()
        {
            // This is not cached here. Every call asks the core object for its default
            // configuration again.
            return UtilityTraceConfiguration.CreateFromCore(CoreUtilityNamedTraceConfiguration.GetDefaultTraceConfiguration());
        }

        // Lazy properties
        private object? _lazyGlobalId;
        private IReadOnlyList<UtilityTraceResultType>? _lazyResultTypes;
        private IReadOnlyList<string>? _lazyTags;
        /// <summary>
        /// One lock per instance guards all three lazy fields. Any lazy field added here should use
        /// it too.
        /// </summary>
        private readonly object _thisLock = new object();
    }
}
