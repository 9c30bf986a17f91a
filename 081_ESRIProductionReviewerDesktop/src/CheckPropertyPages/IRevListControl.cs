using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    public interface IRevListControl : IRevResourceControl
    {
        string GroupBoxText { get; set; }
        /// <summary>
        /// GetCheckState returns false when the layer cannot be found, leaving eCheckState unset by
        /// contract.
        /// </summary>
        void SetCheckState(IDataLayer LayerItem, CheckState eCheckState);
        bool GetCheckState(IDataLayer LayerItem, out CheckState eCheckState);
        /// <summary>
        /// The tree must be built before check states can be set or read.
        /// </summary>
        void InitializeTree(Type typeOfNode, bool bIncludeGroupLayers);
    }
}
