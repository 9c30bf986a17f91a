namespace ExplorerCore
{
    /// <summary>
    /// A value in the value list of the query dialog: the text shown and the value the query uses.
    /// </summary>
    internal class ValueListItem
    {
        private readonly string _displayText;

        public ValueListItem(string displayText, object value)
        {
            _displayText = displayText;
            Value = value;
        }

        public object Value { get; private set; }

        public override string ToString()
        {
            return _displayText;
        }
    }
}
