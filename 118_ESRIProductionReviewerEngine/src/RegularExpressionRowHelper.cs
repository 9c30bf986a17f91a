// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Lets code write new RegularExpressionRowHelper() to create a RegularExpressionRowHelperClass
	/// COM object, used through the IRegularExpressionRowHelper members it inherits; the body adds
	/// no members.
	/// </summary>
	[ComImport]
	[Guid("2A9ECA71-27CF-4321-BFC2-9C7A9397DDDD")]
	[CoClass(typeof(RegularExpressionRowHelperClass))]
	public interface RegularExpressionRowHelper : IRegularExpressionRowHelper
	{
	}
}
