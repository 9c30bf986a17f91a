using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>Parameters for querying for feature related features.</summary>
    public sealed class RelatedQueryParameters
    {
        /// <summary>
        /// Exposes the wrapped native object so other types can pass these settings to the engine.
        /// </summary>
        internal CoreRelatedQueryParameters CoreRelatedQueryParameters => _coreReference;

        private readonly CoreRelatedQueryParameters _coreReference;

        /// <summary>
        /// Both wrappers stay null until first read, so no managed object is built for settings
        /// never used.
        /// </summary>
        private OrderByCollection _lazyOrderByFields = null;
        private ArcGISServices.RelationshipInfo _lazyRelationshipInfo = null;

        private readonly object _thisLock = new object();

        private RelatedQueryParameters(CoreRelatedQueryParameters coreRelatedQueryParameters)
        {
            _coreReference = coreRelatedQueryParameters;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreRelatedQueryParameters))]
        internal static RelatedQueryParameters? CreateFromCore(CoreRelatedQueryParameters coreRelatedQueryParameters)
        {
            // Returns null only for a null native object; the attribute lets callers rely on a
            // non-null result otherwise.
            return coreRelatedQueryParameters is null ? null : new RelatedQueryParameters(coreRelatedQueryParameters);
        }

        /// <summary>
        /// Ordering that you want to apply to the attributes of the related query (Optional).
        /// </summary>
        public IList<OrderBy> OrderByFields => RuntimeLazy.GetNonNull(ref _lazyOrderByFields, _thisLock, _coreReference, c => new OrderByCollection(c.OrderByFields));

        /// <summary>Gets or sets the relationship info for the query.</summary>
        public Esri.ArcGISRuntime.ArcGISServices.RelationshipInfo RelationshipInfo
        {
            // The cached wrapper is created once from the native relationship info, then reused
            // for later reads until the setter replaces it.
            get => RuntimeLazy.GetNonNull(ref _lazyRelationshipInfo, _thisLock, _coreReference, c => Esri.ArcGISRuntime.ArcGISServices.RelationshipInfo.CreateFromCore(c.RelationshipInfo));
            set
            {
                // The same lock guards the lazy getter, so a read cannot cache a stale wrapper
                // while the native value is being replaced.
                lock (_thisLock)
                {
                    // A null value throws before either field changes, so the native object and
                    // the cached wrapper never disagree.
                    _coreReference.RelationshipInfo = (value?.CoreRelationshipInfo ?? throw new System.ArgumentNullException(nameof(value)));
                    _lazyRelationshipInfo = value;
                }
            }
        }

        /// <value>
        /// Specifies whether to return the shape of each resulting feature.
        /// </value>
        public bool ReturnGeometry
        {
            // Plain values read and write straight through to the native object, so no managed
            // copy can fall out of step.
            get => _coreReference.ReturnGeometry;
            set => _coreReference.ReturnGeometry = value;
        }

        /// <value>
        /// SQL where statement.
        /// </value>
        public string WhereClause
        {
            get => _coreReference.WhereClause;
            set => _coreReference.WhereClause = value;
        }

        /// <value>
        /// Allows you to limit the number of features returned (Optional).
        /// </value>
        public int MaxFeatures
        {
            get => _coreReference.MaxFeatures;
            set => _coreReference.MaxFeatures = value;
        }

        /// <value>
        /// This will start the return features offset (number of features).
        /// </value>
        public int ResultOffset
        {
            get => _coreReference.ResultOffset;
            set => _coreReference.ResultOffset = value;
        }
    }
}
