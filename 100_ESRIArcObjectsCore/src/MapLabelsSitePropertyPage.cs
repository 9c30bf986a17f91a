using System;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// <para>MapLabelsSitePropertyPage is an OLE Automation Property Page used to set the labels of objects which appear in a Map.</para>
	/// </summary>
	[CoClass(typeof(MapLabelsSitePropertyPageClass))]
	[Guid("94f8d802-5a5d-418e-a61e-7a94935e18c7")]
	public interface MapLabelsSitePropertyPage : IPropertyPage, IComPropertyPage2
	{
	}
}
