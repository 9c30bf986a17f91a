// Stands in for the control suite's expandable group box (Infragistics.Win.Misc.UltraExpandableGroupBox): a
// WinForms GroupBox whose header click collapses it to the header or expands it to ExpandedSize.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraExpandableGroupBox : GroupBox, ISupportInitialize
    {
        private const int HeaderHeight = 20;

        private bool m_blnExpanded = true;
        private Size m_oExpandedSize = Size.Empty;
        private bool m_blnInitializing;

        public event EventHandler ExpandedStateChanged;

        public GroupBoxBorderStyle BorderStyle { get; set; } = GroupBoxBorderStyle.Default;

        public UIElementBorderStyle HeaderBorderStyle { get; set; } = UIElementBorderStyle.Default;

        public Appearance HeaderCollapsedAppearance { get; set; }

        public Appearance HeaderExpandedAppearance { get; set; }

        public bool SupportThemes { get; set; } = true;

        public bool WrapText { get; set; } = true;

        /// <summary>
        /// Changing it resizes the box (outside BeginInit/EndInit) and raises ExpandedStateChanged.
        /// </summary>
        public bool Expanded
        {
            get { return m_blnExpanded; }
            set
            {
                if (m_blnExpanded == value)
                    return;
                m_blnExpanded = value;
                if (!m_blnInitializing)
                {
                    ApplyExpandedState();
                    OnExpandedStateChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The size the box takes while expanded; empty means its size when first collapsed.
        /// </summary>
        public Size ExpandedSize
        {
            get { return m_oExpandedSize.IsEmpty ? Size : m_oExpandedSize; }
            set
            {
                m_oExpandedSize = value;
                if (!m_blnInitializing && m_blnExpanded)
                    Size = value;
            }
        }

        public void BeginInit()
        {
            m_blnInitializing = true;
        }

        public void EndInit()
        {
            m_blnInitializing = false;
            ApplyExpandedState();
        }

        protected virtual void OnExpandedStateChanged(EventArgs e)
        {
            ExpandedStateChanged?.Invoke(this, e);
        }

        /// <summary>
        /// A click on the header toggles the box.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && e.Y < HeaderHeight)
                Expanded = !Expanded;
        }

        private void ApplyExpandedState()
        {
            if (m_blnExpanded)
            {
                if (!m_oExpandedSize.IsEmpty)
                    Size = m_oExpandedSize;
            }
            else
            {
                if (m_oExpandedSize.IsEmpty)
                    m_oExpandedSize = Size;
                Height = HeaderHeight;
            }
            foreach (Control oChild in Controls)
                oChild.Visible = m_blnExpanded;
        }
    }
}
