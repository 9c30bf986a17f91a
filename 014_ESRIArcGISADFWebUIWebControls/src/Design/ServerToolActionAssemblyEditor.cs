using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Picks the assembly of a toolbar item's server action.
    /// </summary>
    public class ServerToolActionAssemblyEditor : UITypeEditor
    {
        /// <summary>
        /// The assemblies named so far by toolbar items; offered as choices.
        /// </summary>
        internal static System.Collections.Generic.List<string> _assemblies = new System.Collections.Generic.List<string>();

        /// <summary>
        /// The value is picked from a drop-down list.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        /// <summary>
        /// Shows the choices in a list under the property and returns the one picked, or the value unchanged.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService service = provider == null ? null : provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (service == null || context == null)
                return value;
            ListBox list = new ListBox();
            list.BorderStyle = BorderStyle.None;
            foreach (string choice in GetChoices(context))
                list.Items.Add(choice);
            if (value != null)
                list.SelectedItem = value.ToString();
            list.Click += delegate { service.CloseDropDown(); };
            service.DropDownControl(list);
            return list.SelectedItem != null ? list.SelectedItem.ToString() : value;
        }

        /// <summary>
        /// Returns the choices offered.
        /// </summary>
        protected virtual string[] GetChoices(ITypeDescriptorContext context)
        {
            return _assemblies.ToArray();
        }
    }
}
