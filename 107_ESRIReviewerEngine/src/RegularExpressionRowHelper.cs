// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// Declares the COM interface RegularExpressionRowHelper, which adds nothing to
	/// IRegularExpressionRowHelper; its CoClass attribute makes new RegularExpressionRowHelper()
	/// create a RegularExpressionRowHelperClass object behind that interface.
	/// </summary>
	[ComImport]
	[Guid("E32E14A6-1AB6-48F6-9F26-C97828B2943B")]
	[CoClass(typeof(RegularExpressionRowHelperClass))]
	public interface RegularExpressionRowHelper : IRegularExpressionRowHelper
	{
	}
}
