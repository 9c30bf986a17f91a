/*
 * Describes one map tip field: its name, display alias, an optional value converter and a string
 * format, with no behaviour of its own.
 */
using System.Windows.Data;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class MapTipField
    {
        public string Name
        {
            get;
            set;
        }

        public string Alias
        {
            get;
            set;
        }

        public IValueConverter FormatConverter
        {
            get;
            set;
        }

        public string StringFormat
        {
            get;
            set;
        }
    }
}
