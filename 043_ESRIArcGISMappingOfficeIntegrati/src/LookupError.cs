// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// One row that could not be located: its sheet row (1-based), the value that failed and why.
    /// </summary>
    public class LookupError
    {
        public int Row { get; set; }

        public string Value { get; set; }

        public string Message { get; set; }

        public LookupErrorsViewModel ViewModel { get; set; }
    }
}
