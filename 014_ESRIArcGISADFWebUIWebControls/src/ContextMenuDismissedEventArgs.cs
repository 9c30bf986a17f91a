using System;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Event argument for the ContextMenuDismissed event
    /// </summary>
    public class ContextMenuDismissedEventArgs : EventArgs
    {
        /// <summary>
        /// Both fields are set once in the constructor and exposed read-only.
        /// </summary>
        private Control control;
        private string context;

        /// <summary>
        /// Creates an instance of the ContextMenuDismissedEventArgs class
        /// </summary>
        /// <param name="control">
        /// The control whose context menu was dismissed
        /// </param>
        /// <param name="context">
        /// The context of the associated context menu when it was raised
        /// </param>
        public ContextMenuDismissedEventArgs(Control control, string context)
        {
            this.control = control;
            // The context is passed through unchanged so a dismissal can be matched to the raise
            // that opened the menu.
            this.context = context;
        }

        /// <summary>
        /// The control whose context menu was dismissed
        /// </summary>
        public Control Control
        {
            get
            {
                return control;
            }
        }        

        /// <summary>
        /// The context of the associated context menu when it was raised
        /// </summary>
        public string Context
        {
            get
            {
                return context;
            }
        }        
    }
}
