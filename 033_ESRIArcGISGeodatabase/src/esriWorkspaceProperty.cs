// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Workspace properties read through IWorkspaceProperties, passed as the int property type.
	/// </summary>
	[Guid("e29340fe-6126-4832-adef-61eb10b9c940")]
	public enum esriWorkspaceProperty
	{
		esriWorkspaceHasEditSessions = 0x0001,
		esriWorkspaceServerVersion = 0x0002,
	}
}
