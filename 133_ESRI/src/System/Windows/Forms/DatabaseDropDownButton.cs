/*
 * Empty class with only a parameterless constructor; it holds no state.
 */
using System.Windows.Forms;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.esriSystem;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;

namespace System.Windows.Forms
{
    class DatabaseDropDownButton
    {
        public DatabaseDropDownButton()
        {
        }
    }
}
