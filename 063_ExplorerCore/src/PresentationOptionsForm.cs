using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that sets the options of the presentation.
    /// </summary>
    internal class PresentationOptionsForm : Globalization.Form
    {
        public PresentationOptionsForm()
        {
        }
    }
}
