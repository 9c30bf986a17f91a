// Written from its callers: the argument editor the workflow manager opens for a custom step.
using System;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.JTX;

namespace ESRI.Reviewer.CustomSteps.Engine
{
    public interface IRevWMXEditor
    {
        void Initialize(IJTXDatabase database, IStringArray expectedArgs);
        int ShowDialog(object[] argsIn, out object[] argsOut);
    }
}
