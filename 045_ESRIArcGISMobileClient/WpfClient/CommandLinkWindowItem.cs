namespace ESRI.ArcGIS.Mobile.Client.Windows
{
    /// <summary>
    /// One choice of a CommandLinkWindow: a title and a note explaining it.
    /// </summary>
    public class CommandLinkWindowItem
    {
        public CommandLinkWindowItem(string title, string note)
        {
            Title = title;
            Note = note;
        }

        public string Title { get; private set; }

        public string Note { get; private set; }
    }
}
