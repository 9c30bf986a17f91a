// Written from its callers.
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>A row of a data layer whose location could not be found: its sheet row, the looked-up value and why.</summary>
    public class LookupErrorRow : LookupError
    {
        public int RowNumber
        {
            get { return Row; }
            set { Row = value; }
        }
    }
}
