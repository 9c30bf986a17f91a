using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Dialogs;

namespace ESRI.ArcGIS.Mobile.Client.Extensions.ExtensionManager
{
    /// <summary>
    /// A Page that allows the user to configure the settings of an instance of an extension
    /// </summary>
    internal partial class EditExtensionPropertiesPage : Page
    {
        /// <summary>
        /// The extension to be edited
        /// </summary>
        private Extension m_extension;

        /// <summary>
        /// The type of m_extension
        /// </summary>
        private Type m_type;

        /// <summary>
        /// Collection to add new extensions to.
        /// </summary>
        private IList m_collection;

        /// <summary>
        /// Initializes a new instance of the <see cref="EditExtensionPropertiesPage"/> class.
        /// </summary>
        private EditExtensionPropertiesPage()
            : base()
        {
            // InitializeComponent creates the GroupView, so the fonts can only be set after this
            // call.
            InitializeComponent();
            this.GroupView.Font = new Font("Tahoma", 10.0f, FontStyle.Regular);
            this.GroupView.BoldFont = new Font("Tahoma", 11.0f, FontStyle.Bold);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EditExtensionPropertiesPage"/> class.
        /// </summary>
        /// <param name="extension">The Extensions whose properties should be edited.</param>
        /// <param name="collection">The ExtensionsCollection to add a new Extension to.</param>
        public EditExtensionPropertiesPage(Extension extension, IList collection)
            : this()
        {
            // The extension's runtime type drives the whole page through reflection, so a null
            // extension is rejected here. A null collection is allowed; it only means nothing gets
            // added on confirm.
            if (extension == null)
                throw new ArgumentNullException();
            
            m_extension = extension;
            // The runtime type is used, not the declared one, so properties defined on derived
            // extension classes are included.
            m_type = m_extension.GetType();
            m_collection = collection;
        }

        /// <summary>
        /// Raises the just after the <see cref="E:System.Windows.Forms.Form.Load"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            CreateEditItems();
            // because header items are selectable, and we dont want to select header items
            // force selection of first non header item.
            this.GroupView.SelectFirstItem();
            
            base.OnLoad(e);
        }

        /// <summary>
        /// Creates the edit items.
        /// </summary>
        private void CreateEditItems()
        {
            // Clearing first means a repeat load rebuilds the groups instead of appending
            // duplicates.
            this.GroupView.Groups.Clear();
            
            // GetProperties returns only public properties, so non-public ones never appear even
            // if they carry the configurable attribute.
            System.Reflection.PropertyInfo[] properties = m_type.GetProperties();
            foreach (PropertyInfo pi in properties)
            {
                CreateEditItem(pi);
            }
        }

        /// <summary>
        /// Creates the edit item.
        /// </summary>
        /// <param name="pi">The PropertyInfo.</param>
        private void CreateEditItem(PropertyInfo pi)
        {
            // not configurable, continue
            object[] attributes = pi.GetCustomAttributes(typeof(ConfigurableAttribute), true);
            // Only properties marked with the configurable attribute get a row. Inherited
            // attributes count because the inherit flag is true.
            if (attributes == null || attributes.Length == 0)
            {
                return;
            }

            // get the friendly caption, 
            object[] configAttributes = pi.GetCustomAttributes(typeof(CaptionAttribute), true);
            // The property name is the fallback when no caption attribute is present, and the
            // first caption attribute found wins.
            string title = pi.Name;
            if (configAttributes != null && configAttributes.Length > 0)
            {
                title = ((CaptionAttribute)configAttributes[0]).Caption;
            }

            // create group with 2 items
            Group<PropertyInfo> groupQuestion = new Group<PropertyInfo>(pi);
                        
            TextItem questionItem = new TextItem(title);
            questionItem.Icon = Utility.GetDisclosureIcon();
            questionItem.Selectable = true;
            questionItem.Style = TextItemStyle.Bold;
            groupQuestion.Items.Add(questionItem);
            this.GroupView.Groups.Add(groupQuestion);

            questionItem.Activated += HeaderItemActivated;

            // The property is read with no index arguments, so an indexed property would throw
            // here.
            object currentValue = pi.GetValue(m_extension, null);

            if (currentValue != null)
            {
                string value = currentValue.ToString();
                // Enum values are shown by their caption, not by their raw ToString name.
                if (pi.PropertyType.IsEnum)
                {
                    value = GetEnumValueCaption(pi.PropertyType, currentValue);
                }

                // For a null or empty value no second row is added, so the group has only its
                // header. The activation handler creates the row on demand in that case.
                if (!string.IsNullOrEmpty(value))
                {
                    TextItem progressItem = new TextItem(value);
                    progressItem.Selectable = false;
                    progressItem.Multiline = true;
                    progressItem.Style = TextItemStyle.Normal;
                    groupQuestion.Items.Add(progressItem);
                }
            }
        }

        /// <summary>
        /// Handles the Activated event of the HeaderItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        private void HeaderItemActivated(object sender, EventArgs e)
        {
            TextItem headerItem = (TextItem)sender;
            Group<PropertyInfo> Group = (Group<PropertyInfo>)headerItem.Group;
            PropertyInfo pi = Group.Tag as PropertyInfo;
            // The header is assumed to sit in a group built by CreateEditItem, so the casts and
            // the tag lookup expect a Group of PropertyInfo.
            Type type = pi.PropertyType;
            
            object currentValue = pi.GetValue(m_extension, null);

            // assumption - each group only has two items
            TextItem progressItem;
            // Groups have either one or two items: the header, plus an optional value row at index
            // 1.
            if (Group.Items.Count == 1)
            {
                progressItem = new TextItem();
                progressItem.Selectable = false;
                progressItem.Style = TextItemStyle.Normal;
                progressItem.Multiline = true;
                Group.Items.Add(progressItem);
            }
            else
            {
                progressItem = (TextItem)Group.Items[1];
            }

            // Depending on the current value, show the proper dialog
            // allowing the user to change the value and update the UI
            if(Utility.IsNumeric(type))
            {
                double minValue = double.NaN;
                double maxValue = double.NaN;
                if (type == typeof(byte))
                {
                    minValue = byte.MinValue;
                    maxValue = byte.MaxValue;
                }
                else if (type == typeof(short))
                {
                    minValue = short.MinValue;
                    maxValue = short.MaxValue;
                }
                // Decimal places are offered only for the floating and decimal types; integer
                // types take whole numbers.
                bool useFractionalDigits = type == typeof(double) ||
                                           type == typeof(float) ||
                                           type == typeof(decimal);

                // NaN for both bounds passes no minimum or maximum to the dialog.
                EnterNumericTextDialog ntd = new EnterNumericTextDialog(minValue, maxValue, currentValue, useFractionalDigits);
                ntd.Caption = headerItem.Text;

                DialogResult dr = MobileApplication.Current.ShowDialog(ntd);
                if (dr == DialogResult.OK)
                {
                    // Each numeric type needs its exact boxed type, because reflection's SetValue
                    // does not widen or narrow numbers. The dialog's bounds keep byte and short
                    // values within their range, so Convert does not overflow.
                    if (type == typeof(double))
                    {
                        pi.SetValue(m_extension, ntd.DoubleValue, null);
                    }
                    else if (type == typeof(float))
                    {
                        pi.SetValue(m_extension, Convert.ToSingle(ntd.DoubleValue), null);
                    }
                    else if (type == typeof(decimal))
                    {
                        pi.SetValue(m_extension, Convert.ToDecimal(ntd.DoubleValue), null);
                    }
                    else if (type == typeof(int))
                    {
                        pi.SetValue(m_extension, ntd.IntValue, null);
                    }
                    else if (type == typeof(short))
                    {
                        pi.SetValue(m_extension, Convert.ToInt16(ntd.IntValue), null);
                    }
                    else if (type == typeof(long))
                    {
                        pi.SetValue(m_extension, ntd.LongValue, null);
                    }
                    else if (type == typeof(byte))
                    {
                        pi.SetValue(m_extension, Convert.ToByte(ntd.IntValue), null);
                    }

                    // The value is read back from the property so the row shows what the setter
                    // actually kept.
                    progressItem.Text = pi.GetValue(m_extension, null).ToString();
                }

                ntd.Dispose();
            }
            else if (type == typeof(string))
            {
                EnterTextDialog dialog = new EnterTextDialog(currentValue, true);
                dialog.Caption = headerItem.Text;
                DialogResult dr = MobileApplication.Current.ShowDialog(dialog);
                if (dr == DialogResult.OK)
                {
                    pi.SetValue(m_extension, dialog.StringValue, null);
                    progressItem.Text = dialog.StringValue;
                }
                dialog.Dispose();
            }
            else if (type == typeof(DateTime))
            {
                EnterDateDialog ntd = new EnterDateDialog(currentValue);
                ntd.Caption = headerItem.Text;
                DialogResult dr = MobileApplication.Current.ShowDialog(ntd);
                if (dr == DialogResult.OK)
                {
                    pi.SetValue(m_extension, ntd.DateTimeValue, null);
                    progressItem.Text = ntd.DateTimeValue.ToShortDateString();
                }
                ntd.Dispose();
            }
            else if (type == typeof(bool))
            {
                // This unboxing cast throws if the value is null, which can happen only for a
                // non-bool type; this branch is reached only when the type is exactly bool.
                bool currentBoolValue = (bool)currentValue;
                // A bool needs no dialog: each tap flips the value and updates the row.
                if (currentBoolValue)
                {
                    pi.SetValue(m_extension, false, null);
                    progressItem.Text = false.ToString();
                }
                else if (!currentBoolValue)
                {
                    pi.SetValue(m_extension, true, null);
                    progressItem.Text = true.ToString();
                }
            }
            else if (type.IsEnum)
            {
                ListViewDialog lvd = new ListViewDialog();
                lvd.Title = headerItem.Text;
                // The dialog shows the caption from each pair's Value and returns the enum value
                // from its Key.
                lvd.DisplayMember = "Value";
                lvd.ValueMember = "Key";
                lvd.DataSource = GetEnumFieldsAndNames(type);
                // The first entry is preselected, not the current value.
                lvd.SelectFirstItem();
                DialogResult dr = MobileApplication.Current.ShowDialog(lvd);
                if (dr == DialogResult.OK)
                {
                    pi.SetValue(m_extension, lvd.SelectedValue, null);
                    progressItem.Text = lvd.SelectedText;
                }
                lvd.Dispose();
            }
        }

        /// <summary>
        /// Gets the enum fields and names.
        /// </summary>
        /// <param name="type">The enum type.</param>
        /// <returns>List of the enum fields.</returns>
        private static List<KeyValuePair<object, string>> GetEnumFieldsAndNames(Type type)
        {
            List<KeyValuePair<object, string>> result = new List<KeyValuePair<object, string>>();
            if (!type.IsEnum)
            {
                throw new ArgumentException("Type must be Enum");
            }

            // An enum's only public static fields are its members. The instance field that holds
            // the value is excluded by the IsStatic test.
            FieldInfo[] fields = type.GetFields();
            foreach (FieldInfo fi in fields)
            {
                if (fi.IsPublic &&
                    fi.IsStatic)
                {
                    object[] attributes = fi.GetCustomAttributes(typeof(CaptionAttribute), true);
                    string title = fi.Name;
                    if (attributes != null && attributes.Length > 0)
                    {
                        title = ((CaptionAttribute)attributes[0]).Caption;
                    }

                    // This returns the boxed enum member, ready to pass to SetValue without
                    // conversion.
                    object value = fi.GetValue(null);

                    result.Add(new KeyValuePair<object, string>(value, title));
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the caption of an enum value.
        /// </summary>
        /// <param name="type">The enum type.</param>
        /// <param name="value">The enum value.</param>
        /// <returns>The caption of the value, or its name.</returns>
        private static string GetEnumValueCaption(Type type, object value)
        {
            if (!type.IsEnum)
            {
                throw new ArgumentException("Type must be Enum");
            }

            FieldInfo[] fields = type.GetFields();
            foreach (FieldInfo fi in fields)
            {
                if (fi.IsPublic &&
                    fi.IsStatic)
                {
                    object fieldValue = fi.GetValue(null);
                    // This comparison uses Equals on boxed enums, so it matches only a value of
                    // the same enum type.
                    if (fieldValue.Equals(value))
                    {
                        object[] attributes = fi.GetCustomAttributes(typeof(CaptionAttribute), true);
                        if (attributes != null && attributes.Length > 0)
                        {
                            return ((CaptionAttribute)attributes[0]).Caption;
                        }
                        else
                        {
                            return fi.Name;
                        }
                    }
                }
            }

            // A value matching no member, such as a combined flags value, falls back to its
            // ToString text.
            return value.ToString();
        }

        /// <summary>
        /// Called when the right soft key is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            if (m_collection != null)
            {
                // The extension is added only when the page was given a collection. Confirming
                // therefore inserts a new extension, while an existing one was already edited in
                // place.
                m_collection.Add(m_extension);
            }
            // The transition happens before the dismissed event is raised.
            MobileApplication.Current.Transition(this.BackPage);
            RaisePageDismissed(e);
        }
    }
}
