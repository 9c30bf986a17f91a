// Written from its callers.
using System.Windows.Media;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// A map as the link-extents window lists it: its id and name, a preview picture and, for a map on a sheet,
    /// the sheet it sits on.
    /// </summary>
    public class MapWindow
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Title { get; set; }

        public string SheetName { get; set; }

        public string esriSheetId { get; set; }

        public ImageSource ImageSource { get; set; }
    }
}
