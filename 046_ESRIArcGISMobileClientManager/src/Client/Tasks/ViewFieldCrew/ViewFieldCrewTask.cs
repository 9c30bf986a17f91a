// Written from its callers: the older client's view field crew task (a Task with its own page), whose settings the older document model (Model/Extensions) edits.
using System;
using System.Globalization;
using System.Xml;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew
{
    /// <summary>
    /// Shows the field crew's members on a page, refreshed every RefreshInterval seconds; members
    /// last seen more than ActiveStatusThreshold minutes ago count as inactive. Saved with the
    /// project as the task's XML attributes.
    /// </summary>
    public class ViewFieldCrewTask : Task
    {
        public ViewFieldCrewTask()
        {
            RefreshInterval = 60;
            ActiveStatusThreshold = 30;
            ViewFieldCrewPage = new ViewFieldCrewPage();
        }

        public ViewFieldCrewPage ViewFieldCrewPage { get; private set; }

        public int RefreshInterval { get; set; }

        public int ActiveStatusThreshold { get; set; }

        /// <summary>
        /// Readies the task's page: it gets a view model if it has none, with the task's settings.
        /// </summary>
        public override void Execute()
        {
            if (ViewFieldCrewPage.ViewModel == null)
                ViewFieldCrewPage.ViewModel = new FieldCrewViewModel();
            ViewFieldCrewPage.ViewModel.RefreshInterval = RefreshInterval;
            ViewFieldCrewPage.ViewModel.ActiveStatusThreshold = ActiveStatusThreshold;
        }

        public override void ReadXml(XmlReader reader)
        {
            string value = reader.GetAttribute("refreshInterval");
            if (!string.IsNullOrEmpty(value))
                RefreshInterval = Convert.ToInt32(value, CultureInfo.InvariantCulture);
            value = reader.GetAttribute("activeStatusThreshold");
            if (!string.IsNullOrEmpty(value))
                ActiveStatusThreshold = Convert.ToInt32(value, CultureInfo.InvariantCulture);
            base.ReadXml(reader);
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);
            writer.WriteAttributeString("refreshInterval", RefreshInterval.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("activeStatusThreshold", ActiveStatusThreshold.ToString(CultureInfo.InvariantCulture));
        }
    }
}
