using System.Windows;

namespace Esri.ArcGISRuntime.UI
{
}
