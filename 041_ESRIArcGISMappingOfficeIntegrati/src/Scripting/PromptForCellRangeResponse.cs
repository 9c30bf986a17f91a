/*
 * Plain holder for a status string and a range string; unlike its neighbours it carries no
 * data-contract attributes.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting
{
    public class PromptForCellRangeResponse
    {
        public PromptForCellRangeResponse()
               : base()
        {
        }

        public string status
        {
            get;
            set;
        }

        public string range
        {
            get;
            set;
        }
    }
}
