using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer;
using System.Windows.Forms;

namespace ExplorerCore
{
}
