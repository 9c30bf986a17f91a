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
	/// Inherits all members from ESRI.Production.Engine.IRevCheck; CoClass makes "new
	/// RevValencyCheck()" construct a RevValencyCheckClass COM object typed as this interface.
	/// </summary>
	[ComImport]
	[Guid("B42C5474-38F3-41CA-B23C-C930212B8B6D")]
	[CoClass(typeof(RevValencyCheckClass))]
	public interface RevValencyCheck : ESRI.Production.Engine.IRevCheck
	{
	}
}
