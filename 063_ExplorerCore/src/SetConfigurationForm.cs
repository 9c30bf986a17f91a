using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that chooses the application configuration to start with.
    /// </summary>
    internal class SetConfigurationForm : Globalization.Form
    {
        public SetConfigurationForm()
        {
        }
    }
}
