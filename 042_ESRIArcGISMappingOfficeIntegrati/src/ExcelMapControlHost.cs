/*
 * Hosts a map control on an Excel worksheet surface and carries the sheet id that ties it to its
 * sheet. GetConfiguration captures the host's state in an ExcelViewControlConfiguration and
 * returns it as XML. DisposeHost reads the ControlSite's name and parent worksheet before the base
 * disposal runs. When deleteHost is true, it then deletes the site and removes the worksheet OLE
 * object with the same name.
 */
using System;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class ExcelMapControlHost : MapControlHost
    {
        public String EsriSheetId { get; set; }
        public int WorkbookHashCode { get; set; }
        /// <summary>
        /// Create a new instance of the ExcelMapControlHost
        /// </summary>
        public ExcelMapControlHost()
            : base()
        {
            this.OnDocumentSurface = true;
        }
        /// <summary>
        /// Returns the XML Configuration for the View Control
        /// </summary>
        public override string GetConfiguration()
        {
            // LoadFromMapControlHost copies the host state, including EsriSheetId, into the
            // snapshot before it is serialized.
            ExcelViewControlConfiguration config = new ExcelViewControlConfiguration();
            config.LoadFromMapControlHost(this);
            return XmlUtility.Serialize<ExcelViewControlConfiguration>(config);
        }

        /// <summary>
        /// Dispose the control
        /// </summary>
        public override void DisposeHost(bool deleteMap = true, bool deleteHost = true, bool releaseLayerResources = false)
        {

            // This is a hard cast, so a container that is not a ControlSite throws here before any
            // disposal takes place.
            Microsoft.Office.Tools.Excel.ControlSite site = (Microsoft.Office.Tools.Excel.ControlSite)this.ViewControlContainer.Container;
            String name = null;
            Microsoft.Office.Interop.Excel.Worksheet parent = null;
            // A failure while reading the name or the parent is swallowed and leaves the value
            // null, which later skips the OLE object search.
            try
            {
                name = site.Name;
                parent = site.Parent as Microsoft.Office.Interop.Excel.Worksheet;
                
            }
            catch {}
            base.DisposeHost(deleteMap, deleteHost, releaseLayerResources);
            if (deleteHost)
            {
                if (site != null)
                {
                    site.Delete();
                }

                try
                {
                   
                    
                    // The OLE objects are walked late-bound, and only the first one whose Name
                    // matches is deleted. Any exception is swallowed so that disposal still
                    // completes.
                    if (parent != null && name != null)
                    {
                        dynamic oleObjects = parent.OLEObjects();
                        foreach (dynamic item in oleObjects)
                        {
                            if (item.Name == name)
                            {
                                item.Delete();
                                break;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }
    }
}
