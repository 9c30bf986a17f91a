/*
 * Lets the user edit one date attribute of a feature. When the page is initialized, the virtual
 * keyboard is tied to the date editor. On load, the page focuses the editor, copies the
 * attribute's value into CurrentValue and, if the attribute has a range domain, shows its bounds
 * as a tip. OK writes the edited date back to the attribute before the base OK handling runs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Interaction logic for EditDateAttributePage.xaml
    /// </summary>
    public partial class EditDateAttributePage : EditAttributePage
    {
        /// <summary>
        /// Backing dependency property for Tip, so the page's XAML can bind to the text that Loaded
        /// sets or clears.
        /// </summary>
        public static readonly DependencyProperty TipProperty = DependencyProperty.Register("Tip", typeof(string), typeof(EditDateAttributePage));

        /// <summary>
        /// Initializes a new instance of the EditDateAttributePage class.
        /// </summary>
        public EditDateAttributePage()
        {
            // Required to initialize variables.
            InitializeComponent();

            ImageSource = CollectFeaturesTask.LargeImageSource;
        }

        public string Tip
        {
            get { return (string)GetValue(TipProperty); }
            set { SetValue(TipProperty, value); }
        }

        private void theControl_Initialized(object sender, EventArgs e)
        {
            // Typing on the on-screen keyboard goes to the date editor; this is set once, when the
            // page is initialized.
            this._virtualKeyboard.InputControl = this._dateTimeEdit;
        }

        private void theControl_Loaded(object sender, RoutedEventArgs e)
        {
            this._dateTimeEdit.Focus();
            if (Attribute != null)
            {
                // Only a DataColumnFeatureAttribute supplies the value and range domain; any other
                // attribute type leaves CurrentValue and Tip unchanged.
                DataColumnFeatureAttribute dataColumnFeatureAttribute = this.Attribute as DataColumnFeatureAttribute;
                if (dataColumnFeatureAttribute != null)
                {
                    this.CurrentValue = dataColumnFeatureAttribute.Value;
                    if (dataColumnFeatureAttribute.RangeValueDomain != null)
                        this.Tip = string.Format(Properties.Resources.EditAttributeNumericRangeFormat, dataColumnFeatureAttribute.RangeValueDomain.MinimumValue, dataColumnFeatureAttribute.RangeValueDomain.MaximumValue);
                }
            }
            else
                this.Tip = null;
        }

        private void CurrentDateTimeButton_Click(object sender, RoutedEventArgs e)
        {
            this._dateTimeEdit.DateTime = DateTime.Now;
        }

        protected override void OnOkCommandExecute()
        {
            // A DateTime of zero ticks is the default DateTime value, so it is stored as DBNull
            // and the field is cleared instead of holding that date; the base call comes last so
            // it runs after Attribute.Value is updated.
            if (this._dateTimeEdit.DateTime.Ticks == 0)
                this.Attribute.Value = DBNull.Value;
            else
                this.Attribute.Value = this._dateTimeEdit.DateTime;

            base.OnOkCommandExecute();
        }
    }
}
