using ESRI.ArcGISExplorer.Data;

namespace ExplorerCore
{
    /// <summary>
    /// A column in the field list of the query dialog: listed by its alias, queried by its name.
    /// </summary>
    internal class ColumnListItem
    {
        public ColumnListItem(Column column)
        {
            Column = column;
        }

        public Column Column { get; private set; }

        /// <summary>
        /// The name the query uses.
        /// </summary>
        public string Value
        {
            get { return Column.Name; }
        }

        public ColumnType ColumnType
        {
            get { return Column.Type; }
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Column.AliasName) ? Column.Name : Column.AliasName;
        }
    }
}
