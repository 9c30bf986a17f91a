// Stands in for the control suite's popup container (Infragistics.Win.Misc.UltraPopupControlContainer): shows
// PopupControl in a WinForms ToolStripDropDown below its owner, raises Opening/Opened around showing it and Closed
// when it goes away; FromControl finds the container of a popup control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraPopupControlContainer : Component, IPopupItemProvider
    {
        private ToolStripDropDown m_oDropDown;
        private static readonly List<WeakReference> s_oContainers = new List<WeakReference>();

        public event EventHandler Closed;

        public event CancelEventHandler Opening;

        public event EventHandler Opened;

        public UltraPopupControlContainer()
        {
            lock (s_oContainers)
                s_oContainers.Add(new WeakReference(this));
        }

        public UltraPopupControlContainer(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>
        /// Size of the popup; an empty size keeps the popup control's own size.
        /// </summary>
        public Size PreferredDropDownSize { get; set; }

        /// <summary>
        /// The container whose popup control is the given control or holds it; null if none.
        /// </summary>
        public static UltraPopupControlContainer FromControl(Control control)
        {
            lock (s_oContainers)
            {
                for (Control c = control; c != null; c = c.Parent)
                    foreach (WeakReference oRef in s_oContainers)
                    {
                        UltraPopupControlContainer oContainer = oRef.Target as UltraPopupControlContainer;
                        if (oContainer != null && oContainer.PopupControl == c)
                            return oContainer;
                    }
            }
            return null;
        }

        public Control PopupControl { get; set; }

        public bool IsDisplayed
        {
            get { return m_oDropDown != null && m_oDropDown.Visible; }
        }

        public void Show(Control owner)
        {
            if (PopupControl == null)
                return;
            CancelEventArgs oOpening = new CancelEventArgs();
            Opening?.Invoke(this, oOpening);
            if (oOpening.Cancel)
                return;
            if (!PreferredDropDownSize.IsEmpty)
                PopupControl.Size = PreferredDropDownSize;
            if (m_oDropDown == null)
            {
                m_oDropDown = new ToolStripDropDown();
                m_oDropDown.Padding = Padding.Empty;
                ToolStripControlHost oHost = new ToolStripControlHost(PopupControl);
                oHost.Margin = Padding.Empty;
                oHost.Padding = Padding.Empty;
                m_oDropDown.Items.Add(oHost);
                m_oDropDown.Closed += delegate { OnClosed(EventArgs.Empty); };
            }
            m_oDropDown.Show(owner, new Point(0, owner.Height));
            Opened?.Invoke(this, EventArgs.Empty);
        }

        public void Close()
        {
            if (m_oDropDown != null && m_oDropDown.Visible)
                m_oDropDown.Close();
        }

        protected virtual void OnClosed(EventArgs e)
        {
            Closed?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_oDropDown != null)
                m_oDropDown.Dispose();
            base.Dispose(disposing);
        }
    }
}
