using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Client;

namespace RuntimePoC_004
{
    public partial class App : System.Windows.Application
    {
    }
}
