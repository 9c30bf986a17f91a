/*
 * Context-menu variant of ServiceTable. It forwards the application's context ISDef layer to the
 * base class's layer-taking OnClick overload and skips the call when no context layer is set.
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

    #region "Class ContextServiceTable"

    [Guid("B2531707-9DC2-34B4-8F83-E2249158CE3C")]
	[CLSCompliant(false)]
	public class ContextServiceTable : ServiceTable
	{
		
        public override void OnClick()
        {
			
			// Any exception is swallowed silently.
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
