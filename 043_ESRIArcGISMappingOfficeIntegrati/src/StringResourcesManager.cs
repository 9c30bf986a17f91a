/*
 * Supplies the base string lookup with this assembly and the resource file name, so keyed lookups
 * read localized text from that file.
 */
using System.Reflection;
using System.Resources;
using System.Windows;
using System.Windows.Markup;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class StringResourcesManager : StringResourcesManagerBase
    {
        public override Assembly Assembly { get { return typeof(StringResourcesManager).Assembly; } }

        public override string ResourceFileName { get { return "ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings"; } }
    }
}
