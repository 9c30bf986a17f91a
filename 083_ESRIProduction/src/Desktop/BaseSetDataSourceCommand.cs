/*
 * Adds an ArcMap command that opens a modal data-source dialog, set up with the application
 * reference and owned by the application window. When the dialog is closed without canceling, the
 * command updates the map document's table of contents and redraws its active view. Any exception
 * in this sequence goes to the shared handler instead of propagating.
 */
using System;

using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Catalog;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Framework;

namespace ESRI.Production.Desktop
{
    [Obsolete("Inherited PLTSBaseMxCommand is obsolete", false)]
    [Guid("4AF9C865-0324-4dda-A611-875F9A519801")]
    [ClassInterface(ClassInterfaceType.None)]
    public class BaseSetDataSourceCommand : PLTSBaseMxCommand
    {
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(System.IntPtr hObject);

        /// <summary>
        /// The parameterless form passes the embedded SetDataSource image name to the base as the
        /// command bitmap.
        /// </summary>
        public BaseSetDataSourceCommand():base("ESRI.Production.Desktop.SetDataSource.png")
        {
        }
        public BaseSetDataSourceCommand(string strBitmapPath):base(strBitmapPath)
        {
        }
        public override void OnClick()
        {
            try
            {
                SetDataSourceDialog dsDialog = new SetDataSourceDialog();
                dsDialog.Initialize(Application as AppRef);
                dsDialog.DoModal(Application.hWnd);
                // A canceled dialog returns early, which skips the contents update and the redraw
                // below.
                if (dsDialog.WasCanceled == true)
                    return;
                (Application.Document as ESRI.ArcGIS.ArcMapUI.IMxDocument).UpdateContents();
                (Application.Document as ESRI.ArcGIS.ArcMapUI.IMxDocument).ActiveView.ContentsChanged();
                (Application.Document as ESRI.ArcGIS.ArcMapUI.IMxDocument).ActiveView.Refresh();
            }
            catch (System.Exception ex)
            {
                PLTSExceptionHandler.HandleException(ex);
            }
        }

    }
}
