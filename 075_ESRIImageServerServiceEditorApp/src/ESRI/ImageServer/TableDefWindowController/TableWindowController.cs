// Stands in for the table window controller of the maker's library, which is not here: it keeps the
// application, layer and table properties definition (TPD) it is given; laying the definition on the
// desktop application's table window is that library's work, so UpdateTablewindow reports that and fails.
using System;
using System.Xml;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.TableDefWindowController
{
    public class TableWindowController : PropertyStatusSupport
    {
        private IApplication myApp;
        private ILayer myLayer;
        private XmlNode myTPD;

        /// <summary>
        /// The XPath of the table properties definition inside the file SetTPD reads.
        /// </summary>
        public string SetTPDefXPath;

        public bool SetApp(IApplication app)
        {
            myApp = app;
            return app != null;
        }

        public bool SetLayer(ILayer layer)
        {
            myLayer = layer;
            return layer != null;
        }

        public bool SetTPD(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            myTPD = string.IsNullOrEmpty(SetTPDefXPath) ? doc.DocumentElement : doc.SelectSingleNode(SetTPDefXPath);
            return myTPD != null;
        }

        public bool UpdateTablewindow()
        {
            Status.Clear(GetType().ToString() + ".UpdateTablewindow");
            Status.Append(0, "The table window controller is not available.", GetType().ToString() + ".UpdateTablewindow", "");
            return false;
        }
    }
}
