/*
 * Context-menu variant of ISDefProperties. On click it passes the application's recorded context
 * ISDef layer to the base class's layer-taking OnClick overload, and does nothing when that layer
 * is null.
 */
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Utility.CATIDs;

namespace ESRI.ImageServer.ServiceEditorApp
{

#region "Class ContextISDefProperties"

    [Guid("FD118240-1B4A-3606-8013-282968C65FD2")]
    [CLSCompliant(false)]
    public class ContextISDefProperties : ISDefProperties
    {
        public override void OnClick()
        {

            // Exceptions are swallowed here, so a failure shows no message.
            try
            {
                if (General.GetApplication().ContextISDefLayer != null)
                {
                    OnClick(General.GetApplication().ContextISDefLayer);
                }

            }
            catch (Exception ex)
            {
            }
        }
    }
#endregion
}
