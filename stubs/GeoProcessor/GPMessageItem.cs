// Stands in for one engine message (IGPMessage): its severity, text and code.
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    internal class GPMessageItem : IGPMessage
    {
        internal GPMessageItem(esriGPMessageSeverity severity, int errorCode, string description)
        {
            Severity = severity;
            ErrorCode = errorCode;
            Description = description ?? "";
        }

        internal esriGPMessageSeverity Severity { get; private set; }
        internal int ErrorCode { get; private set; }
        internal string Description { get; private set; }

        string IGPMessage.Description
        {
            get { return Description; }
            set { Description = value ?? ""; }
        }

        public bool IsInformational() { return Severity == esriGPMessageSeverity.esriGPMessageSeverityInformative; }
        public bool IsWarning() { return Severity == esriGPMessageSeverity.esriGPMessageSeverityWarning; }
        public bool IsError() { return Severity == esriGPMessageSeverity.esriGPMessageSeverityError; }
        public bool IsAbort() { return Severity == esriGPMessageSeverity.esriGPMessageSeverityAbort; }
    }
}
