namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Defines a field name and sort order
    /// </summary>
    public sealed class OrderByField
    {
        /// <summary>
        /// Creates a new <see cref="OrderByField"/>
        /// </summary>
        public OrderByField()
        {
        }

        /// <summary>
        /// Creates a new <see cref="OrderByField"/>
        /// </summary>
        public OrderByField(string Field, SortOrder SortOrder = SortOrder.Ascending)
        {
            this.Field = Field;
            this.SortOrder = SortOrder;
        }

        /// <summary>
        /// The field used to order the rendered features.
        /// </summary>
        public string Field
        {
            get;
            set;
        }

        /// <summary>
        /// The order (Asc, Desc) to use to order features.
        /// </summary>
        public SortOrder SortOrder
        {
            get;
            set;
        }

        /// <summary>
        /// Creates a text representation for the field name and sort order
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // A null or empty field yields null rather than a bare " ASC", so callers can detect
            // an unset field.
            if (string.IsNullOrEmpty(Field))
                return null;

            // For example, Field "POP" with Descending gives "POP DESC"; every value other than
            // Ascending maps to DESC.
            return string.Format("{0} {1}", Field, this.SortOrder == SortOrder.Ascending ? "ASC" : "DESC");
        }
    }
}
