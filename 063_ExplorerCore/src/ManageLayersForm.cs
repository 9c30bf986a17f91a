using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that manages the layer files in the user's layer folders.
    /// </summary>
    internal class ManageLayersForm : Globalization.Form
    {
        public ManageLayersForm()
        {
        }
    }
}
