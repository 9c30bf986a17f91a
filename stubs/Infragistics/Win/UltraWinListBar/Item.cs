// Stands in for the control suite's list bar item (Infragistics.Win.UltraWinListBar.Item): a keyed entry with a text,
// a value and an appearance whose image it shows.
namespace Infragistics.Win.UltraWinListBar
{
    public class Item
    {
        private Appearance m_oAppearance = new Appearance();

        public Item(string key)
        {
            Key = key;
            Text = key;
        }

        public string Key { get; private set; }

        public string Text { get; set; }

        public object Value { get; set; }

        public Appearance Appearance
        {
            get { return m_oAppearance; }
            set { m_oAppearance = value; }
        }
    }
}
