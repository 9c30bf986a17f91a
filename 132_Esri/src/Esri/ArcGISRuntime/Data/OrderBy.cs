#nullable enable

using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// <include file="Internal/Documentation/Queries.xml" path="Queries/class[@name='OrderBy']/desc/*" />
    /// </summary>
    public sealed class OrderBy
    {
        private readonly CoreOrderBy _coreReference;

        /// <summary>
        /// The wrapper holds no state of its own. Every property reads and writes the core object
        /// directly.
        /// </summary>
        private OrderBy(CoreOrderBy orderBy) => _coreReference = orderBy;

        /// <summary>
        /// A null core input gives a null wrapper. A non-null input always gives a new wrapper, as
        /// the attribute tells the compiler.
        /// </summary>
        [return: NotNullIfNotNull("orderBy")]
        internal static OrderBy? CreateFromCore(CoreOrderBy orderBy) =>
            orderBy == null ? null :
            new OrderBy(orderBy);

        internal CoreOrderBy CoreOrderBy => _coreReference;

        /// <summary>
        /// Creates a new empty OrderBy
        /// </summary>
        /// <remarks>All properties must be initialized before use.</remarks>
        public OrderBy() : this(new CoreOrderBy()) { }

        /// <summary>
        /// Creates a new OrderBy specifying the field and sorting order.
        /// </summary>
        /// <param name="fieldName">The field name to sort by</param>
        /// <param name="sortOrder">The sorting order</param>
        public OrderBy(string fieldName, SortOrder sortOrder) : this(new CoreOrderBy(fieldName, (CoreSortOrder)sortOrder)) { }

        /// <summary>
        /// Gets or sets the field name
        /// </summary>
        public string FieldName
        {
            get => _coreReference.FieldName;
            set => _coreReference.FieldName = value;
        }

        /// <summary>
        /// Gets or sets the sort order (e.g. ascending, descending)
        /// </summary>
        public SortOrder SortOrder
        {
            // The sort order converts between the public and core enums by cast, so both enums
            // must keep the same numeric values.
            get => (SortOrder)_coreReference.SortOrder;
            set => _coreReference.SortOrder = (CoreSortOrder)value;
        }
    }
}
