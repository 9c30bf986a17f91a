using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// An entry of a MenuDialog: its text is shown on the menu button, and Click is raised
    /// when the user chooses it.
    /// </summary>
    public class MenuDialogItem
    {
        private string m_text;

        public MenuDialogItem(string text)
        {
            m_text = text;
        }

        public event EventHandler Click;

        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        public void RaiseOnClickEvent(EventArgs e)
        {
            if (Click != null)
                Click(this, e);
        }

        public override string ToString()
        {
            return m_text;
        }
    }
}
