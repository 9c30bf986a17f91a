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
	/// Through CoClass, new RegularExpressionConstraint() creates a
	/// RegularExpressionConstraintClass; every member callers can reach is inherited from
	/// IRegularExpressionConstraint.
	/// </summary>
	[ComImport]
	[Guid("3AEE93D9-0A41-4134-BC84-CF082D8495CD")]
	[CoClass(typeof(RegularExpressionConstraintClass))]
	public interface RegularExpressionConstraint : IRegularExpressionConstraint
	{
	}
}
