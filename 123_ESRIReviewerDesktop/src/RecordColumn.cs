// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Names of the Reviewer table (REVTABLEMAIN) columns a RevTableRecord is read by.
    /// </summary>
    [ComVisible(false)]
    public static class RecordColumn
    {
        public const string RECORDID = "RECORDID";
        public const string IDENTIFIER = "IDENTIFIER";
        public const string LIFECYCLEPHASE = "LIFECYCLEPHASE";
        public const string LIFECYCLESTATUS = "LIFECYCLESTATUS";
        public const string REVIEWERCATEGORY = "REVIEWERCATEGORY";
        public const string REVIEWERCODE = "REVIEWERCODE";
    }
}
