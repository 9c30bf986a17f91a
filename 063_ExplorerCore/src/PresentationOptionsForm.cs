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
        private readonly Label _colorSwatch = new Label() { Width = 40, Height = 20, BorderStyle = BorderStyle.FixedSingle };
        private readonly System.Windows.Forms.Button _colorButton = new System.Windows.Forms.Button() { Text = Properties.Resources.PresentationPenColorChoose, AutoSize = true };
        private readonly NumericUpDown _widthUpDown = new NumericUpDown() { Minimum = 1, Maximum = 20, Width = 60 };
        private readonly CheckBox _drawCheckBox = new CheckBox() { Text = Properties.Resources.PresentationDrawWithPen, AutoSize = true };

        public PresentationOptionsForm()
        {
            TableLayoutPanel table = DialogLayout.Begin(this, Properties.Resources.PresentationOptions);
            FlowLayoutPanel color = new FlowLayoutPanel() { AutoSize = true };
            color.Controls.Add(_colorSwatch);
            color.Controls.Add(_colorButton);
            DialogLayout.Add(table, Properties.Resources.PresentationPenColorLabel, color);
            DialogLayout.Add(table, Properties.Resources.PresentationPenWidthLabel, _widthUpDown);
            DialogLayout.Add(table, "", _drawCheckBox);
            DialogLayout.End(this, table).Click += okButton_Click;

            _colorSwatch.BackColor = Color.FromArgb(E3Environment.PresentationPenColor);
            _widthUpDown.Value = Math.Max(_widthUpDown.Minimum, Math.Min(_widthUpDown.Maximum, E3Environment.PresentationPenLineWidth));
            _drawCheckBox.Checked = AppCore.Current.PresentationManager.PresentationDrawMode;
            _colorButton.Click += colorButton_Click;
        }

        private void colorButton_Click(object sender, EventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog() { Color = _colorSwatch.BackColor })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    _colorSwatch.BackColor = dialog.Color;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            E3Environment.PresentationPenColor = _colorSwatch.BackColor.ToArgb();
            E3Environment.PresentationPenLineWidth = (int)_widthUpDown.Value;
            AppCore.Current.PresentationManager.PresentationDrawMode = _drawCheckBox.Checked;
        }
    }
}
