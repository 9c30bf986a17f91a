/*
 * Event data carrying the project file produced by a finished package download.
 */
using System;

namespace ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices
{
  internal class ProjectDownloadCompletedEventArgs : EventArgs
  {
    public ProjectDownloadCompletedEventArgs(ProjectFile projectFile)
    {
      ProjectFile = projectFile;
    }

    public ProjectFile ProjectFile { get; set; }
  }
}
