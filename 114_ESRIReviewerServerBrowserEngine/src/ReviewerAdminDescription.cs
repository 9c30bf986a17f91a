/*
 * Holds one admin description as a type code, a code and its text, filled either from a
 * geodatabase row (as BrowserServiceModule.GetReviewerAdminDescriptions does for each queried row)
 * or from values passed in directly. The properties can only be set inside this class.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ReviewerServer.Framework.Engine;

namespace ESRI.ReviewerServer.Browser.Engine
{
    /// <summary>
    /// POCO for Admin description.
    /// </summary>
    public class ReviewerAdminDescription : IReviewerAdminDescription
    {
        public int descriptionType { get; private set; }
        public string descriptionString { get; private set; }
        public int descriptionCode { get; private set; }

        /// <summary>
        /// Initializes a new instance of the ReviewerAdminDescription class.
        /// </summary>
        /// <param name="adminRow"></param>
        public ReviewerAdminDescription(IRow adminRow)
        {
            for (int i = 0; i < adminRow.Fields.FieldCount; i++)
            {
                // Field names are upper-cased before matching, so a column in any letter case is
                // picked up. Other columns are ignored, and a missing column leaves its property
                // at 0 or null.
                switch (adminRow.Fields.get_Field(i).Name.ToUpper())
                {
                    case "DESCRIPTIONTYPECODE":
                        descriptionType = System.Convert.ToInt32(adminRow.get_Value(i));
                        break;
                    case "DESCRIPTIONSTRING":
                        descriptionString = System.Convert.ToString(adminRow.get_Value(i));
                        break;
                    case "DESCRIPTIONCODE":
                        descriptionCode = System.Convert.ToInt32(adminRow.get_Value(i));
                        break;
                }
            }
        }
        internal ReviewerAdminDescription(int DescriptionType, string DescriptionString, int DescriptionCode)
        {
            this.descriptionType = DescriptionType;
            this.descriptionString = DescriptionString;
            this.descriptionCode = DescriptionCode;
        }
    }
}
