/*
 * Describes a range by name, display name, sheet id, columns, header use and range type, and
 * raises property-change notifications.
 */
using System.ComponentModel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public interface IRange : INotifyPropertyChanged
    {
        ColumnCollection Columns { get; }

        string Name { get; set; }

        string DisplayName { get; set; }

        string EsriSheetId { get; set; }

        bool UseFirstRowAsHeaders { get; set; }

        RangeType Type { get; }
    }
}
