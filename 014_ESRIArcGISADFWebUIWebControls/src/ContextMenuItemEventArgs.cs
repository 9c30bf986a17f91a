using System;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// The ContextMenuItemEventArgs class is used to raise an event when a context menu item is clicked
    /// </summary>
    public class ContextMenuItemEventArgs : EventArgs
    {
        /// <summary>
        /// The three fields are set only by the constructor, so the event data is read-only to
        /// handlers.
        /// </summary>
        private ContextMenuItem item;
        private Control control;
        private string context;

        /// <summary>
        /// Creates an instance of the ContextMenuItemEventArgs class
        /// </summary>
        /// <param name="item">The <see cref="ContextMenuItem"/> that was clicked</param>
        /// <param name="control">The control that displayed the context menu</param>
        /// <param name="context">A string context passed in when setting the context menu item specifying context.  Typically a string representation of the location where user clicked</param>
        public ContextMenuItemEventArgs(ContextMenuItem item, Control control, string context)
        {
            this.item = item;
            this.control = control;
            // The context string is kept as given; it may be null or empty and is never parsed
            // here.
            this.context = context;
        }

        /// <summary>
        /// Gets the context menu item that raised the event
        /// </summary>
        public ContextMenuItem Item
        {
            get
            {
                return item;
            }
        }

        /// <summary>
        /// Gets the control whose context menu was clicked
        /// </summary>
        public Control Control
        {
            get
            {
                return this.control;
            }
        }

        /// <summary>
        /// A JavaScript context string representing the location where user clicked when context menu was raised
        /// </summary>
        public string Context
        {
            // Handlers get back the same context string the menu was raised with, which lets them
            // locate the click.
            get
            {
                return context;
            }
        }
    }
}
