/*
 * Backs a drop-down check list for semicolon-separated string properties. EditValue asks the
 * provider for the editor service and fills a CheckedListBox from
 * PropertyGridStringConverter.GetChoices for the property's name plus the entries SplitList finds
 * in the current value. It shows the list and returns JoinChecked's string as the new value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ESRI.ArcGIS.MosaicDatasetUI
{
    /// <summary>
    /// Drop-down check list for the semicolon-separated list properties of
    /// MosaicPropertyPageItems. The items are the known choices for the property plus every entry
    /// already in the value; the checked items are written back as one string.
    /// </summary>
    public class PropertyGridChkListBoxEditor : UITypeEditor
    {
        private const char C_SEPARATOR = ';';

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService editorService = null;
            if (provider != null)
                editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            // Without an editor service (for example a null provider), no list is shown and the
            // value comes back unchanged.
            if (editorService == null)
                return value;

            CheckedListBox listBox = new CheckedListBox();
            listBox.CheckOnClick = true;
            // With no descriptor the name is empty, so GetChoices returns no choices and the list
            // holds only the current entries.
            string propertyName = (context != null && context.PropertyDescriptor != null) ? context.PropertyDescriptor.Name : "";
            FillList(listBox, PropertyGridStringConverter.GetChoices(propertyName), value as string);

            // Blocks until the drop-down closes, so the checks are read only after the user is
            // done.
            editorService.DropDownControl(listBox);

            return JoinChecked(listBox);
        }

        internal static void FillList(CheckedListBox listBox, string[] choices, string value)
        {
            // Example: choices {A, B} and value "B; C;B" give [B, C], so the list is A unchecked,
            // B checked, then C checked; known choices come first and extra entries follow in
            // value order.
            List<string> selected = SplitList(value);
            foreach (string choice in choices)
                listBox.Items.Add(choice, selected.Contains(choice));
            foreach (string item in selected)
                if (!listBox.Items.Contains(item))
                    listBox.Items.Add(item, true);
        }

        /// <summary>
        /// Trims each part and drops empty parts and exact (case-sensitive) duplicates; null or
        /// empty input gives an empty list.
        /// </summary>
        internal static List<string> SplitList(string value)
        {
            List<string> items = new List<string>();
            if (string.IsNullOrEmpty(value))
                return items;
            foreach (string part in value.Split(C_SEPARATOR))
            {
                string item = part.Trim();
                if (item.Length > 0 && !items.Contains(item))
                    items.Add(item);
            }
            return items;
        }

        internal static string JoinChecked(CheckedListBox listBox)
        {
            List<string> items = new List<string>();
            foreach (object item in listBox.CheckedItems)
                items.Add(item.ToString());
            // Joins without spaces, in list order rather than the original order, so the example
            // above becomes "B;C"; with nothing checked the result is an empty string.
            return string.Join(C_SEPARATOR.ToString(), items.ToArray());
        }
    }
}
