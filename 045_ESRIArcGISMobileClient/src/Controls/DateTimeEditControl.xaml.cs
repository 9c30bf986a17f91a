/*
 * Exposes a date and time as a bindable dependency property, edited through a text box and
 * increment and decrement buttons. A property change runs the callback, which writes the value as
 * text into the text box. Button clicks and loss of focus read the text box's DateTime back into
 * the property, which raises the callback again and rewrites the text.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    public partial class DateTimeEditControl : UserControl
    {
        #region Properties

        public DateTime DateTime
        {
            get
            {
                return (DateTime)GetValue(DateTimeProperty);
            }
            set
            {
                SetValue(DateTimeProperty, value);
            }
        }

        #endregion

        #region Dependency Properties

        /// <summary>
        /// The change callback runs only when the new value differs from the old one, so it handles
        /// changes from both bindings and the handlers below.
        /// </summary>
        public static readonly DependencyProperty DateTimeProperty =
            DependencyProperty.Register("DateTime", typeof(DateTime), typeof(DateTimeEditControl),
            new FrameworkPropertyMetadata(new PropertyChangedCallback(DateTimePropertyChangedCallback)));

        #endregion

        #region Constructor

        public DateTimeEditControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Callbacks

        private static void DateTimePropertyChangedCallback(DependencyObject property,
            DependencyPropertyChangedEventArgs args)
        {
            if (args.NewValue == null)
            {
                return;
            }
            // The cast holds because the property is registered with this control as its owner.
            DateTimeEditControl editor = (DateTimeEditControl)property;
            editor.SetPropertyValue((DateTime)args.NewValue);
        }

        #endregion

        #region Methods

        private void SetPropertyValue(DateTime value)
        {
            // ToString with no format uses the current culture's date and time pattern.
            dateTimeTextBox.Text = value.ToString();
        }
               
        #endregion

        #region Event Handler

        private void IncrementButton_Click(object sender, RoutedEventArgs e)
        {
            // Steps the text box, then copies the new value into the property.
            dateTimeTextBox.IncrementValue();
            DateTime = dateTimeTextBox.DateTime;
        }

        private void DecrementButton_Click(object sender, RoutedEventArgs e)
        {
            dateTimeTextBox.DecrementValue();
            DateTime = dateTimeTextBox.DateTime;
        }

        private void dateTimeTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // When the user leaves the field, the edited value is saved into the property.
            DateTime = dateTimeTextBox.DateTime;
        }

        #endregion
    }
}
