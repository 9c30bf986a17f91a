using System.Security;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Escapes text for XML and HTML markup.
    /// </summary>
    internal class XmlHelper
    {
        /// <summary>
        /// Returns the text with &amp;, &lt;, &gt;, quotes and apostrophes escaped; null gives an empty string.
        /// </summary>
        public string Encode(string text)
        {
            if (text == null)
                return string.Empty;
            return SecurityElement.Escape(text);
        }
    }
}
