// Written from its callers.
using System;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditor
{
    /// <summary>
    /// Arguments of the progress event an image service raises while rasters are added to it.
    /// </summary>
    public class AddRasterProgressEventArgs : EventArgs
    {
        public double Progress;
        public bool Result;
        public IStatus Status;

        public AddRasterProgressEventArgs(double progress, bool result, IStatus status)
        {
            Progress = progress;
            Result = result;
            Status = status;
        }
    }
}
