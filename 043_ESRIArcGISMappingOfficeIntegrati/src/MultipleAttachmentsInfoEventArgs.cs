// Written from its callers.
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The attachments loaded for a link.
    /// </summary>
    public class MultipleAttachmentsInfoEventArgs : EventArgs
    {
        public MultipleAttachmentsInfo Info { get; set; }

        public object UserState { get; set; }
    }
}
