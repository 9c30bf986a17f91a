// Written from its callers: the page editing an attribute as text.
using System;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Edits <see cref="EditAttributePage.Attribute"/> in a text box; OK writes the text (an
    /// empty text clears the value) and goes back.
    /// </summary>
    public class EditTextAttributePage : EditAttributePage
    {
        private readonly TextBlock _caption = new TextBlock();
        /// <summary>
        /// AcceptsReturn lets Enter add new lines instead of triggering a command.
        /// </summary>
        private readonly TextBox _textBox = new TextBox() { AcceptsReturn = true, TextWrapping = TextWrapping.Wrap };

        public EditTextAttributePage()
        {
            ImageSource = CollectFeaturesTask.LargeImageSource;
            StackPanel panel = new StackPanel();
            panel.Children.Add(_caption);
            panel.Children.Add(_textBox);
            Content = panel;
            Loaded += EditTextAttributePage_Loaded;
        }

        private void EditTextAttributePage_Loaded(object sender, RoutedEventArgs e)
        {
            if (Attribute == null)
                return;
            _caption.Text = Attribute.EditCaption;
            object value = Attribute.Value;
            // Null and DBNull both show as an empty box.
            _textBox.Text = value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value);
            DataColumnFeatureAttribute columnAttribute = Attribute as DataColumnFeatureAttribute;
            // The limit is applied only for a positive MaxLength, because DataColumn uses -1 for
            // no limit.
            if (columnAttribute != null && columnAttribute.Column.MaxLength > 0)
                _textBox.MaxLength = columnAttribute.Column.MaxLength;
            _textBox.Focus();
        }

        protected override void OnOkCommandExecute()
        {
            if (Attribute != null)
                Attribute.Value = _textBox.Text.Length == 0 ? (object)DBNull.Value : _textBox.Text;
            // The base call, which goes back, runs even when there is no attribute to write.
            base.OnOkCommandExecute();
        }
    }
}
