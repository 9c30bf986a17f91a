/*
 * Provides the XML-serializable configuration, with root element ViewControl, for
 * ExcelMapControlHost, adding EsriSheetId to the generic map control configuration. Loading from a
 * host copies the sheet id after the base load. Both GenerateMapControlHost overloads build the
 * host through the base class and then restore the sheet id, skipping that step when the base
 * returns null.
 */
using System.Xml.Serialization;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Provides a serializable implementation of MapControlConfiguration used for loading and saving configuration
    /// for the ExcelMapControlHost
    /// </summary>
    [XmlRootAttribute("ViewControl")]
    public class ExcelViewControlConfiguration : MapControlConfiguration<ExcelMapControlHost>
    {
        /// <summary>
        /// The 250.5 by 350.25 default matches the fallback size that ControlSiteContainer.GetSize
        /// returns when either stored dimension is below 10.
        /// </summary>
        internal const double DEFAULT_EXCEL_MAP_HEIGHT_IN_POINTS = 250.5;

        internal const double DEFAULT_EXCEL_MAP_WIDTH_IN_POINTS = 350.25;

        /// <summary>
        /// The 50, 50 default matches the fallback that ControlSiteContainer.GetLocation returns
        /// when either stored coordinate is negative.
        /// </summary>
        internal const int DEFAULT_EXCEL_MAP_LEFT_IN_POINTS = 50;

        internal const int DEFAULT_EXCEL_MAP_TOP_IN_POINTS = 50;

        #region Constructors
        public ExcelViewControlConfiguration()
        {
            
        }
        #endregion Constructors

        [XmlElement("EsriSheetId")]
        public string EsriSheetId { get; set; }
        public override void LoadFromMapControlHost(ExcelMapControlHost control)
        {
            // The base state loads first, and the sheet id is then added from the same host.
            base.LoadFromMapControlHost(control);
            this.EsriSheetId = control.EsriSheetId;
        }
        public override ExcelMapControlHost GenerateMapControlHost(WPF.ConfigurationProvider configProvider)
        {
            ExcelMapControlHost host = base.GenerateMapControlHost(configProvider);
            if (host != null)
            {
                host.EsriSheetId = this.EsriSheetId;
            }
            return host;
        }
        public override ExcelMapControlHost GenerateMapControlHost(WPF.MapControl mapControl)
        {
            ExcelMapControlHost host = base.GenerateMapControlHost(mapControl);
            if (host != null)
            {
                host.EsriSheetId = this.EsriSheetId;
            }
            return host;
        }
    }
}
