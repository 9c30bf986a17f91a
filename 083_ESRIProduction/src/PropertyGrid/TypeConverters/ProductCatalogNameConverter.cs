using ESRI.Production.Desktop;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ESRI.Production.PropertyGrid.TypeConverters
{
    /// <summary>
    /// Converts product catalog names; the standard values are not exclusive while the entry is not set
    /// </summary>
    [ComVisible(false)]
    public class ProductCatalogNameConverter : ESRI.Production.Desktop.PLTSBaseStringConverter
    {
        public ProductCatalogNameConverter()
        { }

        /// <summary>
        /// Determines whether the specified context is exclusive
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // The null check is redundant because "is" already fails on null, but context itself
            // must not be null.
            if (context.Instance != null && context.Instance is IPCatEntryWrapper)
            {
                IPCatEntryWrapper pc = context.Instance as IPCatEntryWrapper;
                if (null == pc.Entry)
                {
                    return false;
                }
            }

            return base.GetStandardValuesExclusive(context);
        }
    }
}
