// Written from its callers: one choice on a CommandListPage.
using System.Windows.Input;
using System.Windows.Media;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// A choice that runs <see cref="Command"/> with <see cref="Value"/> when picked.
    /// </summary>
    public class CommandListPageItem
    {
        /// <summary>
        /// The shorter constructors pass null for the missing description and image, and false for
        /// IsSelected.
        /// </summary>
        public CommandListPageItem(ICommand command, string text, object value)
            : this(command, text, value, null)
        {
        }

        public CommandListPageItem(ICommand command, string text, object value, string description)
            : this(command, text, value, description, null, false)
        {
        }

        public CommandListPageItem(ICommand command, string text, object value, string description, ImageSource imageSource, bool isSelected)
        {
            Command = command;
            Text = text;
            Value = value;
            Description = description;
            ImageSource = imageSource;
            IsSelected = isSelected;
        }

        /// <summary>
        /// Set only at construction, like every property except IsSelected. When the page runs a
        /// pick, Command receives Value as its parameter.
        /// </summary>
        public ICommand Command { get; private set; }

        public string Text { get; private set; }

        public object Value { get; private set; }

        public string Description { get; private set; }

        public ImageSource ImageSource { get; private set; }

        /// <summary>
        /// The only settable property, so the selection mark can change while the item stays in the
        /// list.
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// Returns Text, so a list that shows the item without a display path still shows its text.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}
