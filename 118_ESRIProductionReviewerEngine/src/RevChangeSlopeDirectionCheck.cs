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
	/// Lets code write new RevChangeSlopeDirectionCheck() to create a
	/// RevChangeSlopeDirectionCheckClass COM object, used through the IRevCheckConfigUpdater
	/// members it inherits; the body adds no members.
	/// </summary>
	[ComImport]
	[Guid("7B5B7A92-726C-4C4F-9C5B-7366573A3807")]
	[CoClass(typeof(RevChangeSlopeDirectionCheckClass))]
	public interface RevChangeSlopeDirectionCheck : IRevCheckConfigUpdater
	{
	}
}
