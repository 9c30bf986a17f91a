using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Client;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// One finding of a project validation: its code (ValidationErrorCodes), severity, short and
    /// detailed text, the object it is about and the commands that fix it.
    /// </summary>
    public struct ValidationMessage
    {
        public int Code { get; set; }

        public ValidationStatus Status { get; set; }

        public string Message { get; set; }

        public string DetailedMessage { get; set; }

        public object SourceObject { get; set; }

        public List<RelayUICommand> QuickFixCommands { get; set; }
    }
}
