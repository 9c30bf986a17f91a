// Written from its callers: the page editing a numeric attribute.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Edits a numeric <see cref="EditAttributePage.Attribute"/>; OK writes the number in the
    /// column's type (an empty text clears the value) and goes back; a text that is no number of
    /// that type, or lies outside the column's range, is refused with a message on the page.
    /// </summary>
    public class EditNumericAttributePage : EditAttributePage
    {
        private readonly TextBlock _caption = new TextBlock();
        /// <summary>
        /// Holds the allowed range text, which is also reused as the error message when a number
        /// falls outside the range.
        /// </summary>
        private readonly TextBlock _tip = new TextBlock();
        private readonly TextBox _textBox = new TextBox();
        private readonly TextBlock _errorText = new TextBlock();

        public EditNumericAttributePage()
        {
            ImageSource = CollectFeaturesTask.LargeImageSource;
            StackPanel panel = new StackPanel();
            panel.Children.Add(_caption);
            panel.Children.Add(_tip);
            panel.Children.Add(_textBox);
            panel.Children.Add(_errorText);
            Content = panel;
            Loaded += EditNumericAttributePage_Loaded;
        }

        /// <summary>
        /// This is null when the attribute is not column-based; the page then parses as double and
        /// skips the range check.
        /// </summary>
        private DataColumnFeatureAttribute ColumnAttribute
        {
            get { return Attribute as DataColumnFeatureAttribute; }
        }

        /// <summary>
        /// Runs on every load, refilling the text and clearing any earlier error. With no attribute
        /// it returns early and leaves the controls as they were.
        /// </summary>
        private void EditNumericAttributePage_Loaded(object sender, RoutedEventArgs e)
        {
            if (Attribute == null)
                return;
            _caption.Text = Attribute.EditCaption;
            _errorText.Text = string.Empty;
            object value = Attribute.Value;
            // The current culture is used here to match the parse on OK, so 3.5 shows as "3,5"
            // under a comma-decimal culture and reads back the same way.
            _textBox.Text = value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
            if (ColumnAttribute != null && ColumnAttribute.RangeValueDomain != null)
                _tip.Text = string.Format(Properties.Resources.EditAttributeNumericRangeFormat, ColumnAttribute.RangeValueDomain.MinimumValue, ColumnAttribute.RangeValueDomain.MaximumValue);
            else
                _tip.Text = string.Empty;
            _textBox.Focus();
        }

        protected override void OnOkCommandExecute()
        {
            if (Attribute == null)
                return;
            // Text of only spaces also counts as empty and stores DBNull.
            if (_textBox.Text.Trim().Length == 0)
            {
                Attribute.Value = DBNull.Value;
                base.OnOkCommandExecute();
                return;
            }

            // The column's own type drives the parse: for an Int32 column "12" gives 12, while
            // "12.5" or "99999999999" throws.
            Type dataType = ColumnAttribute != null ? ColumnAttribute.Column.DataType : typeof(double);
            object number;
            try
            {
                // This one call handles both format and overflow checks, and the catch below turns
                // either failure into a message.
                number = Convert.ChangeType(_textBox.Text.Trim(), dataType, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                // The page stays open and the attribute keeps its old value until a valid number
                // is entered.
                _errorText.Text = Properties.Resources.InvalidValue;
                return;
            }

            if (ColumnAttribute != null && ColumnAttribute.RangeValueDomain != null)
            {
                // The number and both bounds are compared as doubles whatever the column type.
                // With a range of 0 to 100, "150" fails because 150 > 100.
                double value = Convert.ToDouble(number, CultureInfo.InvariantCulture);
                if (value < Convert.ToDouble(ColumnAttribute.RangeValueDomain.MinimumValue, CultureInfo.InvariantCulture) ||
                    value > Convert.ToDouble(ColumnAttribute.RangeValueDomain.MaximumValue, CultureInfo.InvariantCulture))
                {
                    // The tip text is reused as the error, so the user sees the allowed range
                    // again.
                    _errorText.Text = _tip.Text;
                    return;
                }
            }

            // A message left from an earlier failed try is cleared before leaving.
            _errorText.Text = string.Empty;
            Attribute.Value = number;
            // The base call, which goes back, is reached only after the number has parsed and
            // passed the range check.
            base.OnOkCommandExecute();
        }
    }
}
