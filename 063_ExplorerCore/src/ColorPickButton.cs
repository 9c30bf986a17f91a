using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// A button of the property forms and pages that shows a colour and lets the user choose
    /// another one.
    /// </summary>
    internal class ColorPickButton : System.Windows.Forms.Button
    {
        private Color _color;

        public ColorPickButton(Color color)
        {
            Text = Properties.Resources.ChangeColor;
            AutoSize = true;
            UseVisualStyleBackColor = false;
            Color = color;
        }

        /// <summary>
        /// Raised when the user has chosen a colour.
        /// </summary>
        public event EventHandler ColorChanged;

        public Color Color
        {
            get { return _color; }
            set
            {
                _color = value;
                BackColor = value.IsEmpty ? SystemColors.Control : Color.FromArgb(value.R, value.G, value.B);
                ForeColor = BackColor.GetBrightness() < 0.5f ? Color.White : Color.Black;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (ColorDialog dialog = new ColorDialog() { Color = BackColor, FullOpen = true })
            {
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
                    return;
                Color = dialog.Color;
                if (ColorChanged != null)
                    ColorChanged(this, EventArgs.Empty);
            }
        }
    }
}
