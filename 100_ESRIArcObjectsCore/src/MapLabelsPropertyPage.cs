using System;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// <para>MapLabelsPropertyPage is an OLE Automation Property Page used to set the labels of a map.</para>
	/// </summary>
	[CoClass(typeof(MapLabelsPropertyPageClass))]
	[Guid("c5fcc190-9a8f-11d2-a2f9-080009b6f22b")]
	public interface MapLabelsPropertyPage : IPropertyPage, IComPropertyPage2
	{
	}
}
