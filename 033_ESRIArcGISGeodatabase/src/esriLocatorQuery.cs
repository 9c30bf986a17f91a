namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Describes the type of a Locator. esriLocatorStyle is used by LocatorManager to query and construct
	/// locators from locator style source, and esriLocator is used by LocatorManager to query and construct
	/// locators from database tables. esriAllTypes is used to query both types of locators.
	/// </summary>
	[Guid("87a2888d-eccd-41b1-9fac-de4fbb3a7ef7")]
	public enum esriLocatorQuery
	{
		/// <summary>
		/// AllTypes is its own code, 2, not Style|Locator, which would give 1.
		/// </summary>
		esriLocatorStyle = 0,
		esriLocator = 000001,
		esriAllTypes = 0x0002,
	}
}
