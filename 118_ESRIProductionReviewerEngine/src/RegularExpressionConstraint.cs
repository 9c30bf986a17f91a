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
	/// Lets code write new RegularExpressionConstraint() to create a
	/// RegularExpressionConstraintClass COM object, used through the IRegularExpressionConstraint
	/// members it inherits; the body adds no members.
	/// </summary>
	[ComImport]
	[Guid("A57AEAA8-6740-4809-A841-E9C965E7AD5F")]
	[CoClass(typeof(RegularExpressionConstraintClass))]
	public interface RegularExpressionConstraint : IRegularExpressionConstraint
	{
	}
}
