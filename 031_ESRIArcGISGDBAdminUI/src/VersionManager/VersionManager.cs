using System.Windows.Forms.Integration;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows;

namespace ESRI.ArcGIS.GDBAdminUI.VersionManager
{
	#region GUID/ClassInterface Comment
	// THIS INTERFACE HAS TO HAVE THE SAME GUID AS ORIGINAL VERSION MANAGER COMPONENT
	// (fb895240-121e-11d3-80ba-0080c7625171), SO THAT AN APPLICATION DOESN'T NEED 
	// TO CHANGE THE CODE FOR ONE COMPONENT OR THE OTHER
	#endregion
	[Guid("fb895240-121e-11d3-80ba-0080c7625171")]
	[ClassInterface( ClassInterfaceType.None )]
	[ProgId( "ESRI.ArcGIS.GeodatabaseUI.VersionManager" )]
	[ComVisible( true )]
	[ComSourceInterfaces( typeof( ESRI.ArcGIS.GeoDatabaseUI.IVersionManagerEvents ) )]
	public class VersionManager : ESRI.ArcGIS.GeoDatabaseUI.IVersionManager
	{
		/// <summary>
		/// Ignores the modal contract's own UI and opens the admin window's versions view for the
		/// workspace.
		/// </summary>
		public void DoModal( IVersionedWorkspace vw )
		{
			var gdbFactory = new AdminWindow.GdbAdminWindowFactory();
			gdbFactory.ShowVersions(vw);
		}
	}
}
