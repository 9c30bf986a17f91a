// Stands in for the control suite's value list entries (Infragistics.Win.ValueListItemsCollection).
using System.Collections.Generic;

namespace Infragistics.Win
{
    public class ValueListItemsCollection : List<ValueListItem>
    {
        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            Add(item);
            return item;
        }
    }
}
