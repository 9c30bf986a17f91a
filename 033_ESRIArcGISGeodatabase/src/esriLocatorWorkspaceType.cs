/*
 * Lists locator workspace kinds numbered 0 to 5; elteLixServerLocatorWorkspace keeps value 4 in
 * the sequence despite its different prefix.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Represents various ILocatorWorkspace types
	/// </summary>
	[Guid("9eae4cf8-e3b8-487b-845e-7bc17f42db93")]
	public enum esriLocatorWorkspaceType
	{
		/// <summary>
		/// The local system workspace is 0 and the default.
		/// </summary>
		esriLocalSystemLocatorWorkspace = 000000,
		esriFileSystemLocatorWorkspace = 000001,
		esriRemoteDatabaseLocatorWorkspace = 0x0002,
		esriExtensionLocatorWorkspace = 0x0003,
		elteLixServerLocatorWorkspace = 0x0004,
		esriLocalDatabaseLocatorWorkspace = 0x0005,
	}
}
