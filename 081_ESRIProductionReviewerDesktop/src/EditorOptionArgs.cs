using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Engine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    public class EditorOptionArgs : System.EventArgs
    {
        public SaveOption SaveOption;
        public bool ChildWins;   // Option defined by the user in the UI
        public bool ColumnLevel; // Option defined by the user in the UI
        public bool SaveEdits;

        public EditorOptionArgs(SaveOption option, bool childWins, bool columnLevel, bool saveEdits)
        {
            this.SaveOption = option;
            this.ChildWins = childWins;
            this.ColumnLevel = columnLevel;
            this.SaveEdits = saveEdits;
        }
    }
}
