// Stands in for the engine's record of one tool run (IGeoProcessorResult): the tool name and parameter
// array it was handed, its status and its messages.
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geoprocessing
{
    internal class GeoProcessorResult : IGeoProcessorResult
    {
        internal GeoProcessorResult(string name, IVariantArray values, esriJobStatus status)
        {
            Name = name;
            Values = values;
            Status = status;
            Messages = new GPMessageList();
        }

        internal string Name { get; private set; }
        internal IVariantArray Values { get; private set; }
        internal GPMessageList Messages { get; private set; }

        public esriJobStatus Status { get; internal set; }

        public int MaxSeverity
        {
            get { return (int)Messages.MaxSeverity; }
        }

        public int MessageCount
        {
            get { return Messages.Items.Count; }
        }

        public int GetSeverity(int Index)
        {
            return (int)Messages.Items[Index].Severity;
        }
    }
}
