// Stands in for the workflow manager's IJTXCustomStep interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXCustomStep
    {
        string ArgumentDescriptions { get; }
        int Execute(int JobID, int StepID, ref object[] argv, ref IJTXCustomStepFeedback ipFeedback);
        object[] InvokeEditor(int hWndParent, object[] argsIn);
        void OnCreate(IJTXDatabase ipDatabase);
        bool ValidateArguments(ref object[] argv);
    }
}
