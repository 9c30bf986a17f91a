// Written from its callers.
using System;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditor
{
    /// <summary>
    /// Arguments of the progress events the service editor's long operations raise: the percentage done,
    /// the text to show, the result so far (0 or less is a failure) and the status of a failure.
    /// </summary>
    public class ProcessProgressEventArgs : EventArgs
    {
        public double ProgressValue;
        public string ProgressText;
        public int Result;
        public IStatus Status;

        public ProcessProgressEventArgs()
        {
        }

        public ProcessProgressEventArgs(double progressValue, string progressText, int result, IStatus status)
        {
            ProgressValue = progressValue;
            ProgressText = progressText;
            Result = result;
            Status = status;
        }
    }
}
