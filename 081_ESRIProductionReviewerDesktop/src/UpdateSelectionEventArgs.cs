/*
 * Carries the record a selection change refers to, together with whether Control and Shift were
 * held, so a handler can tell a plain selection from an extended one.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Engine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop
{
    public class UpdateSelectionEventArgs : System.EventArgs
    {
        public RevTableRecord SelectedRecord;
        public bool ControlKey;
        public bool ShiftKey;

        public UpdateSelectionEventArgs(RevTableRecord selectedRecord, bool controlKey, bool shiftKey)
        {
            this.SelectedRecord = selectedRecord;
            this.ControlKey = controlKey;
            this.ShiftKey = shiftKey;
        }
    }
}
