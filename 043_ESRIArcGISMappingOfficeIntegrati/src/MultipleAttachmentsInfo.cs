// Written from its callers.
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The attachments an attachment provider loaded from a link: their names and URLs.
    /// </summary>
    public class MultipleAttachmentsInfo
    {
        public MultipleAttachmentsInfo()
        {
            Attachments = new List<KeyValuePair<string, string>>();
        }

        public IList<KeyValuePair<string, string>> Attachments { get; private set; }
    }
}
