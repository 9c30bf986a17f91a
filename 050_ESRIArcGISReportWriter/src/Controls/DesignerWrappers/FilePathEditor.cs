/*
 * Property grid editor that picks a file path through a modal open-file dialog. GetEditStyle
 * copies any OpenFileDialogAttribute found on the edited property into Settings. EditValue then
 * uses that title and filter, so it relies on GetEditStyle having run first for the same property.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using System;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    internal class FilePathEditor : UITypeEditor
    {
        /// <summary>
        /// Starts with the attribute's parameterless defaults; a property without the attribute
        /// leaves the last copied settings in place.
        /// </summary>
        private OpenFileDialogAttribute m_Settings = new OpenFileDialogAttribute();

        public OpenFileDialogAttribute Settings
        {
            get { return m_Settings; }
            set { m_Settings = value; }
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if ((context == null) || (context.Instance == null))
            {
                // Without a context or instance this falls back to the base style, which for
                // UITypeEditor is None, so no edit button is offered.
                return base.GetEditStyle(context);
            }
            PropertyDescriptor desc = context.PropertyDescriptor;
            if ((desc != null) && (desc.Attributes != null))
            {
                OpenFileDialogAttribute attr = (OpenFileDialogAttribute)desc.Attributes[typeof(OpenFileDialogAttribute)];
                if (attr != null)
                {
                    m_Settings = attr;
                }
            }
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if ((context == null) || (context.Instance == null) || (provider == null))
            {
                return value;
            }

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = m_Settings.Title;
            dialog.Filter = m_Settings.Filter;
            dialog.CheckFileExists = true;
            // A non-string value becomes null, so cancelling then returns null, while a string
            // comes back unchanged on cancel; it is preselected only if it names an existing file.
            string path = value as string;
            if (!string.IsNullOrEmpty(path) && File.Exists(path))
            {
                dialog.FileName = path;
            }

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                path = dialog.FileName;
            }
            return path;
        }
    }
}
