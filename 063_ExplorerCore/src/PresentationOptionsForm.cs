using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that sets the options of the presentation: the colour and width of the pen kept in
    /// the settings (as the pen gallery keeps them) and whether the pen draws on the presentation.
    /// </summary>
    internal class PresentationOptionsForm : Globalization.Form
    {
        private readonly ColorPickButton _colorButton = new ColorPickButton(Color.FromArgb(E3Environment.PresentationPenColor));
        private readonly NumericUpDown _widthUpDown = new NumericUpDown() { Minimum = 1, Maximum = 20, Width = 60 };
        private readonly CheckBox _drawCheckBox = new CheckBox() { Text = Properties.Resources.PresentationDrawWithPen, AutoSize = true };

        public PresentationOptionsForm()
        {
            TableLayoutPanel table = DialogLayout.Begin(this, Properties.Resources.PresentationOptions);
            DialogLayout.Add(table, Properties.Resources.PresentationPenColorLabel, _colorButton);
            DialogLayout.Add(table, Properties.Resources.PresentationPenWidthLabel, _widthUpDown);
            DialogLayout.Add(table, "", _drawCheckBox);
            DialogLayout.End(this, table).Click += okButton_Click;

            _widthUpDown.Value = Math.Max(_widthUpDown.Minimum, Math.Min(_widthUpDown.Maximum, E3Environment.PresentationPenLineWidth));
            _drawCheckBox.Checked = AppCore.Current.PresentationManager.PresentationDrawMode;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            E3Environment.PresentationPenColor = _colorButton.Color.ToArgb();
            E3Environment.PresentationPenLineWidth = (int)_widthUpDown.Value;
            AppCore.Current.PresentationManager.PresentationDrawMode = _drawCheckBox.Checked;
        }
    }
}
