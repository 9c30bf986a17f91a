/*
 * Carries paging, sorting and field-selection settings for a results query; ReturnFieldsContains
 * decides whether a given field is written to each output record.
 */
namespace ESRI.ReviewerServer.Browser.Server
{
    using System;
    using System.Linq;

    /// <summary>
    /// A container holding parameters for rest operation queries
    /// </summary>
    internal class QueryParameters
    {
        public int PageSize = 100;
        public int PageNumber = 0;
        public string SortBy = null;
        public bool SortDescending;
        public string[] ReturnFields;

        public bool ReturnFieldsContains(string fieldName)
        {
            // With no return fields requested, only recordid passes, matched case-insensitively.
            if (ReturnFields == null)
            {
                if (fieldName.Equals("recordid", StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (ReturnFields.Contains("*"))
            {
                return true;
            }
            else
            {
                // ParseJsonQueryParameters stores entries upper-cased, so the name is upper-cased
                // to match.
                return ReturnFields.Contains(fieldName.ToUpperInvariant());
            }
        }
    }
}
