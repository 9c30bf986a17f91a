namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// One field of the sort order of a query.
    /// </summary>
    public sealed class OrderByField
    {
        public OrderByField() { }

        public OrderByField(string fieldName, SortOrder sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }

        /// <summary>Gets or sets the field name.</summary>
        public string FieldName { get; set; }

        /// <summary>Gets or sets the direction.</summary>
        public SortOrder SortOrder { get; set; }

        /// <summary>
        /// "name ASC" or "name DESC".
        /// </summary>
        public override string ToString()
        {
            return FieldName + (SortOrder == SortOrder.Descending ? " DESC" : " ASC");
        }
    }
}
