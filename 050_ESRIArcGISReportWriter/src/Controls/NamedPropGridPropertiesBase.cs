using System.ComponentModel;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
    /// <summary>
    /// Wrapper whose grid properties are <see cref="NamedPropGridProperty"/> entries: each shows a
    /// display name and reads or writes the wrapped object's member of the same underlying name.
    /// </summary>
    [ComVisible(false)]
    internal abstract class NamedPropGridPropertiesBase : DesignerWrapperBase
    {
        /// <summary>
        /// The named property listed under this display name, or null.
        /// </summary>
        protected NamedPropGridProperty FindNamedProperty(string property)
        {
            PropGridProperty pgp;
            if (property == null || !properties.TryGetValue(property, out pgp))
                return null;
            return pgp as NamedPropGridProperty;
        }

        /// <summary>
        /// The named property the grid is editing in this context, or null.
        /// </summary>
        protected NamedPropGridProperty FindNamedProperty(ITypeDescriptorContext context)
        {
            if (context == null || context.PropertyDescriptor == null)
                return null;
            return FindNamedProperty(context.PropertyDescriptor.Name);
        }
    }
}
