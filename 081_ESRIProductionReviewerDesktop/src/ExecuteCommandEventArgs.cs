/*
 * Event payload that pairs a ViewCommand with an untyped value, so one event signature can carry
 * any command.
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
    public class ExecuteCommandEventArgs : System.EventArgs
    {
        public ViewCommand Command;
        /// <summary>
        /// Typed as object, so its meaning depends on Command and a handler has to cast it.
        /// </summary>
        public object Value;

        public ExecuteCommandEventArgs(ViewCommand _command, object _value)
        {
            Command = _command;
            Value = _value;
        }
    }
}
