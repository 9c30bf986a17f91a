// Stand-in for the Compact Framework forms library (Microsoft.WindowsCE.Forms): InputPanel, the
// soft keyboard. A desktop has none; the panel keeps its Enabled state and reports changes.
using System;
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        private bool _enabled;

        public event EventHandler EnabledChanged;

        public InputPanel()
        {
        }

        public InputPanel(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value)
                    return;
                _enabled = value;
                EventHandler handler = EnabledChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }
    }
}
