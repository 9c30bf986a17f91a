/*
 * A string converter base that marks its standard values as exclusive, so a property grid offers
 * only the listed values and no free text.
 */
using System.ComponentModel;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class PLTSBaseStringConverter : StringConverter
    {
        public override bool
            GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}
