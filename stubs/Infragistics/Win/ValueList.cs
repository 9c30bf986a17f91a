// Stands in for the control suite's value list (Infragistics.Win.ValueList): the entries a cell can take and the one
// chosen.
namespace Infragistics.Win
{
    public class ValueList
    {
        private readonly ValueListItemsCollection m_items = new ValueListItemsCollection();

        public ValueList()
        {
        }

        public ValueList(int key)
        {
        }

        public ValueListItemsCollection ValueListItems
        {
            get { return m_items; }
        }

        public object SelectedItem { get; set; }
    }
}
