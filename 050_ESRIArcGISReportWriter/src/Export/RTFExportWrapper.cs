/*
 * Wraps a new ActiveReports RtfExport so that its single EnableShapes setting can be edited as a
 * named property-grid entry.
 */
using System.ComponentModel;

using ESRI.ArcGIS.ReportWriter.Controls;
using ESRI.ArcGIS.ReportWriter.Properties;

using DataDynamics.ActiveReports.Export.Rtf;

namespace ESRI.ArcGIS.ReportWriter.Export
{
    /// <summary>
    /// Unlike the PDF wrappers, this class has no expandable converter and no ToString override,
    /// and it creates its own export instead of taking one in.
    /// </summary>
    class RTFExportWrapper : PropGridPropertiesBase
    {
        private RtfExport rtfExport;

        public RTFExportWrapper()
        {
            rtfExport = new RtfExport();
        }

        [Browsable(false)]
        public RtfExport RtfExport
        {
            get
            {
                return rtfExport;
            }
        }

        /// <summary>
        /// Returns the boxed EnableShapes flag for its resource name and null for any other name.
        /// </summary>
        public override object GetValue(string property)
        {
            if(property == Resources.rtfExportEnableShapes)
            {
                return rtfExport.EnableShapes;
            }
            return null;
        }

        /// <summary>
        /// value must be a boxed bool; anything else throws, and an unknown name returns false.
        /// </summary>
        public override bool SetValue(string property, object value)
        {
            if (property == Resources.rtfExportEnableShapes)
            {
                rtfExport.EnableShapes = (bool)value;
                return true;
            }
            return false;
        }

        protected override void InitializeProperties()
        {
            properties.Clear();

            // Uses the three-argument entry form, so no fourth argument is passed here.
            Add(new PropGridProperty(Resources.rtfExportEnableShapes, rtfExport.EnableShapes.GetType(), rtfExport.EnableShapes));
        }

    }
}
