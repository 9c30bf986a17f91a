/*
 * Event payload that carries a single RevTableGroupRecord to handlers, held in a public field that
 * only the constructor sets.
 */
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
    public class GroupRecordEventArgs : System.EventArgs
    {
        public RevTableGroupRecord Record;

        public GroupRecordEventArgs(RevTableGroupRecord groupRecord)
        {
            this.Record = groupRecord;
        }
    }
}
