// Stands in for the control suite's list bar group (Infragistics.Win.UltraWinListBar.Group): a titled, keyed set of
// items.
namespace Infragistics.Win.UltraWinListBar
{
    public class Group
    {
        private static int s_iNextKey;

        public Group(bool addDefaultItems)
            : this("Group" + (++s_iNextKey))
        {
        }

        public Group(string key)
        {
            Key = key;
            Text = key;
            Items = new KeyedList<Item>(i => i.Key, k => new Item(k), delegate { if (Owner != null) Owner.Rebuild(); });
        }

        public string Key { get; private set; }

        public string Text { get; set; }

        public Style Style { get; set; }

        public KeyedList<Item> Items { get; private set; }

        internal UltraListBar Owner { get; set; }
    }
}
