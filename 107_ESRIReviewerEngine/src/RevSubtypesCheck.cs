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
	/// Declares the empty COM interface RevSubtypesCheck deriving from IRevCheckConfigUpdater;
	/// through the CoClass attribute, new RevSubtypesCheck() instantiates a RevSubtypesCheckClass
	/// object.
	/// </summary>
	[ComImport]
	[Guid("EF0AC9F1-DB6C-4B03-8A67-3ED19914AFFB")]
	[CoClass(typeof(RevSubtypesCheckClass))]
	public interface RevSubtypesCheck : IRevCheckConfigUpdater
	{
	}
}
