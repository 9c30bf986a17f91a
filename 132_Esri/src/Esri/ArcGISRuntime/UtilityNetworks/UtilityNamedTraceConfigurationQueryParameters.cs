using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Provides a set of query parameters that are used when searching a Utility Network for all named trace configurations that match the query.
    /// </summary>
    /// <remarks>
    /// <para>
    /// These parameters act as a filter for the request to return a list of named trace configurations. If all parameters are null, the request will return all configurations in the network definition.</para>
    /// </remarks>
    /// <since>200.2</since>
    public sealed class UtilityNamedTraceConfigurationQueryParameters
    {
        /// <summary>
        /// Set once. All four filter lists are built over collections of this core object.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreUtilityNamedTraceConfigurationQueryParameters CoreUtilityNamedTraceConfigurationQueryParameters { get; }

        private UtilityNamedTraceConfigurationQueryParameters(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNamedTraceConfigurationQueryParameters coreReference)
        {
            CoreUtilityNamedTraceConfigurationQueryParameters = coreReference;
        }

        // Creates a new instance of this type from an existing Core object instance.
        [return: NotNullIfNotNull("parameters")]
        internal static UtilityNamedTraceConfigurationQueryParameters? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNamedTraceConfigurationQueryParameters parameters)
        {
            // A null core object maps to null, which matches the NotNullIfNotNull contract on this
            // method.
            if (parameters == null)
            {
                return null;
            }
            return new UtilityNamedTraceConfigurationQueryParameters(parameters);
        }

        /// <summary>
        /// Initializes a new <see cref="UtilityNamedTraceConfigurationQueryParameters"/> instance.
        /// </summary>
        /// <since>200.2</since>
        public UtilityNamedTraceConfigurationQueryParameters() : this(new RuntimeCoreNet.GeneratedWrappers.CoreUtilityNamedTraceConfigurationQueryParameters())
        {

        }
        
        /// <summary>
        /// Gets the creators of the <see cref="UtilityNamedTraceConfiguration">named trace configurations</see>.
        /// </summary>
        /// <remarks>
        /// The named trace configurations can be searched for using a list of creators. If this property is null, all named trace configurations in the network definition(s) will be returned by the request.
        /// </remarks>
        /// <since>200.2</since>
        public System.Collections.Generic.IList<string> Creators
        {
            get
            {
                // Creators has no setter, so a filter is set by editing the list returned here.
                // The wrapper is built over c.Creators and cached in _lazyCreators for later
                // reads.
                return RuntimeLazy.GetNonNull(ref _lazyCreators, _thisLock, CoreUtilityNamedTraceConfigurationQueryParameters, (c) =>
                {
                    var result = new StringCollection(c.Creators);
                    return result!;
                });
            }
        }

        /// <summary>
        /// Gets the GlobalIDs of the named trace configurations.
        /// </summary>
        /// <remarks>
        /// The named trace configurations can be searched for using a list of GlobalIDs. If this property is null, all named trace configurations in the network definition(s) will be returned by the request.
        /// </remarks>
        /// <since>200.2</since>
        public IList<Guid> GlobalIds
        {
            get
            {
                // GlobalIds follows the same pattern but wraps the core list with GuidCollection
                // instead of StringCollection.
                return RuntimeLazy.GetNonNull(ref _lazyGlobalIds, _thisLock, CoreUtilityNamedTraceConfigurationQueryParameters, (c) =>
                {
                    var result = new Internal.GuidCollection(c.GlobalIds);
                    return result!;
                });
            }
        }

        /// <summary>
        /// Gets the names of the named trace configurations.
        /// </summary>
        /// <remarks>
        /// The named trace configurations can be searched for using a list of names. If this property is null, all named trace configurations in the network definition(s) will be returned by the request.
        /// </remarks>
        /// <since>200.2</since>
        public IList<string> Names
        {
            get
            {
                // Names and Tags follow the same pattern as Creators, each with its own cache
                // field.
                return RuntimeLazy.GetNonNull(ref _lazyNames, _thisLock, CoreUtilityNamedTraceConfigurationQueryParameters, (c) =>
                {
                    var result = new StringCollection(c.Names);
                    return result!;
                });
            }
        }

        /// <summary>
        /// Gets the tags of the <see cref="UtilityNamedTraceConfiguration">named trace configurations</see>.
        /// </summary>
        /// <remarks>
        /// The named trace configurations can be searched for using a list of tags. If this property is null, all named trace configurations in the network definition(s) will be returned by the request.
        /// </remarks>
        /// <since>200.2</since>
        public IList<string> Tags
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyTags, _thisLock, CoreUtilityNamedTraceConfigurationQueryParameters, (c) =>
                {
                    var result = new StringCollection(c.Tags);
                    return result!;
                });
            }
        }

        // Lazy properties
        private StringCollection? _lazyCreators;
        private Internal.GuidCollection? _lazyGlobalIds;
        private StringCollection? _lazyNames;
        private StringCollection? _lazyTags;
        /// <summary>
        /// This single lock guards all four lazy list fields.
        /// </summary>
        private readonly object _thisLock = new object();
    }
}
