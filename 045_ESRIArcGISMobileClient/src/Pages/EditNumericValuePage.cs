// Written from its callers: the page on which a settings page lets the user type a number.
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Shows <see cref="DoubleValue"/> for editing; OK raises <see cref="ClickSave"/> once the text
    /// passes every rule in <see cref="ValidationRules"/>, Cancel raises <see cref="ClickCancel"/>.
    /// </summary>
    public class EditNumericValuePage : MobileApplicationPage
    {
        /// <summary>
        /// Builds a page with a text box above an error line and lets a caller edit a number.
        /// DoubleValue formats and parses the text in the current UI culture. OK first runs each
        /// rule in ValidationRules on the raw text and stops at the first failure, showing its
        /// error content. It then requires the text to parse as a double, and only then clears the
        /// error and raises ClickSave. Cancel raises ClickCancel. Neither command navigates, so
        /// subscribers decide what comes next.
        /// </summary>
        private readonly Collection<ValidationRule> _validationRules = new Collection<ValidationRule>();
        private readonly TextBox _textBox = new TextBox();
        private readonly TextBlock _errorText = new TextBlock();

        public EditNumericValuePage()
        {
            StackPanel panel = new StackPanel();
            panel.Children.Add(_textBox);
            panel.Children.Add(_errorText);
            Content = panel;
            BackCommands.Add(CancelCommand);
            ForwardCommands.Add(OkCommand);
        }

        public event EventHandler ClickSave;

        public event EventHandler ClickCancel;

        public Collection<ValidationRule> ValidationRules
        {
            get { return _validationRules; }
        }

        public double DoubleValue
        {
            get
            {
                double value;
                // Empty or unparsable text reads as 0, so a value of 0 does not show the text was
                // valid. OK's own parse check is what rejects such text.
                return double.TryParse(_textBox.Text, NumberStyles.Float, CultureInfo.CurrentUICulture, out value) ? value : 0;
            }
            set { _textBox.Text = value.ToString(CultureInfo.CurrentUICulture); }
        }

        protected override void OnOkCommandExecute()
        {
            foreach (ValidationRule rule in _validationRules)
            {
                // Rules receive the raw text, not the parsed number, and run in the order they
                // were added.
                ValidationResult result = rule.Validate(_textBox.Text, CultureInfo.CurrentUICulture);
                if (!result.IsValid)
                {
                    _errorText.Text = Convert.ToString(result.ErrorContent, CultureInfo.CurrentUICulture);
                    return;
                }
            }
            double value;
            // This check runs even when no rules are set, so text such as "abc" is still rejected
            // after every rule has passed.
            if (!double.TryParse(_textBox.Text, NumberStyles.Float, CultureInfo.CurrentUICulture, out value))
            {
                _errorText.Text = Properties.Resources.InvalidValue;
                return;
            }
            _errorText.Text = string.Empty;
            EventHandler handler = ClickSave;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        protected override void OnCancelCommandExecute()
        {
            EventHandler handler = ClickCancel;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
