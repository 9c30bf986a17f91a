using System.ComponentModel;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Because it extends ICustomSerialization, every range writes itself to XML and raises change
    /// notifications for bound views.
    /// </summary>
    public interface IRange : ICustomSerialization, INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the extra data columns associated with the range
        /// </summary>
        ColumnCollection Columns { get; }

        /// <summary>
        /// Gets or sets the name of this range.
        /// </summary>
        string Name { get; set;}

        /// <summary>
        /// Gets or sets the display name of this range.
        /// </summary>
        /// <value>The display name.</value>
        string DisplayName { get; set; }
        
        /// <summary>
        /// Gets or sets the sheet Id.
        /// </summary>
        /// <value>The sheet Id.</value>
        string EsriSheetId  { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use the first row of data as field headers (column names).
        /// </summary>
        bool UseFirstRowAsHeaders   { get; set; }
        
        /// <summary>
        /// Gets the type of this range.
        /// </summary>
        RangeType Type { get; }
    }
}
