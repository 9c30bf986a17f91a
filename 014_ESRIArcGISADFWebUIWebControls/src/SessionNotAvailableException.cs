namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// An application exception type that signifies the session containing the required information is no longer available
    /// </summary>
    public class SessionNotAvailableException : System.Exception
    {
        /// <summary>
        /// Initializes an empty SessionNotAvailableException
        /// </summary>
        public SessionNotAvailableException() : base()
        {
            // just inherit the base constructor
        }

        /// <summary>
        /// Overrides the base Message property to return a localized instance.
        /// </summary>
        public override string Message
        {
            get
            {
                // The message always comes from the string resource, so it follows the current
                // culture.
                return ResourceUtility.GetStringResource("SessionNotAvailableException");
            }
        }
    }
}
