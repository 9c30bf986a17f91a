/*
 * Property grid converter that shows Boolean workspace privileges as text: false maps to "Read
 * only" and true to "Read/Write". For properties whose name contains "CKB", a not-set message is
 * shown instead when the edited object's CKB workspace is null. Other values and targets go to the
 * base converter.
 */
using System;
using System.ComponentModel;

using ESRI.Production.Desktop;
using System.Runtime.InteropServices;
namespace ESRI.Production.PropertyGrid.TypeConverters
{
    [ComVisible(false)]
    public class ProductionWorkspacePrivilegesConverter
        : PLTSBaseStringConverter
    {
        private string[] m_strPrivileges;

        public ProductionWorkspacePrivilegesConverter()
        {
            // Ordered so that Convert.ToInt32(false) = 0 and Convert.ToInt32(true) = 1 index the
            // matching label.
            m_strPrivileges = new string[] { "Read only", "Read/Write" };
        }

        public override bool CanConvertTo(
            ITypeDescriptorContext context,
            Type destinationType)
        {

            // Return true if we are converting to a string type.
            if (destinationType == typeof(String))
            {
                return true;
            }

            // Otherwise pass to base class.
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(
            ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture,
            object value,
            Type destinationType)
        {
            if ((value is Boolean)
                && (destinationType == typeof(string)))
            {
                // The name check picks out CKB privilege properties. Their edited object is cast
                // to ProductionProperties to test the workspace.
                if (context.PropertyDescriptor.Name.Contains("CKB"))
                {
                    if (null == (context.Instance as ProductionProperties).CKBWorkspace)
                    {
                        // Return a null reference text.
                        return ProductionSolutionInternalDesktop.WorkspaceNotSet;
                    }
                }
                // For example, true becomes 1 and selects "Read/Write".
                return m_strPrivileges[Convert.ToInt32(value)];

            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
